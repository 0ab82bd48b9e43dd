using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace TELNEVEX.Tests
{
    /// <summary>
    /// Drives the program's windows as a user does: a fresh settings file, menu clicks, and answers to
    /// the modal dialogs and message boxes that those clicks open (from inside their modal loops).
    /// </summary>
    internal static class Ui
    {
        /// <summary>The settings file that CE22Config keeps beside the running executable.</summary>
        public static readonly string ConfigFile = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "TELNEVEX.ini");

        /// <summary>Starts the main window in a mode, as a first run with no settings.</summary>
        public static frm_Base Start(int mode)
        {
            File.Delete(ConfigFile);
            frm_Base frm = new frm_Base(mode);
            frm.Show();
            return frm;
        }

        /// <summary>Closes the window as a user does and starts again with the settings it kept, then drops them.</summary>
        public static frm_Base Restart(frm_Base frm, int mode)
        {
            frm.Close();
            frm_Base again = new frm_Base(mode);
            File.Delete(ConfigFile);
            return again;
        }

        public static MemoryBean Bean(frm_Base frm)
        {
            return (MemoryBean)typeof(frm_Base).GetField("f_Memory", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(frm);
        }

        public static ToolStripMenuItem Menu(ToolStripItemCollection items, string name)
        {
            foreach (ToolStripItem item in items)
            {
                ToolStripMenuItem menu = item as ToolStripMenuItem;
                ToolStripMenuItem found = (menu == null || menu.Name == name) ? menu : Menu(menu.DropDownItems, name);
                if (found != null)
                {
                    return found;
                }
            }
            return null;
        }

        public static void Click(Form frm, string menuItem)
        {
            Menu(frm.MainMenuStrip.Items, menuItem).PerformClick();
        }

        public static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true)[0];
        }

        /// <summary>
        /// Runs answer on the form that shows and matches, once, from the modal loop that shows it.
        /// Gives up after ten seconds, so that a failed test leaves no answer behind.
        /// </summary>
        public static void OnShown(Func<Form, bool> match, Action<Form> answer)
        {
            Timer timer = new Timer();
            timer.Interval = 50;
            int ticks = 0;
            timer.Tick += delegate
            {
                if (++ticks > 200)
                {
                    timer.Dispose();
                }
                foreach (Form form in Application.OpenForms)
                {
                    if (form.Visible && match(form))
                    {
                        timer.Dispose();
                        answer(form);
                        return;
                    }
                }
            };
            timer.Start();
        }

        public static void OnDialog<T>(Action<T> answer) where T : Form
        {
            OnShown(form => form is T, form => answer((T)form));
        }

        /// <summary>Answers the next message box (Mono draws it as a form) and returns what it said.</summary>
        public static Func<string> OnMessage(DialogResult result)
        {
            string said = null;
            OnShown(form => form.GetType().Name == "MessageBoxForm", form =>
            {
                said = (string)form.GetType().GetProperty("UIAMessage", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                form.DialogResult = result;
            });
            return () => said;
        }
    }
}
