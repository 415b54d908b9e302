/*
 * Runs the main window in a single-threaded apartment until it is closed.
 */
using System;
using System.Windows.Forms;

namespace PumpDB {
    static class Program {
        [STAThread]
        static void Main() {
            Application.Run(new MainForm());
        }
    }
}
