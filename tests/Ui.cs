using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace GardaNo.Tests
{
    /// <summary>
    /// Drives the forms as a user would: a timer answers the dialogs that an action opens.
    /// </summary>
    static class Ui
    {
        public static readonly string Root = FindRoot();

        static string FindRoot()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(dir, "stubs", "radio.py")))
            {
                dir = Path.GetDirectoryName(dir.TrimEnd('/'));
            }
            return dir;
        }

        public static T Get<T>(object owner, string field)
        {
            return (T)owner.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(owner);
        }

        public static void Click(object owner, string field)
        {
            object item = Get<object>(owner, field);
            if (item is ToolStripItem)
            {
                ((ToolStripItem)item).PerformClick();
            }
            else
            {
                ((Button)item).PerformClick();
            }
        }

        /// <summary>
        /// Raises a control's Leave event, as moving the focus away does.
        /// </summary>
        public static void Leave(Control control)
        {
            typeof(Control).GetMethod("OnLeave", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { EventArgs.Empty });
        }

        /// <summary>
        /// Runs action while every message box it opens is answered with its first button (Yes,
        /// or OK) and its text returned; a file dialog is given filePath; any other form is handed
        /// to answer, which returns true once it has dealt with it.
        /// </summary>
        public static List<string> Run(Action action, string filePath = null, Func<Form, bool> answer = null)
        {
            List<string> messages = new List<string>();
            HashSet<Form> done = new HashSet<Form>();
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += delegate
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (done.Contains(form) || !form.Visible)
                    {
                        continue;
                    }
                    string type = form.GetType().Name;
                    if (type == "MessageBoxForm")
                    {
                        done.Add(form);
                        messages.Add(Get<string>(form, "msgbox_text"));
                        Get<Button[]>(form, "buttons")[0].PerformClick();
                    }
                    else if (type == "DialogForm")
                    {
                        done.Add(form);
                        AnswerFileDialog(form, filePath);
                    }
                    else if (answer != null && answer(form))
                    {
                        done.Add(form);
                    }
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                timer.Dispose();
            }
            return messages;
        }

        static IEnumerable<Control> All(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                yield return c;
                foreach (Control child in All(c))
                {
                    yield return child;
                }
            }
        }

        /// <summary>
        /// Mono's file dialog: the path goes into the ComboBox beside the 'File name:' label, and
        /// the Save or Open button accepts it.
        /// </summary>
        static void AnswerFileDialog(Form form, string filePath)
        {
            List<Control> controls = All(form).ToList();
            Control label = controls.First(c => c is Label && c.Text.StartsWith("File name"));
            ComboBox name = controls.OfType<ComboBox>().OrderBy(c => Math.Abs(c.Top - label.Top)).First();
            name.Text = filePath;
            controls.OfType<Button>().First(b => b.Text == "Save" || b.Text == "Open").PerformClick();
        }
    }

    /// <summary>
    /// The radio stand-in, stubs/radio.py, on a port of its own with a fresh memory file.
    /// </summary>
    public class Radio : IDisposable
    {
        public readonly string Link;
        readonly Process process;
        readonly string memory = Path.GetTempFileName();

        public Radio(string link, string options)
        {
            Link = link;
            ProcessStartInfo start = new ProcessStartInfo("python3", "\"" + Path.Combine(Ui.Root, "stubs", "radio.py") + "\" --link " + link + " --memory " + memory + " " + options);
            start.UseShellExecute = false;
            start.RedirectStandardOutput = true;
            process = Process.Start(start);
            // The stand-in says where it is once the link stands.
            process.StandardOutput.ReadLine();
        }

        public void Signal(string signal)
        {
            Process.Start("kill", "-" + signal + " " + process.Id).WaitForExit();
        }

        public void Dispose()
        {
            process.Kill();
            process.WaitForExit();
            File.Delete(Link);
            File.Delete(memory);
        }
    }

    /// <summary>
    /// The stand-in that a test class shares.
    /// </summary>
    public class RadioFixture : Radio
    {
        public RadioFixture() : base("/dev/ttyUSB5", "--battery 93")
        {
        }
    }
}
