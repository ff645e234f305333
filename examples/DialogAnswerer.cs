/*
 * Starts a Windows Forms timer that, every 200 ms, searches the open modal forms for a button
 * whose text, without ampersands, equals the wanted text. When it finds one, it stops the timer,
 * records the dialog's title and its longest non-public string field, and clicks the button. Press
 * returns at once, so it must be called before the code that opens the dialog. Its timer only
 * ticks while a message loop runs, such as the dialog's own.
 */
using System;
using System.Windows.Forms;

namespace Examples
{
    /// <summary>
    /// Answers the next modal dialog (a message box) as a person would, by pressing the button
    /// with the given text.
    /// </summary>
    public static class DialogAnswerer
    {
        /// <summary>
        /// Press resets Answered, and Answered is filled only when a button is found, so empty
        /// means nothing was answered; Message is not reset.
        /// </summary>
        public static string Answered = String.Empty;
        public static string Message = String.Empty;

        public static void Press(string asButton)
        {
            Answered = String.Empty;
            Timer loTimer = new Timer();
            loTimer.Interval = 200;
            loTimer.Tick += delegate
            {
                foreach (Form loOpen in Application.OpenForms)
                {
                    // Forms shown with Show rather than ShowDialog are not modal and are skipped.
                    if (!loOpen.Modal) continue;
                    Button loButton = Find(loOpen, asButton);
                    if (loButton == null) continue;
                    // The timer stops before the click, so a single Press clicks at most one
                    // button.
                    loTimer.Stop();
                    Answered = loOpen.Text + ": " + asButton;
                    Message = TextOf(loOpen);
                    loButton.PerformClick();
                    return;
                }
            };
            loTimer.Start();
        }

        /// <summary>The longest text the dialog holds (Mono's message box keeps it in a field).</summary>
        private static string TextOf(Form aoForm)
        {
            string lsText = String.Empty;
            // GetFields with Instance|NonPublic returns the private fields of the form's own type
            // but not the private fields of its base classes; on equal lengths, the first field
            // found wins.
            foreach (System.Reflection.FieldInfo loField in aoForm.GetType().GetFields(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic))
            {
                string lsValue = loField.FieldType == typeof(string) ? (string)loField.GetValue(aoForm) : null;
                if (lsValue != null && lsValue.Length > lsText.Length) lsText = lsValue;
            }
            return lsText;
        }

        private static Button Find(Control aoParent, string asText)
        {
            foreach (Control loChild in aoParent.Controls)
            {
                // Mnemonic markers are stripped, so "&OK" matches "OK"; the search is depth-first
                // and returns the first match.
                if (loChild is Button && loChild.Text.Replace("&", "") == asText) return (Button)loChild;
                Button loFound = Find(loChild, asText);
                if (loFound != null) return loFound;
            }
            return null;
        }
    }
}
