using System;
using System.ComponentModel;
using System.Threading;
using System.Windows.Forms;
using EasyReplaceText;

namespace n4D
{
    /// <summary>
    /// Progress window of a replace run. The files are processed on a background worker while
    /// the window is shown modally over the main form; it closes when the run completes.
    /// </summary>
    public partial class ReplaceWorker : Form
    {
        public MainForm f5_;
        private ReplaceJob job;

        public ReplaceWorker()
        {
            InitializeComponent();
            if (Thread.CurrentThread.CurrentUICulture.Name == "ru-RU")
            {
                Text = "Замена текста";
                buttonCancel.Text = "Отмена";
            }
        }

        public void _323(ReplaceJob job)
        {
            this.job = job;
            ShowDialog(f5_);
        }

        private void OnShown(object sender, EventArgs e)
        {
            // Started only once the window is shown, so a fast run cannot complete before it opens.
            backgroundWorker.RunWorkerAsync();
        }

        private void OnDoWork(object sender, DoWorkEventArgs e)
        {
            f5_.ProcessFiles(job, backgroundWorker);
        }

        private void OnProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // The report's second value is the bar's maximum.
            progressBar.Maximum = (int)e.UserState;
            progressBar.Value = e.ProgressPercentage;
        }

        private void OnRunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            Close();
            if (e.Error != null)
            {
                MessageBox.Show(e.Error.Message);
            }
        }

        private void OnCancelClick(object sender, EventArgs e)
        {
            // The run stops before the next file.
            backgroundWorker.CancelAsync();
        }
    }
}
