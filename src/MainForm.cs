/*
 * Lets the user pick files, or narrow them with a wildcard mask, and then replaces a literal
 * string in each listed file, keeping a backup copy of every changed file. OnSelectFilesClick
 * fills selectedFiles, sourceDirectory and the five-column list view, where each row's Tag holds
 * the file path, and OnCustomMaskTextChanged rebuilds that list from the same state. StartReplace
 * copies the row paths into a ReplaceJob in row order and hands it to a ReplaceWorker.
 * ProcessFiles then rewrites the files and reports counts and status per row through SetCellText.
 * The language menu reloads resources and sets the thread cultures, which every message box reads
 * to pick its text.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Drawing;
using System.Windows;
using System.ComponentModel;
using System.Windows.Forms;
using System.Text;
using System.Diagnostics;
using System.Text.RegularExpressions;
using System.Reflection;
using System.Resources;
using System.Threading;
using System.Globalization;
using n4D;



namespace EasyReplaceText
{
    public partial class MainForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Paths from the last confirmed file dialog; null until then, and both the mask handler
        /// and StartReplace stop early while it is null.
        /// </summary>
        private string[] selectedFiles;
        /// <summary>
        /// Directory of the first selected file; the custom mask is matched only against files
        /// directly inside it.
        /// </summary>
        private DirectoryInfo sourceDirectory;
        /// <summary>
        /// Fixed width of the row-number column; the other four columns share what remains.
        /// </summary>
        private readonly int firstColumnWidth=35;
        /// <summary>
        /// Each run that changes at least one file gets a subfolder here named by the run's start
        /// time.
        /// </summary>
        private readonly string archivePath = Application.StartupPath + "/ArchiveRestore";
        public MainForm()
        {
            InitializeComponent();
            // Called after InitializeComponent, because the columns only exist once it has run.
            ResizeColumns();
            CleanupOldArchives();
            this.Text = Text + " - " + AssemblyProduct +" v"+ Assembly.GetExecutingAssembly().GetName().Version.ToString();
           // Only the exact name "ru-RU" selects the Russian item; any other culture, "ru-UA"
           // included, checks English.
           if ( Thread.CurrentThread.CurrentUICulture.Name=="ru-RU")
            {
                russianToolStripMenuItem.Checked = true;
            }
            else
            {
                englishToolStripMenuItem.Checked = true;
            }
        }
        public String AssemblyProduct
        {
            get
            {
                // Returns an empty string when the assembly has no product attribute, so the title
                // then shows only " - " and the version.
                object[] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyProductAttribute), false);
                if (attributes.Length == 0)
                {
                    return "";
                }
                return ((AssemblyProductAttribute)attributes[0]).Product;
            }
        }
        private void OnSelectFilesClick(object sender, EventArgs e)
        {
            OpenFileDialog dialog  = new OpenFileDialog { RestoreDirectory = false, Multiselect = true };
            // Takes the filter from the first checked mask item; its Tag is already in the
            // "description|pattern" form that OpenFileDialog.Filter expects.
            foreach (ToolStripMenuItem item in fileMaskToolStripMenuItem.DropDownItems)
            {
                if (item.Checked)
                {
                    dialog.Filter = item.Tag.ToString();
                    break;
                }
            }
           
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                selectedFiles = dialog.FileNames;
                FileInfo fi = new FileInfo(selectedFiles[0]);
                sourceDirectory = fi.Directory;
                textBoxCustomMask.Text = "";
                // Cleared after the mask, or the rows its handler adds would be listed twice.
                listViewFiles.Items.Clear();
                for (int i = 0; i < selectedFiles.Length; i++)
                {
                    FileInfo fi2 = new FileInfo(selectedFiles[i]);
                    // Columns are row number from 1, file name, size in KB, match count and
                    // status; the last two start as a space and are filled during replacement.
                    ListViewItem newRow = new ListViewItem((i + 1).ToString(), 0) { Tag = selectedFiles[i] };
                    newRow.SubItems.Add(fi2.Name);
                    // Size in kilobytes rounded to two places, e.g. 1536 bytes gives 1.5.
                    newRow.SubItems.Add(Math.Round(fi2.Length / 1024f, 2).ToString());
                    newRow.SubItems.Add(" ");
                    newRow.SubItems.Add(" ");
                    listViewFiles.Items.Add(newRow);
                }
            }
        }
        private void OnCustomMaskTextChanged(object sender, EventArgs e)
        {
            string newMask = textBoxCustomMask.Text;
            // '*' is not in this list, so wildcards survive, while '?' is stripped along with path
            // and quote characters.
            string[] chars = { "\\", "/", ":", "?", "\"", "<", ">" };
            int pos = textBoxCustomMask.SelectionStart;
            bool haveInvalid = false;
            List<string> fc = new List<string>();
            for (int i = 0; i < chars.Length; i++)
            {
                if (newMask.IndexOf(chars[i]) != -1)
                {
                    haveInvalid = true;
                    fc.Add(chars[i]);
                    newMask = newMask.Replace(chars[i], "");
                }
            }
            // When something was stripped, this assignment raises TextChanged again; the nested
            // call finds nothing left to strip and rebuilds the list before this call carries on.
            textBoxCustomMask.Text = newMask;
            if (haveInvalid)
            {
                // Moves the caret back one place, e.g. typing "/" into "ab" after the "a" leaves
                // caret 2, which becomes 1, between "a" and "b".
                textBoxCustomMask.SelectionStart = pos - 1;
                // recs starts null, and string concatenation treats null as empty, so removing "\"
                // and ":" gives "\  :  ".
                string recs = null;
                for (int i = 0; i < fc.Count; i++)
                {
                    recs += fc[i] + "  ";
                }
                string mes = "Invalid characters removed!\n" + recs;
                string mTitle = "Information";
                if( Thread.CurrentThread.CurrentUICulture.Name == "ru-RU")
                {
                    mes = "Удалены недопустимые символы!\n" + recs;
                    mTitle = "Информация";
                }
                MessageBox.Show(mes, mTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            // Without a prior file selection there is neither a list to restore nor a directory to
            // search.
            if (selectedFiles == null)
                return;
            string text = textBoxCustomMask.Text;
         
            // An empty mask brings back exactly the files picked in the dialog.
            if(String.IsNullOrEmpty(text))
            {
                listViewFiles.Items.Clear();
                for (int i = 0; i < selectedFiles.Length; i++)
                {
                    FileInfo fi = new FileInfo(selectedFiles[i]);
                    ListViewItem newRow = new ListViewItem((i + 1).ToString(), 0) { Tag = selectedFiles[i] };
                    newRow.SubItems.Add(fi.Name);
                    newRow.SubItems.Add(Math.Round(fi.Length / 1024f, 2).ToString());
                    newRow.SubItems.Add(" ");
                    newRow.SubItems.Add(" ");
                    listViewFiles.Items.Add(newRow);
                }
                return;
            }
            try
            {
                // GetFiles runs before the list is cleared, so a pattern it rejects throws into
                // the empty catch and the previous rows stay on screen.
                FileInfo[] fif = sourceDirectory.GetFiles(text);
                 listViewFiles.Items.Clear();
                for (int i = 0; i < fif.Length; i++)
                {
                    ListViewItem newRow = new ListViewItem((i + 1).ToString(), 0) { Tag = fif[i].FullName };
                    newRow.SubItems.Add(fif[i].Name);
                    newRow.SubItems.Add(Math.Round(fif[i].Length / 1024f, 2).ToString());
                    newRow.SubItems.Add(" ");
                    newRow.SubItems.Add(" ");
                    listViewFiles.Items.Add(newRow);
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Any exception from StartReplace is shown as its message only.
        /// </summary>
        public void OnReplaceClick(object sender, EventArgs e)
        {

            try
            {
                StartReplace();
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }

        }
        public void StartReplace()
        {
            if (selectedFiles == null)
            {
                string      mMess= "No files selected.";
                string mTitle = "Information";
                if( Thread.CurrentThread.CurrentUICulture.Name == "ru-RU")
                {
                    mMess = "Нет выбранных файлов.";
                    mTitle = "Информация";
                }
                MessageBox.Show(mMess, mTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Only the search text is required; an empty replacement text deletes every match.
            if (String.IsNullOrEmpty(textBoxTarget.Text))
            {
                string mMess = "What to replace?";
                string mTitle = "Information";
                if( Thread.CurrentThread.CurrentUICulture.Name == "ru-RU")
                {
                    mMess = "Что заменить?";
                    mTitle = "Информация";
                }
                MessageBox.Show(mMess, mTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // Row i's path becomes entry i of the job, which lets ProcessFiles use the same index
            // i when it writes to the list.
            ReplaceJob job = new ReplaceJob();
            for (int i = 0; i < listViewFiles.Items.Count; i++)
            {
                // Clears the count and status left by a previous run before new ones arrive.
                listViewFiles.Items[i].SubItems[3].Text = " ";
                listViewFiles.Items[i].SubItems[4].Text = " ";
                job._mm2.Add( listViewFiles.Items[i].Tag.ToString());
            }

            ReplaceWorker worker = new ReplaceWorker();
            worker.f5_ = this;
            worker._323(job);


        }
        /// <summary>
        /// Handles the files one at a time, in job order: it reads each file with its detected
        /// encoding, counts literal matches, backs up and rewrites only files that contain the
        /// target, and reports progress to bw.
        /// </summary>
        public void ProcessFiles(ReplaceJob job, BackgroundWorker bw)
        {
            // CreateDirectory also returns the folder when it already exists, so the archive root
            // is always present here.
            DirectoryInfo dif = Directory.CreateDirectory(archivePath);
            DateTime dt = DateTime.Now;
            // Day-month-year_hour-minute-second of the run start; every file changed in this call
            // shares one folder.
            string sdt = dt.ToString("dd-MM-yyyy_HH-mm-ss");
            bool flagCreateDif = false;
            bw.ReportProgress(0, 100);
            for (int i = 0; i < job._mm2.Count; i++)
            {
                // Checked before each file, so files rewritten before a cancel stay rewritten and
                // later rows keep their blank status.
                if (bw.CancellationPending)
                {
                    return;
                }
                // The same encoding object is used for reading and for writing back, so the file
                // keeps the encoding it was found in.
                Encoding ec = EncodingHelper.FileEncodingDetector._df45(job._mm2[i]);
                StreamReader sr = new StreamReader(job._mm2[i], ec);
                string text = sr.ReadToEnd();
                sr.Close();
                // Escaping makes the target literal and case-sensitive: "a.b" matches only "a.b".
                // With no anchors or unescaped dots left, the Multiline and Singleline options do
                // not change what matches.
                string s = Regex.Escape(textBoxTarget.Text);
                if (Regex.IsMatch(text, s, RegexOptions.Multiline ))
                {
                    if (!flagCreateDif)
                    {
                        // Created on the first matching file only, so a run with no matches leaves
                        // no timestamp folder.
                        dif = Directory.CreateDirectory(dif.FullName + "\\" + sdt);
                        flagCreateDif = true;
                    }
                    // The backup is copied before the file is overwritten.
                    BackupFile(dif.FullName, job._mm2[i]);
                    MatchCollection fm = Regex.Matches(text, s, RegexOptions.Singleline);
                    SetCellText(fm.Count.ToString(), i, 3);
                    // Doubling "$" stops the replacement from being read as a group reference, so
                    // typing "$1" inserts the literal "$1".
                    string ft = Regex.Replace(text, s, textBoxReplace.Text.Replace("$", "$$"), RegexOptions.Singleline);
                    StreamWriter sw = new StreamWriter(job._mm2[i], false, ec);
                    sw.Write(ft);
                    sw.Close();
                    SetCellText("Ok", i, 4);
                }
                else
                {
                    // Files without a match are only marked; they are neither backed up nor
                    // rewritten.
                    SetCellText("No found", i, 4);
                }

                // Uses the index before the increment: with 4 files it reports 0, 25, 50 and 75.
                int n = (int)Math.Round(100.0 / job._mm2.Count * i);
                bw.ReportProgress(n, 100);
            }
        }
        /// <summary>
        /// Matches SetCellText's signature so the method can be passed to Invoke.
        /// </summary>
        private delegate void SetCellTextHandler(string text, int row, int column);

        /// <summary>
        /// Copies the file into targetDirectory under the same name, overwriting an earlier copy; a
        /// path that no longer exists is skipped silently.
        /// </summary>
        private void BackupFile(string targetDirectory, string filePath)
        {
            FileInfo fi = new FileInfo(filePath);
            if (fi.Exists)
            {
                fi.CopyTo(targetDirectory + "\\" + fi.Name, true);
            }

        } 
        private void CleanupOldArchives()
        {
            DirectoryInfo archive = new DirectoryInfo(archivePath);
            if (archive.Exists)
            {
                DirectoryInfo[] runFolders = archive.GetDirectories();
                for (int i = 0; i < runFolders.Length; i++)
                {
                    // Age is measured from the folder's creation time, and Delete(true) removes it
                    // with everything inside.
                    DateTime dt = runFolders[i].CreationTime;
                    TimeSpan ts = DateTime.Now.Subtract(dt);
                    // Whole seconds, then whole hours by integer division. A folder is deleted only
                    // at 241 whole hours or more; 240 h 59 min is kept.
                    if ((ts.Ticks / TimeSpan.TicksPerSecond) / 60 / 60 > 240)
                    {
                        runFolders[i].Delete(true);
                    }
                }
            }
        }
        private void ResizeColumns()
        {
            // E.g. a list 475 pixels wide gives (475 - 35) / 4 - 5 = 105 pixels for each of the
            // four wider columns.
            int  columnWidth = (listViewFiles.Width - firstColumnWidth) / 4 - 5;
            listViewFiles.Columns[0].Width = firstColumnWidth;
            listViewFiles.Columns[1].Width = columnWidth;
            listViewFiles.Columns[2].Width = columnWidth;
            listViewFiles.Columns[3].Width = columnWidth;
            listViewFiles.Columns[4].Width = columnWidth;
            listViewFiles.Refresh();
        }
        private void OnListViewResize(object sender, EventArgs e)
        {
            // Same formula as ResizeColumns, applied again on every resize.
            int columnWidth = (listViewFiles.Width - firstColumnWidth) / 4 - 5;
            listViewFiles.Columns[0].Width = firstColumnWidth;
            listViewFiles.Columns[1].Width = columnWidth;
            listViewFiles.Columns[2].Width = columnWidth;
            listViewFiles.Columns[3].Width = columnWidth;
            listViewFiles.Columns[4].Width = columnWidth;
            listViewFiles.Refresh();
        }

        private void OnAboutClick(object sender, EventArgs e)
        {
            // The About form gets the current UI culture name.
            AboutForm about = new AboutForm(Thread.CurrentThread.CurrentUICulture.Name);
            about.ShowDialog();
        }

        private void OnHelpClick(object sender, EventArgs e)
        {
            try
            {

                // The PNG and HTML pair is chosen by UI culture; both are written to relative
                // paths, that is into the process's current directory, replacing earlier copies.
                string resource1 = "EasyReplaceText.Help.screenshot-en.png";
                string resource = "EasyReplaceText.Help.help-en.html";
                string dest1 = "screenshot-en.png";
                string dest = "help-en.html";
                if (Thread.CurrentThread.CurrentUICulture.Name == "ru-RU")
                {
                    resource1 = "EasyReplaceText.Help.screenshot.png";
                    resource = "EasyReplaceText.Help.help.html";
                    dest1 = "screenshot.png";
                    dest = "help.html";
                }
                using (Stream png = this.GetType().Assembly.GetManifestResourceStream(resource1))
                using (Bitmap bmp = new Bitmap(png))
                    bmp.Save(dest1);
                StreamReader sr = new StreamReader(this.GetType().Assembly.GetManifestResourceStream(resource));
                string fileContents = sr.ReadToEnd();
                sr.Close(); 
                // Create a text file.
                StreamWriter sw = System.IO.File.CreateText(dest);
                sw.Write(fileContents);
                sw.Close();
                // The extracted HTML file is passed to Process.Start; any failure along the way
                // ends up in the message box below.
                System.Diagnostics.Process.Start(dest); 
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }

        }
        private void SetCellText(string text, int row, int column)
        {
            // Invoke runs the same method on the thread that owns the list and blocks until it
            // returns, so cell updates arrive in call order.
            if (listViewFiles.InvokeRequired)
            {
                SetCellTextHandler handler = new SetCellTextHandler(SetCellText);
                Invoke(handler, new object[] { text, row, column });
                return;
            }
            listViewFiles.Items[row].SubItems[column].Text = text;
            // Scrolls so the row just updated is visible.
            listViewFiles.EnsureVisible(row);
        }

        private void OnViewArchiveClick(object sender, EventArgs e)
        {
            try
            {
                // The folder exists once ProcessFiles has run at least once; if Process.Start
                // fails, its error text is shown.
                Process.Start(archivePath );
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }

        }

        private void OnFileMaskClick(object sender, EventArgs e)
        {
            foreach (ToolStripMenuItem item in fileMaskToolStripMenuItem.DropDownItems)
            {
                // Runs after CheckOnClick has already toggled the item, so re-checking the sender
                // keeps exactly one mask checked, even when the user clicks the item that was
                // already checked.
                item.Checked = false;
            }
            ((ToolStripMenuItem)sender).Checked = true;
        }

        private void OnRussianClick(object sender, EventArgs e)
        {
            ApplyLanguage("ru-RU");
            CheckLanguageItem((ToolStripMenuItem)sender);
        }
        private void OnEnglishClick(object sender, EventArgs e)
        {
            ApplyLanguage("en-US");
            CheckLanguageItem((ToolStripMenuItem)sender);
        }
        private void CheckLanguageItem(ToolStripMenuItem checkItem)
        {
            foreach (ToolStripMenuItem item in LangToolStripMenuItem.DropDownItems)
            {
                item.Checked = false;
            }
            checkItem.Checked = true;
        }
        /// <summary>
        /// Re-applies the resources for lang to each top-level control and to menu items down to
        /// one drop-down level. The column headers are handled separately because they are not in
        /// Controls. Both thread cultures are then set, which is what the message boxes check.
        /// </summary>
        private void ApplyLanguage(string lang)
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(MainForm));

            foreach (Control c in Controls)
            {
                if (c is ToolStrip)
                {
                    foreach (ToolStripMenuItem item in ((ToolStrip)c).Items)
                    {
                        resources.ApplyResources(item, item.Name, new CultureInfo(lang));
                        foreach (ToolStripDropDownItem drop in item.DropDownItems)
                        {
                            resources.ApplyResources(drop, drop.Name, new CultureInfo(lang));
                        }
                    }
                }
                resources.ApplyResources(c, c.Name, new CultureInfo(lang));
            }
            resources.ApplyResources(this.columnHeader1, "columnHeader1", new CultureInfo(lang));
            resources.ApplyResources(this.columnHeader2, "columnHeader2", new CultureInfo(lang));
            resources.ApplyResources(this.columnHeader3, "columnHeader3", new CultureInfo(lang));
            resources.ApplyResources(this.columnHeader4, "columnHeader4", new CultureInfo(lang));
            resources.ApplyResources(this.columnHeader5, "columnHeader5", new CultureInfo(lang));

            Thread.CurrentThread.CurrentCulture = new CultureInfo(lang);
            Thread.CurrentThread.CurrentUICulture = new CultureInfo(lang);
            // The title becomes the resource string alone, without the product and version suffix
            // the constructor added.
            Text = resources.GetString("$this.Text", Thread.CurrentThread.CurrentCulture);
        }
    }
}
