/*
 * Shows a modal MsgBox dialog and returns the DialogResult it closes with. The static Show takes
 * the LanguageTranslation as an argument, while the instance overloads pass whatever was stored
 * through the LangTranslation property, which is null if nothing was set.
 */
using System.Windows.Forms; 

namespace Dalleno.Tornado.Common.ClassLibrary
{
    public class LCMDMessageBox
    {
        /// <summary>
        /// Null until the LangTranslation setter runs; each instance Show hands it to MsgBox as it
        /// stands.
        /// </summary>
        LanguageTranslation _LangTranslation;

        public LCMDMessageBox()
        {

        }

        public static DialogResult  Show(string  Msg, string  Title, MessageBoxButtons  Buttons, LanguageTranslation LangTranslation)
        {
            DialogResult Result;
            MsgBox MsgBox = new MsgBox(Msg, Title, Buttons, LangTranslation);
            // ShowDialog blocks until the user closes the dialog, so the result is the button that
            // closed it.
            Result = MsgBox.ShowDialog();
            return (Result); 

        }

        public DialogResult Show(string Msg, string Title, MessageBoxButtons Buttons)
        {
            DialogResult Result;
            MsgBox MsgBox = new MsgBox(Msg, Title, Buttons, _LangTranslation);
            Result = MsgBox.ShowDialog();
            return (Result);
        }
        public DialogResult Show(string Msg, string Title)
        {
            DialogResult Result;
            MsgBox MsgBox = new MsgBox(Msg, Title, MessageBoxButtons.OK , _LangTranslation );
            Result = MsgBox.ShowDialog();
            return (Result);
        }
        public DialogResult  Show(string  Msg)
        {
            DialogResult Result;
            // Uses an empty title and OK only, and sets CenterScreen before showing; the other
            // overloads leave the start position as MsgBox sets it.
            MsgBox MsgBox = new MsgBox(Msg, "", MessageBoxButtons.OK ,  _LangTranslation );
            MsgBox.StartPosition = FormStartPosition.CenterScreen; 
            Result = MsgBox.ShowDialog();
            return (Result); 
        }
        public LanguageTranslation LangTranslation
        {
            get { return _LangTranslation; }
            set { _LangTranslation = value; }
        }

    }
}
