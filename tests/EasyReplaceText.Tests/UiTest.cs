using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

// WinForms under Mono is not safe across test classes running in parallel.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace EasyReplaceText.Tests
{
    /// <summary>
    /// Starts MainForm as Program does, beside a folder of test files, and answers the windows it
    /// opens the way a user would.
    /// </summary>
    public abstract class UiTest : IDisposable
    {
        private readonly CultureInfo culture = Thread.CurrentThread.CurrentCulture;
        private readonly CultureInfo uiCulture = Thread.CurrentThread.CurrentUICulture;
        protected readonly string Dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;
        protected readonly string ArchivePath = Path.Combine(Application.StartupPath, "ArchiveRestore");
        /// <summary>"Title: text" of each message box closed by Run.</summary>
        protected readonly List<string> Boxes = new List<string>();
        protected MainForm Form;

        protected UiTest()
        {
            // The English texts, unless a test switches the language itself.
            Thread.CurrentThread.CurrentUICulture = new CultureInfo("en-US");
        }

        protected void Start()
        {
            Form = new MainForm();
            Form.Show();
        }

        protected T Find<T>(string name) where T : Control
        {
            return (T)Form.Controls.Find(name, true)[0];
        }

        protected ToolStripMenuItem Item(string name)
        {
            // Mono's ToolStripItemCollection.Find does not look into the dropdowns.
            return Form.MainMenuStrip.Items.Cast<ToolStripMenuItem>().SelectMany(m => m.DropDownItems.Cast<ToolStripMenuItem>().Concat(new[] { m })).First(i => i.Name == name);
        }

        protected ListView List
        {
            get { return Find<ListView>("listViewFiles"); }
        }

        protected string MakeFile(string name, string text)
        {
            string path = Path.Combine(Dir, name);
            File.WriteAllText(path, text);
            return path;
        }

        /// <summary>
        /// Runs act while a timer answers each window it opens: a message box is noted in Boxes and
        /// closed with its button, any other window is handed to answer. A window still open five
        /// seconds later is noted and closed, so that no test waits on it.
        /// </summary>
        protected void Run(Action act, Action<Form> answer = null)
        {
            Dictionary<Form, DateTime> seen = new Dictionary<Form, DateTime>();
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 20 };
            timer.Tick += (s, e) =>
            {
                foreach (Form open in Application.OpenForms.Cast<Form>().Where(f => f != Form && f.Visible).ToList())
                {
                    if (seen.ContainsKey(open))
                    {
                        if (DateTime.Now - seen[open] > TimeSpan.FromSeconds(5))
                        {
                            Boxes.Add("left open: " + open.Text);
                            open.Close();
                        }
                        continue;
                    }
                    seen[open] = DateTime.Now;
                    if (open.GetType().Name == "MessageBoxForm")
                    {
                        // Mono's message box draws its text; the form keeps it in this field.
                        FieldInfo text = open.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                        Boxes.Add(open.Text + ": " + text.GetValue(open));
                        open.Controls.OfType<Button>().First().PerformClick();
                    }
                    else if (answer != null)
                    {
                        answer(open);
                    }
                }
            };
            timer.Start();
            try
            {
                act();
            }
            finally
            {
                timer.Dispose();
            }
        }

        /// <summary>Picks the files in Mono's Open dialog: full paths in its File name box, then Open.</summary>
        protected void PickFiles(params string[] paths)
        {
            Run(() => Find<Button>("buttonSelectFiles").PerformClick(), dialog =>
            {
                dialog.Controls.OfType<ComboBox>().First(c => c.TabIndex == 1).Text = string.Join(" ", paths.Select(p => "\"" + p + "\""));
                dialog.Controls.OfType<Button>().First(b => b.Text == "Open").PerformClick();
            });
        }

        protected string[] Row(int i)
        {
            return List.Items[i].SubItems.Cast<ListViewItem.ListViewSubItem>().Select(c => c.Text).ToArray();
        }

        public void Dispose()
        {
            if (Form != null)
            {
                Form.Dispose();
            }
            Thread.CurrentThread.CurrentCulture = culture;
            Thread.CurrentThread.CurrentUICulture = uiCulture;
            Directory.Delete(Dir, true);
            if (Directory.Exists(ArchivePath))
            {
                Directory.Delete(ArchivePath, true);
            }
        }
    }
}
