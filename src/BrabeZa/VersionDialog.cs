/*
 * Builds a fixed-size dialog that shows the program title and the assembly version on two lines.
 * When it is shown with ShowDialog, the OK button closes it and returns DialogResult.OK.
 */
using System;
using System.Windows.Forms;

namespace BrabeZa {
    /// <summary>
    /// バージョン情報: the program's title and its assembly version, with a button that closes it.
    /// </summary>
    class VersionDialog : Form {
        internal VersionDialog() {
            // AutoSize lets the label grow to fit both lines of text.
            Label _label = new Label {
                AutoSize = true,
                Location = new System.Drawing.Point(20, 20),
                Text = $"{Program.APP_TITTLE}\nVersion {typeof(VersionDialog).Assembly.GetName().Version}"
            };
            Button _buttonOK = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new System.Drawing.Point(20, 70) };

            Text = "バージョン情報";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = false;
            MinimizeBox = false;
            ClientSize = new System.Drawing.Size(280, 110);
            // AcceptButton makes Enter press OK.
            AcceptButton = _buttonOK;
            Controls.Add(_label);
            Controls.Add(_buttonOK);
        }
    }
}
