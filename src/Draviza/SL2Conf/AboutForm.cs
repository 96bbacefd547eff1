/*
 * Builds a fixed-size About dialog in code: one auto-sized label with the application name, system
 * name and version from SL2ConfConst, and one OK button.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Draviza.SL2Conf
{
    /// <summary>
    /// Info > About: the application name and version.
    /// </summary>
    public class AboutForm : Form
    {
        public AboutForm()
        {
            Text = SL2ConfConst.sApplicationName;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            ClientSize = new Size(320, 120);

            Label lblName = new Label();
            lblName.AutoSize = true;
            lblName.Location = new Point(16, 16);
            lblName.Text = SL2ConfConst.sApplicationName + "\n" + SL2ConfConst.sApplicationSysName + " " + SL2ConfConst.sApplicationSysVersion;

            Button btnOK = new Button();
            btnOK.Text = "OK";
            btnOK.DialogResult = DialogResult.OK;
            btnOK.Location = new Point(224, 80);

            Controls.Add(lblName);
            Controls.Add(btnOK);
            // The OK button is both the accept and the cancel button, so Enter, Escape and a click
            // all close the dialog with DialogResult.OK.
            AcceptButton = btnOK;
            CancelButton = btnOK;
        }
    }
}
