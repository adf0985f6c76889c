/*
 * Shows a grid of on-screen key buttons under a text box supplied by the caller, and types their
 * characters into that box, either directly or through a preview box on this form. Load builds 37
 * keys from one template button, takes the letter order from the selected language, stores an
 * alternate character in each key's Tag, and sizes the form and centers it on the target. Clicking
 * a key pastes its text. Shift swaps Text and Tag on every key, Delete focuses the right box and
 * sends a backspace, and Save copies the preview into the target and closes. The form's KeyPreview
 * flag decides which of the two boxes receives input.
 */
namespace Dalleno.Tornado.Desktop.ClassLibrary.Forms
{
    using Dalleno.Tornado.Common.ClassLibrary;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// An on-screen keyboard for txtTarget. With KeyPreview set, keys go straight into txtTarget. Otherwise they
    /// go into txtPreview, which Save copies into txtTarget.
    /// </summary>
    public class TDRKeyboard : Form
    {
        private Button cmdShift;
        private Button cmdDelete;
        private Button cmdKey;
        private Button cmdSave;
        private TextBox txtPreview;
        private ImageList imageList1;
        /// <summary>
        /// The caller's text box. It sits in another container, is never added to this form's
        /// Controls and is not disposed here.
        /// </summary>
        private TextBox txtTarget;
        /// <summary>
        /// All key buttons in layout order, with the designer's cmdKey at index 0. Load uses index
        /// 9 (end of the first row) and index 29 (start of the last row) to size the form.
        /// </summary>
        private List<Button> keys;
        private LanguageTranslation LangTranslation;
        private IContainer components;  

        /// <summary>
        /// Load reads mTextBox.Parent and mLangTran.LanguageSelected, so the box must already sit
        /// in a container and a language must be selected before the form loads.
        /// </summary>
        public TDRKeyboard(TextBox mTextBox, LanguageTranslation mLangTran)
        {
            this.InitializeComponent();
            this.txtTarget = mTextBox;
            this.LangTranslation = mLangTran;
        }

        private void TDRKeyboard_Load(object sender, EventArgs e)
        { 
            // The parent's offset is added because txtTarget.Left is measured inside its parent.
            int x = this.txtTarget.Parent.Left + this.txtTarget.Left;
            // Places the form three text-box heights below txtTarget. The end of Load re-centers it
            // horizontally on txtTarget.
            int y = this.txtTarget.Parent.Top + this.txtTarget.Top + (this.txtTarget.Height * 3);

            this.Left = x;
            this.Top = y;

            // When KeyPreview is on, input goes straight into txtTarget, so focus is handed back
            // to the target's container.
            if (KeyPreview == true)
            {
                this.txtTarget.Parent.Focus();
            }

            // Both strings hold 37 characters: 10 digits, 26 letters and a space. Index i picks a
            // key's normal and alternate character, so the two strings pair up by position.
            string vs = "1234567890QWERTYUIOPASDFGHJKLZXCVBNM ";
            string vsShiftChar = "-+=&:#/?¿¡ÀÁÂÄÅÇÈÉÊËÌÍÎÏÒÓÔÖØÑÙÚÛÜÝŸ ";

            // French and German only reorder the letters and keep 37 characters. The alternate
            // characters stay paired by position, not by letter.
            if (this.LangTranslation.LanguageSelected.CompareTo("French") == 0)
            {
                vs = "1234567890AZERTYUIOPQSDFGHJKLWXCVBNM ";
            }

            if (this.LangTranslation.LanguageSelected.CompareTo("German") == 0)
            {
                vs = "1234567890QWERTZUIOPASDFGHJKLYXCVBNM ";
            }
           

            // cmdKey becomes key 0 and keeps its designer Text "1" instead of taking it from vs.
            // Only its Tag and its click handler are set here.
            this.keys = new List<Button>() { this.cmdKey };
            this.cmdKey.Click += new EventHandler(this.Keys_KeyPress);
            this.cmdKey.Tag = vsShiftChar[0].ToString();
            x = this.cmdKey.Left;
            // The left margin of cmdShift is reused as the spacing between keys; with the designer
            // values it is 12.
            int gap = this.cmdShift.Left;
            // Rows start at i = 1, 10, 20 and 29, which gives rows of 10, 10, 9 and 8 keys. Each
            // row start also moves Shift, Delete or Save level with that row.
            for (int i = 1; i < vs.Length; i++)
            {
                switch (i)
                {
                    case 1:
                        // With cmdKey at (82, 37), size 32 and gap 12, the second key lands at x =
                        // 82 + 32 + 12 = 126.
                        x = this.cmdKey.Left + this.cmdKey.Width + gap;
                        y = this.cmdKey.Top;
                        break;
                    case 10:
                        x = this.cmdKey.Left;
                        // Second row: same left edge as key 0, at y = 37 + 32 + 12 = 81.
                        y = this.cmdKey.Top + this.cmdKey.Height + gap;
                        this.cmdShift.Top = y;
                        break;
                    case 20:
                        // Third row is indented half a step: x = 82 + 44 / 2 = 104, y = 125.
                        x = this.cmdKey.Left + ((this.cmdKey.Width + gap) / 2);
                        y += this.cmdKey.Height + gap;
                        this.cmdDelete.Top = y;
                        break;
                    case 29:
                        // Last row (seven letters and the space) is indented one full step: x =
                        // 126, y = 169.
                        x = this.cmdKey.Left + this.cmdKey.Width + gap;
                        y += this.cmdKey.Height + gap;
                        this.cmdSave.Top = y;
                        break;
                }

                Button key = new Button();
                // UseMnemonic copied as false lets a key show '&' as a character instead of an
                // underline marker.
                key.Size = this.cmdKey.Size;
                key.Top = y;
                key.FlatStyle = this.cmdKey.FlatStyle;
                key.UseMnemonic = this.cmdKey.UseMnemonic;
                key.Left = x;
                x += this.cmdKey.Width + gap;
                key.Text = vs[i].ToString();
                if (key.Text == " ")
                {
                    key.Image = this.imageList1.Images[0];
                }
                key.Tag = vsShiftChar[i].ToString();
                key.Click += new EventHandler(Keys_KeyPress);
                this.Controls.Add(key);
                this.keys.Add(key);
            }

            // wd and hld are the non-client border sizes, added so the client area ends one gap
            // past the last key.
            int wd = this.Width - this.ClientSize.Width;
            int hld = this.Height - this.ClientSize.Height;
            // With the designer values, key 9's left edge is 126 + 8 × 44 = 478, so the client
            // width is 478 + 32 + 12 = 522.
            this.Width = this.keys[9].Left + this.keys[9].Width + gap + wd;
            // Key 29 starts the last row, so the client height is 169 + 32 + 12 = 213.
            this.Height = this.keys[29].Top + this.keys[29].Height + gap + hld;
            this.txtPreview.Width = this.txtTarget.Width;
            this.txtPreview.Left = this.ClientSize.Width / 2 - this.txtPreview.Width / 2;

            // Centers the form on txtTarget: subtract half the form width, add half the txtTarget width.
            x = this.Left;
            x -= this.Width / 2;
            x += this.txtTarget.Width / 2;

            this.Left = x;
        }

        private void TDRKeyboard_Activated(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The character is replayed with SendKeys after focus moves to the target's container.
        /// Characters that are SendKeys syntax are wrapped in braces so they go out literally: '+'
        /// is sent as "{+}", 'a' as "a".
        /// </summary>
        private void TDRKeyboard_KeyPress(object sender, KeyPressEventArgs e)
        {
            this.txtTarget.Parent.Focus();
            string k = e.KeyChar.ToString();
            SendKeys.Send("+^%~(){}[]".IndexOf(e.KeyChar) >= 0 ? "{" + k + "}" : k);
        }

        private void Keys_KeyPress(object sender, EventArgs e)
        {
            // After Shift, key.Text holds the alternate character, so what gets pasted follows the
            // current shift state.
            Button key = (Button)sender;
            if (KeyPreview == true)
            {
                this.txtTarget.Paste(key.Text);
                this.TextboxAfterPaste(this.txtTarget);
            }
            else
            {
                this.txtPreview.Paste(key.Text);
                this.TextboxAfterPaste(this.txtPreview);
            }
        }

        private void TextboxAfterPaste(TextBox nTb)
        {
            // The caret position is saved first, then put back with nothing selected after the
            // focus change.
            int p = nTb.SelectionStart;
            if (nTb.Parent == this)
            {
                nTb.Focus();
            }
            else
            {
                nTb.Parent.Focus();
            }

            nTb.SelectionLength = 0;
            nTb.SelectionStart = p;
        }

        private void cmdDelete_Click(object sender, EventArgs e)
        {
            // SendKeys delivers to whatever has focus, so the box is focused before the backspace
            // is sent.
            if (KeyPreview == true)
            {
                this.TextboxAfterPaste(this.txtTarget);
                SendKeys.Send("{BKSP}");
            }
            else
            {
                this.TextboxAfterPaste(this.txtPreview);
                SendKeys.Send("{BKSP}");
            }
        }

        private void cmdShift_Click(object sender, EventArgs e)
        {
            string tms;
            // Key 0 and the space key are swapped too. A second press restores the original
            // layout.
            foreach (Button key in this.keys)
            {
                tms = key.Text;
                key.Text = (string)key.Tag;
                key.Tag = tms;
            }
        }

        private void cmdSave_Click(object sender, EventArgs e)
        {
            // In KeyPreview mode the target already holds the typed text, so nothing is copied.
            if (KeyPreview == false)
            {
                this.txtTarget.Text = this.txtPreview.Text;
            }
            this.txtPreview.Text = "";
            this.TextboxAfterPaste(this.txtTarget);
            this.Close();
        }

        private void txtPreview_TextChanged(object sender, EventArgs e)
        {
            // The text is replaced with EditTraceInfo.TDRChars.validString(text, 32). Assigning
            // Text can move the caret and can raise this handler again, so the saved position is
            // put back.
            int position = this.txtPreview.SelectionStart;
            this.txtPreview.Text = EditTraceInfo.TDRChars.validString(this.txtPreview.Text, 32);
            if (this.txtPreview.SelectionStart != position)
            {
                this.txtPreview.SelectionStart = position;
            }
        }

        private void TDRKeyboard_Shown(object sender, EventArgs e)
        {
            // Shown runs after Load, so the keys already exist when the preview takes focus.
            this.txtPreview.Focus();

            // Without KeyPreview, editing starts from a copy of txtTarget's text, with the caret at the
            // end.
            if (KeyPreview == false)
            {
                this.txtPreview.Text = this.txtTarget.Text;
            }

            this.txtPreview.SelectionStart = this.txtPreview.Text.Length;
        }

        private void TDRKeyboard_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Disabling the target takes focus off it; enabling it again right away leaves it
            // usable.
            this.txtTarget.Enabled = false;
            this.txtTarget.Enabled = true;
        }

        #region "Windows Generated Code" 

        protected override void Dispose(bool disposing)
        {
            // imageList1 is created inside components, so disposing the container also releases
            // the key images.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Load later moves Shift, Delete and Save, resizes the form and resizes and recenters
        /// txtPreview, so these positions and sizes are only starting values.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TDRKeyboard));
            this.cmdShift = new System.Windows.Forms.Button();
            this.cmdDelete = new System.Windows.Forms.Button();
            this.cmdKey = new System.Windows.Forms.Button();
            this.cmdSave = new System.Windows.Forms.Button();
            this.txtPreview = new System.Windows.Forms.TextBox();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.SuspendLayout();
            // 
            // cmdShift
            // 
            this.cmdShift.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdShift.Image = ((System.Drawing.Image)(resources.GetObject("cmdShift.Image")));
            this.cmdShift.Location = new System.Drawing.Point(12, 82);
            this.cmdShift.Name = "cmdShift";
            this.cmdShift.Size = new System.Drawing.Size(32, 32);
            this.cmdShift.TabIndex = 2;
            this.cmdShift.UseVisualStyleBackColor = true;
            this.cmdShift.Click += new System.EventHandler(this.cmdShift_Click);
            // 
            // cmdDelete
            // 
            this.cmdDelete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdDelete.Image = ((System.Drawing.Image)(resources.GetObject("cmdDelete.Image")));
            this.cmdDelete.Location = new System.Drawing.Point(12, 120);
            this.cmdDelete.Name = "cmdDelete";
            this.cmdDelete.Size = new System.Drawing.Size(32, 32);
            this.cmdDelete.TabIndex = 3;
            this.cmdDelete.UseVisualStyleBackColor = true;
            this.cmdDelete.Click += new System.EventHandler(this.cmdDelete_Click);
            // 
            // cmdKey
            // 
            this.cmdKey.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdKey.Location = new System.Drawing.Point(82, 37);
            this.cmdKey.Name = "cmdKey";
            this.cmdKey.Size = new System.Drawing.Size(32, 32);
            this.cmdKey.TabIndex = 5;
            this.cmdKey.Text = "1";
            this.cmdKey.UseMnemonic = false;
            this.cmdKey.UseVisualStyleBackColor = true;
            // 
            // cmdSave
            // 
            this.cmdSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdSave.Image = ((System.Drawing.Image)(resources.GetObject("cmdSave.Image")));
            this.cmdSave.Location = new System.Drawing.Point(12, 158);
            this.cmdSave.Name = "cmdSave";
            this.cmdSave.Size = new System.Drawing.Size(32, 32);
            this.cmdSave.TabIndex = 4;
            this.cmdSave.UseVisualStyleBackColor = true;
            this.cmdSave.Click += new System.EventHandler(this.cmdSave_Click);
            // 
            // txtPreview
            // 
            this.txtPreview.Location = new System.Drawing.Point(82, 2);
            this.txtPreview.Name = "txtPreview";
            this.txtPreview.Size = new System.Drawing.Size(100, 20);
            this.txtPreview.TabIndex = 1;
            this.txtPreview.TextChanged += new System.EventHandler(this.txtPreview_TextChanged);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "Space.png");
            // 
            // TDRKeyboard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(696, 296);
            this.Controls.Add(this.txtPreview);
            this.Controls.Add(this.cmdSave);
            this.Controls.Add(this.cmdKey);
            this.Controls.Add(this.cmdDelete);
            this.Controls.Add(this.cmdShift);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TDRKeyboard";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Load += new System.EventHandler(this.TDRKeyboard_Load);
            this.Shown += new System.EventHandler(this.TDRKeyboard_Shown);
            this.Activated += new System.EventHandler(this.TDRKeyboard_Activated);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TDRKeyboard_KeyPress);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.TDRKeyboard_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

    }
}
