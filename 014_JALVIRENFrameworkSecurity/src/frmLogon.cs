using System.Drawing;
using System.Windows.Forms;
using JALVIREN.Framework.Common;

namespace JALVIREN.Framework.Security
{
    /// <summary>
    /// Logon dialog: user name and password, OK and Cancel. The user name starts as the last
    /// logon name saved in the user settings.
    /// </summary>
    public class frmLogon : Form
    {
        /// <summary>
        /// User name and password live only in these two boxes; User and Password read them back
        /// after the dialog closes.
        /// </summary>
        private readonly TextBox txtUser = new TextBox { Name = "txtUser" };
        private readonly TextBox txtPassword = new TextBox { Name = "txtPassword" };

        public frmLogon()
        {
            Text = "Logon";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            ClientSize = new Size(300, 120);

            Label lblUser = new Label { Text = "User name:", Location = new Point(12, 15), AutoSize = true };
            Label lblPassword = new Label { Text = "Password:", Location = new Point(12, 45), AutoSize = true };
            txtUser.Location = new Point(100, 12);
            txtUser.Width = 185;
            txtPassword.Location = new Point(100, 42);
            txtPassword.Width = 185;
            txtPassword.UseSystemPasswordChar = true;

            // A button with a DialogResult closes the modal dialog with that result, so neither
            // button needs a Click handler.
            Button btnOK = new Button { Name = "btnOK", Text = "OK", DialogResult = DialogResult.OK, Location = new Point(129, 82) };
            Button btnCancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(210, 82) };
            // Enter presses OK and Esc presses Cancel.
            AcceptButton = btnOK;
            CancelButton = btnCancel;

            Controls.AddRange(new Control[] { lblUser, txtUser, lblPassword, txtPassword, btnOK, btnCancel });

            // On a first logon the setting is absent and the box stays empty. A value that is not
            // a string gives null, which the box shows as empty.
            if (SettingsManager.Current.Settings.Exists("LastLogonName"))
            {
                txtUser.Text = SettingsManager.Current.Settings["LastLogonName"].Value as string;
            }
            // With a known user name the cursor starts in the password box.
            ActiveControl = txtUser.Text.Length > 0 ? txtPassword : txtUser;
        }

        /// <summary>
        /// The text as typed, not trimmed. It is empty when nothing was entered.
        /// </summary>
        public string User
        {
            get { return txtUser.Text; }
        }

        public string Password
        {
            get { return txtPassword.Text; }
        }
    }
}
