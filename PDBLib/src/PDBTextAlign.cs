/*
 * Horizontal cell text alignment, drawn as StringAlignment Near, Center or Far.
 */
namespace PDBLib {
    public enum PDBTextAlign { Left, Center, Right }
}
