/*
 * Asks the user for one line of text, optionally masked, in a modal window with a title and
 * message from the caller. A plain text box and a password box share the input slot, and only one
 * of them is visible. IsPasswordMode swaps them and carries the current text across, and
 * EnteredText reads from the visible one.
 */
using System.Windows;
using System.Windows.Controls;
using NorvoZo.DocumentServer;
using Properties = NorvoZo.DocumentServer.Properties;

namespace UserPromptDialogs
{
    /// <summary>
    /// Interaction logic for UserPromptDialog.xaml
    /// </summary>
    internal partial class UserPromptDialog : Window
    {
        public UserPromptDialog(string title, string message, string input)
        {
            this.InitializeComponent();
            this.InitializeStringResources();

            this.Title = title;
            // A null message or input becomes empty, so these controls never receive null content.
            this.MessageLabel.Content = message ?? "";
            this.TextInputBox.Text = input ?? "";
        }

        void InitializeStringResources()
        {
            this.OkButton.Content =
                Properties.Resources.USER_PROMPT_DLG_BTN_OK.ConvertAccelerators();
            this.CancelButton.Content =
                Properties.Resources.USER_PROMPT_DLG_BTN_CANCEL.ConvertAccelerators();
        }

        public bool IsPasswordMode
        {
            get
            {
                return this.PasswordInput.Visibility == Visibility.Visible;
            }
            set
            {
                if (value)
                {
                    this.PasswordInput.Visibility = Visibility.Visible;
                    // Copying the text before hiding the plain box keeps what was typed; for
                    // example, "abc" reappears masked in the password box.
                    this.PasswordInput.Password = this.TextInputBox.Text;
                    this.TextInputBox.Visibility = Visibility.Collapsed;
                }
                else
                {
                    this.TextInputBox.Visibility = Visibility.Visible;
                    this.TextInputBox.Text = this.PasswordInput.Password;
                    this.PasswordInput.Visibility = Visibility.Collapsed;
                }
            }
        }

        public string EnteredText
        {
            get
            {
                return this.IsPasswordMode ? this.PasswordInput.Password : this.TextInputBox.Text;
            }
        }

        void ButtonOk_Click(object sender, RoutedEventArgs e)
        {
            // Setting DialogResult to true makes the caller's ShowDialog return true, which marks
            // the entered text as accepted.
            this.DialogResult = true;
            this.Close();
        }
    }
}
