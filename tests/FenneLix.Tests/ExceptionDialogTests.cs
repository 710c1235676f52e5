/*
 * Checks that ExceptionHandler.Handle shows a modal error dialog carrying the exception's message.
 * A WinForms timer is started before the call and polls for the dialog. It records the dialog's
 * title and the text of every nested control, then closes the dialog so the call can return and
 * the assertions run.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using FenneLix.Common.ExceptionMgmt;
using Xunit;

namespace FenneLix.Tests
{
    public class ExceptionDialogTests
    {
        [Fact]
        public void HandleShowsTheErrorDialogWithItsMessage()
        {
            string title = null, texts = null;
            var timer = new Timer { Interval = 500 };
            timer.Tick += (sender, e) =>
            {
                // The timer ticks on the dialog's own message loop. Until a modal form is open, a
                // tick does nothing and the next tick tries again.
                Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal);
                if (dialog == null)
                    return;
                timer.Stop();
                title = dialog.Text;
                // Joining with | lets one Contains check find a phrase in any control, whether the
                // message label or the Copy and Save As... buttons.
                texts = string.Join("|", All(dialog).Select(c => c.Text));
                dialog.Close();
            };
            timer.Start();

            ExceptionHandler.Handle(new InvalidOperationException("meter 3 did not answer"));

            Assert.Equal("Application Detected a Problem", title);
            Assert.Contains("meter 3 did not answer", texts);
            Assert.Contains("Copy", texts);
            Assert.Contains("Save As...", texts);
        }

        private static System.Collections.Generic.IEnumerable<Control> All(Control parent)
        {
            // Depth-first, with each parent before its children, so controls nested in panels are
            // reached too.
            foreach (Control child in parent.Controls)
            {
                yield return child;
                foreach (Control grandChild in All(child))
                    yield return grandChild;
            }
        }
    }
}
