using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

// The jobs share static state (open shapefiles, the boundary, Windows Forms): run the tests one at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace AxialGenerator.Tests
{
    /// <summary>
    /// Answers the modal dialogs a job shows, as a person would: a message box by the button named first in the
    /// answers that it has, a form of the project by its OK button. Records each dialog's title and text.
    /// </summary>
    sealed class Dialogs : IDisposable
    {
        public readonly List<string> Shown = new List<string>();
        readonly Queue<string> answers;
        readonly HashSet<Form> seen = new HashSet<Form>();
        /// <summary>
        /// Ticks on the UI thread, which a modal dialog keeps pumping.
        /// </summary>
        readonly Timer timer = new Timer { Interval = 50 };

        public Dialogs(params string[] answers)
        {
            this.answers = new Queue<string>(answers);
            timer.Tick += (s, e) => Answer();
            timer.Start();
        }

        void Answer()
        {
            // Copied first because clicking closes the form and changes Application.OpenForms.
            foreach (var form in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible && !seen.Contains(f)).ToList())
            {
                seen.Add(form);
                // Null for forms without this private field, leaving their text empty.
                var text = form.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic)?.GetValue(form) as string;
                Shown.Add(form.Text + ": " + text);
                var buttons = form.Controls.OfType<Button>().ToList();
                // One answer per dialog in order, then "OK".
                string answer = answers.Count > 0 ? answers.Dequeue() : "OK";
                // Dropping "&" lets "&Yes" match "Yes"; an unmatched answer falls back to the
                // accept button.
                var button = buttons.FirstOrDefault(b => b.Text.Replace("&", "") == answer) ?? form.AcceptButton as Button;
                button.PerformClick();
            }
        }

        public void Dispose() { timer.Stop(); timer.Dispose(); }
    }
}
