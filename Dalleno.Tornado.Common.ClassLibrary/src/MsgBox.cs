using System;
using System.Drawing;
using System.Windows.Forms;

namespace Dalleno.Tornado.Common.ClassLibrary
{
    /// <summary>
    /// The message dialog that LCMDMessageBox shows: the message, the title and the buttons asked
    /// for. Button captions are looked up in the translation object ("Meg" + the English caption,
    /// e.g. "MegCancel") and stay English where it has no text or is not set.
    /// </summary>
    public class MsgBox : Form
    {
        private Label _MessageLabel;
        private FlowLayoutPanel _ButtonPanel;
        private LanguageTranslation _LangTranslation;

        public MsgBox(string Msg, string Title, MessageBoxButtons Buttons, LanguageTranslation LangTranslation)
        {
            _LangTranslation = LangTranslation;

            this.Text = Title;
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.AutoSize = true;
            this.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.Padding = new Padding(12);

            _MessageLabel = new Label();
            _MessageLabel.Text = Msg;
            _MessageLabel.AutoSize = true;
            _MessageLabel.MaximumSize = new Size(400, 0);
            _MessageLabel.Dock = DockStyle.Top;

            _ButtonPanel = new FlowLayoutPanel();
            _ButtonPanel.FlowDirection = FlowDirection.RightToLeft;
            _ButtonPanel.AutoSize = true;
            _ButtonPanel.Dock = DockStyle.Bottom;

            switch (Buttons)
            {
                case MessageBoxButtons.OKCancel:
                    AddButton("Cancel", DialogResult.Cancel);
                    AddButton("OK", DialogResult.OK);
                    break;
                case MessageBoxButtons.YesNo:
                    AddButton("No", DialogResult.No);
                    AddButton("Yes", DialogResult.Yes);
                    break;
                case MessageBoxButtons.YesNoCancel:
                    AddButton("Cancel", DialogResult.Cancel);
                    AddButton("No", DialogResult.No);
                    AddButton("Yes", DialogResult.Yes);
                    break;
                case MessageBoxButtons.RetryCancel:
                    AddButton("Cancel", DialogResult.Cancel);
                    AddButton("Retry", DialogResult.Retry);
                    break;
                case MessageBoxButtons.AbortRetryIgnore:
                    AddButton("Ignore", DialogResult.Ignore);
                    AddButton("Retry", DialogResult.Retry);
                    AddButton("Abort", DialogResult.Abort);
                    break;
                default:
                    AddButton("OK", DialogResult.OK);
                    break;
            }

            this.Controls.Add(_MessageLabel);
            this.Controls.Add(_ButtonPanel);
        }

        /// <summary>
        /// Adds one button; the first one added (the rightmost) also answers Escape, the last
        /// one added (the leftmost) answers Enter.
        /// </summary>
        private void AddButton(string Caption, DialogResult Result)
        {
            Button TheButton = new Button();
            string Text = null;
            if (_LangTranslation != null)
            {
                Text = _LangTranslation.GetText("Meg" + Caption);
            }
            TheButton.Text = (Text == null || Text == "") ? Caption : Text;
            TheButton.DialogResult = Result;
            _ButtonPanel.Controls.Add(TheButton);
            if (this.CancelButton == null)
            {
                this.CancelButton = TheButton;
            }
            this.AcceptButton = TheButton;
        }
    }
}
