using System.Windows.Forms;

namespace Utilities
{
    /// <summary>
    /// The tool's message box: the text, the caption and one button a title, in the order of
    /// MessageBoxButtons (OK; Yes, No).
    /// </summary>
    public partial class MessageBoxEX : Form
    {
        private MessageBoxEX(string text, string caption, MessageBoxButtons buttons, string[] buttonTitles)
        {
            InitializeComponent();
            Text = caption;
            messageLabel.Text = text;
            DialogResult[] results = buttons == MessageBoxButtons.YesNo
                ? new DialogResult[] { DialogResult.Yes, DialogResult.No }
                : new DialogResult[] { DialogResult.OK };
            // The panel lays its buttons out from the right, so the last one goes in first.
            for (int i = results.Length - 1; i >= 0; i--)
            {
                Button button = new Button();
                button.Text = buttonTitles[i];
                button.DialogResult = results[i];
                buttonPanel.Controls.Add(button);
            }
        }

        /// <summary>
        /// Shows the box modally and gives the result of the button clicked.
        /// </summary>
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, string[] buttonTitles)
        {
            using (MessageBoxEX box = new MessageBoxEX(text, caption, buttons, buttonTitles))
            {
                return box.ShowDialog();
            }
        }
    }
}
