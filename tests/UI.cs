using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using TF2_Statistics_Parser;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>
    /// Drives the program as a user would: a fresh copy of the game folder from stubs/tf, the
    /// settings file beside the program, and answers for the modal dialogs a click opens.
    /// </summary>
    static class UI
    {
        public static string StartupPath { get { return Application.StartupPath; } }

        /// <summary>
        /// Copies stubs/tf to a new folder and writes the settings file pointing at it.
        /// </summary>
        public static string NewGameFolder(params string[] settings)
        {
            string game = Path.Combine(Path.GetTempPath(), "tf-" + Guid.NewGuid().ToString("N"));
            foreach (string file in Directory.GetFiles(Path.Combine(StartupPath, "tf"), "*", SearchOption.AllDirectories))
            {
                string copy = game + file.Substring(Path.Combine(StartupPath, "tf").Length);
                Directory.CreateDirectory(Path.GetDirectoryName(copy));
                File.Copy(file, copy);
            }
            File.WriteAllLines(Path.Combine(StartupPath, "settings.txt"),
                new[] { "statsFile=" + Path.Combine(game, "tf2_playerstats.dmx") }.Concat(settings));
            return game;
        }

        /// <summary>
        /// A new empty folder for the files a test writes.
        /// </summary>
        public static string NewFolder()
        {
            string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(folder);
            return folder;
        }

        /// <summary>
        /// Puts a desktop's file opener (xdg-open) first on the PATH that records what it is
        /// handed, and returns the file it records into.
        /// </summary>
        public static string RecordOpenedFiles()
        {
            string folder = NewFolder(), record = Path.Combine(folder, "opened.txt");
            File.WriteAllText(Path.Combine(folder, "xdg-open"), "#!/bin/sh\necho \"$@\" >> '" + record + "'\n");
            System.Diagnostics.Process.Start("chmod", "+x " + Path.Combine(folder, "xdg-open")).WaitForExit();
            Environment.SetEnvironmentVariable("PATH", folder + ":" + Environment.GetEnvironmentVariable("PATH"));
            return record;
        }

        /// <summary>Waits for a file that another process writes.</summary>
        public static string[] WaitForLines(string file)
        {
            for (int i = 0; i < 50 && !File.Exists(file); i++)
                System.Threading.Thread.Sleep(100);
            return File.ReadAllLines(file);
        }

        public static frmMain NewMainWindow(params string[] settings)
        {
            NewGameFolder(settings);
            return new frmMain();
        }

        public static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true).Single();
        }

        public static void Click(Control parent, string button)
        {
            Find<Button>(parent, button).PerformClick();
        }

        /// <summary>Clicks the picture at this index in an image selector.</summary>
        public static void Choose(Control parent, string selector, int index)
        {
            Find<imageSelect>(parent, selector).Controls.OfType<Button>().Single(b => b.TabIndex == index).PerformClick();
        }

        /// <summary>
        /// Answers the dialogs the next action opens, in order; each step returns whether it
        /// found its dialog. Unanswered steps fail the test when Assert is called.
        /// </summary>
        public static Answers Answer(params Func<Form, bool>[] steps)
        {
            return new Answers(steps);
        }

        /// <summary>Presses the button with this text on the message box on top.</summary>
        public static Func<Form, bool> Press(string text, List<string> seen = null)
        {
            return form =>
            {
                Button button = AllControls(form).OfType<Button>().FirstOrDefault(b => b.Text == text);
                if (!(form is frmMessageBox) || button == null)
                    return false;
                if (seen != null)
                    seen.Add(AllControls(form).OfType<Label>().First().Text);
                button.PerformClick();
                return true;
            };
        }

        /// <summary>Types the path into Mono's file dialog and presses Save or Open.</summary>
        public static Func<Form, bool> FileDialog(string path)
        {
            return form =>
            {
                if (!form.GetType().FullName.Contains("DialogForm"))
                    return false;
                AllControls(form).OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
                AllControls(form).OfType<Button>().First(b => b.Text == "Save" || b.Text == "Open").PerformClick();
                return true;
            };
        }

        /// <summary>Presses OK on Mono's MessageBox.Show box, noting its text.</summary>
        public static Func<Form, bool> PressOK(List<string> seen)
        {
            return form =>
            {
                if (form.GetType().Name != "MessageBoxForm")
                    return false;
                seen.Add((string)form.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(form));
                form.DialogResult = DialogResult.OK;
                return true;
            };
        }

        public static Func<Form, bool> Cancel()
        {
            return form =>
            {
                if (!form.GetType().FullName.Contains("DialogForm"))
                    return false;
                AllControls(form).OfType<Button>().First(b => b.Text == "Cancel").PerformClick();
                return true;
            };
        }

        public static IEnumerable<Control> AllControls(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                yield return c;
                foreach (Control child in AllControls(c))
                    yield return child;
            }
        }

        public class Answers
        {
            readonly Queue<Func<Form, bool>> steps;
            readonly Timer timer = new Timer() { Interval = 150 };

            public Answers(Func<Form, bool>[] steps)
            {
                this.steps = new Queue<Func<Form, bool>>(steps);
                timer.Tick += delegate
                {
                    foreach (Form form in Application.OpenForms.Cast<Form>().Reverse().ToList())
                        if (this.steps.Count > 0 && form.Visible && this.steps.Peek()(form))
                        {
                            this.steps.Dequeue();
                            break;
                        }
                    if (this.steps.Count == 0)
                        timer.Stop();
                };
                timer.Start();
            }

            public void AllAnswered()
            {
                timer.Stop();
                Assert.Empty(steps);
            }
        }
    }
}
