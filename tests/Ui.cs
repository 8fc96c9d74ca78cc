using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace FSManager2IndTAResult.Tests
{
    /// <summary>Drives the program's windows through their controls, as a user would.</summary>
    static class Ui
    {
        /// <summary>
        /// Runs trigger; the first form that opens beside those already open (a dialog or a
        /// message box) is handed to onOpen, by default closed. Returns its caption, or null.
        /// </summary>
        public static string WithDialog(Action trigger, Action<Form> onOpen = null)
        {
            var before = Application.OpenForms.Cast<Form>().ToList();
            string caption = null;
            using (var timer = new Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    var dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => !before.Contains(f));
                    if (dialog == null)
                        return;
                    timer.Stop();
                    caption = dialog.Text;
                    (onOpen ?? (f => f.Close()))(dialog);
                };
                timer.Start();
                trigger();
            }
            return caption;
        }

        public static T Find<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }

        public static ToolStripItem Menu(Form form, string name)
        {
            return form.MainMenuStrip.Items.OfType<ToolStripMenuItem>()
                .SelectMany(m => m.DropDownItems.Cast<ToolStripItem>().Prepend(m)).Single(i => i.Name == name);
        }
    }
}
