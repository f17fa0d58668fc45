/*
 * Collects a username and password, checks them through a web API call, and on success stores the
 * user and tenant id in the shared TenantData, saves the credentials to a text file next to the
 * executable, and closes with DialogResult.OK. The constructor fills the boxes from that same
 * file, so a successful login is remembered for the next launch. Cancel closes with
 * DialogResult.Cancel. An error in any step is recorded through ExceptionHandler and shown as a
 * general message instead of being thrown.
 */
using MykonosDjDto;
using FenviRix.Globals;
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Application = FenviRix.Globals.Application;

namespace FenviRix
{
    public partial class LoginForm : Syncfusion.WinForms.Controls.SfForm
    {
        public LoginForm()
        {
            InitializeComponent();

            // LoadCredentials has to run after InitializeComponent, because it writes into the
            // text boxes that method creates.
            LoadCredentials();
        }

        private void cancelBtn_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private async void okBtn_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                // A field holding only whitespace counts as empty, but the untrimmed text is what
                // gets sent and saved. This early return still passes through finally, which
                // resets the cursor.
                if (usernameTxtBox.Text.Trim() == "" || passwordTxtBox.Text.Trim() == "")
                {
                    MessageBox.Show(Properties.Resources.AuthenticationFieldsRequiredMessage, Application.AssemblyTitle, MessageBoxButtons.OK);
                    return;
                }

                WebApiCaller webApiCaller = new WebApiCaller(Application.WebApiUrl);

                AuthenticationResultDTO authResult = await webApiCaller.AuthenticateUser(usernameTxtBox.Text, passwordTxtBox.Text);

                if (authResult.AuthenticationResult == AuthenticationResult.Authenticated)
                {
                    TenantData.Username = usernameTxtBox.Text;
                    // Reading Value assumes that an authenticated result always carries a tenant
                    // id. If it is null, the exception goes to the catch below.
                    TenantData.TenantId = authResult.TenantId.Value;

                    // SaveCredentials catches its own errors, so a failed save still lets the
                    // login complete with OK.
                    SaveCredentials();

                    DialogResult = DialogResult.OK;
                    Close();
                }
                else
                {
                    MessageBox.Show(Properties.Resources.AuthenticationFailedMessage, Application.AssemblyTitle, MessageBoxButtons.OK);
                    return;
                }
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;

                ExceptionHandler.RecordException(ex);

                MessageBox.Show(Properties.Resources.GeneralExceptionMessage, Application.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void SaveCredentials()
        {
            try
            {
                string credentialsFile = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + "\\Credentials.txt";

                string encryptedPassword = TextEncryptor.EncryptStringAES(passwordTxtBox.Text, "ENCRYPTION_PASSPHRASE_PLACEHOLDER");

                // The file holds the username on line one and the encrypted password on line two.
                // LoadCredentials reads them back in that order.
                File.WriteAllText(credentialsFile, usernameTxtBox.Text + Environment.NewLine + encryptedPassword);
            }
            catch (Exception ex)
            {
                ExceptionHandler.RecordException(ex);

                MessageBox.Show(Properties.Resources.GeneralExceptionMessage, Application.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void LoadCredentials()
        {
            try
            {
                string credentialsFile = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + "\\Credentials.txt";

                if (File.Exists(credentialsFile))
                {
                    string[] credentialsLines = File.ReadAllLines(credentialsFile);

                    // A file with fewer than two lines is ignored, and the boxes stay empty.
                    if (credentialsLines.Length > 1)
                    {
                        string decryptedPassword = TextEncryptor.DecryptStringAES(credentialsLines[1], "ENCRYPTION_PASSPHRASE_PLACEHOLDER");

                        usernameTxtBox.Text = credentialsLines[0];
                        passwordTxtBox.Text = decryptedPassword;
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.RecordException(ex);

                MessageBox.Show(Properties.Resources.GeneralExceptionMessage, Application.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void LoginForm_Shown(object sender, EventArgs e)
        {
            usernameTxtBox.Focus();
        }
    }
}
