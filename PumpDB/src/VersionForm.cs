/*
 * Builds a small fixed-size dialog that shows the application name and the running assembly's
 * version, with a single OK button. That button's DialogResult ends a modal ShowDialog with OK.
 * Because it is both AcceptButton and CancelButton, Enter and Escape press it too.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace PumpDB {
    // バージョン情報ダイアログ
    public class VersionForm : Form {
        public VersionForm() {
            Label labName = new Label();
            labName.AutoSize = true;
            labName.Location = new Point(24, 24);
            labName.Text = "下水道ポンプ場データベース2018";

            Label labVersion = new Label();
            labVersion.AutoSize = true;
            labVersion.Location = new Point(24, 52);
            // The version is read from the assembly at run time, and JobTests checks the dialog
            // for this same string.
            labVersion.Text = "バージョン " + typeof(VersionForm).Assembly.GetName().Version;

            Button btnOK = new Button();
            btnOK.DialogResult = DialogResult.OK;
            btnOK.Location = new Point(192, 88);
            btnOK.Size = new Size(80, 24);
            btnOK.Text = "OK";

            this.AcceptButton = btnOK;
            this.CancelButton = btnOK;
            this.ClientSize = new Size(288, 128);
            this.Controls.Add(labName);
            this.Controls.Add(labVersion);
            this.Controls.Add(btnOK);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "バージョン情報";
        }
    }
}
