namespace EasyReplaceText
{
    partial class MainForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.buttonSelectFiles = new System.Windows.Forms.Button();
            this.button_replace = new System.Windows.Forms.Button();
            this.textBoxReplace = new System.Windows.Forms.TextBox();
            this.textBoxTarget = new System.Windows.Forms.TextBox();
            this.listViewFiles = new System.Windows.Forms.ListView();
            this.columnHeader1 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader2 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader3 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader4 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader5 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileMaskToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.allFilesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pagesTxtToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.webPagesHtmToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pagesPhpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aspToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.jsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.jsonToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.archiveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.просмотрToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.referenceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.LangToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.englishToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.russianToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.textBoxCustomMask = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonSelectFiles
            // 
            resources.ApplyResources(this.buttonSelectFiles, "buttonSelectFiles");
            this.buttonSelectFiles.Name = "buttonSelectFiles";
            this.buttonSelectFiles.UseVisualStyleBackColor = true;
            this.buttonSelectFiles.Click += new System.EventHandler(this.OnSelectFilesClick);
            // 
            // button_replace
            // 
            resources.ApplyResources(this.button_replace, "button_replace");
            this.button_replace.Name = "button_replace";
            this.button_replace.UseVisualStyleBackColor = true;
            this.button_replace.Click += new System.EventHandler(this.OnReplaceClick);
            // 
            // textBoxReplace
            // 
            resources.ApplyResources(this.textBoxReplace, "textBox_replace");
            this.textBoxReplace.Name = "textBox_replace";
            // 
            // textBoxTarget
            // 
            resources.ApplyResources(this.textBoxTarget, "textBox_target");
            this.textBoxTarget.Name = "textBox_target";
            // 
            // listViewFiles
            // 
            resources.ApplyResources(this.listViewFiles, "listViewFiles");
            this.listViewFiles.AllowDrop = true;
            this.listViewFiles.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader5});
            this.listViewFiles.FullRowSelect = true;
            this.listViewFiles.GridLines = true;
            this.listViewFiles.HideSelection = false;
            this.listViewFiles.Name = "listViewFiles";
            this.listViewFiles.UseCompatibleStateImageBehavior = false;
            this.listViewFiles.View = System.Windows.Forms.View.Details;
            this.listViewFiles.Resize += new System.EventHandler(this.OnListViewResize);
            // 
            // columnHeader1
            // 
            resources.ApplyResources(this.columnHeader1, "columnHeader1");
            // 
            // columnHeader2
            // 
            resources.ApplyResources(this.columnHeader2, "columnHeader2");
            // 
            // columnHeader3
            // 
            resources.ApplyResources(this.columnHeader3, "columnHeader3");
            // 
            // columnHeader4
            // 
            resources.ApplyResources(this.columnHeader4, "columnHeader4");
            // 
            // columnHeader5
            // 
            resources.ApplyResources(this.columnHeader5, "columnHeader5");
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // menuStrip1
            // 
            resources.ApplyResources(this.menuStrip1, "menuStrip1");
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileMaskToolStripMenuItem,
            this.archiveToolStripMenuItem,
            this.referenceToolStripMenuItem,
            this.LangToolStripMenuItem});
            this.menuStrip1.Name = "menuStrip1";
            // 
            // fileMaskToolStripMenuItem
            // 
            resources.ApplyResources(this.fileMaskToolStripMenuItem, "fileMaskToolStripMenuItem");
            this.fileMaskToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.allFilesToolStripMenuItem,
            this.pagesTxtToolStripMenuItem,
            this.webPagesHtmToolStripMenuItem,
            this.pagesPhpToolStripMenuItem,
            this.aspToolStripMenuItem,
            this.jsToolStripMenuItem,
            this.jsonToolStripMenuItem});
            this.fileMaskToolStripMenuItem.Name = "fileMaskToolStripMenuItem";
            // 
            // allFilesToolStripMenuItem
            // 
            resources.ApplyResources(this.allFilesToolStripMenuItem, "allFilesToolStripMenuItem");
            this.allFilesToolStripMenuItem.Checked = true;
            this.allFilesToolStripMenuItem.CheckOnClick = true;
            this.allFilesToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.allFilesToolStripMenuItem.Name = "allFilesToolStripMenuItem";
            this.allFilesToolStripMenuItem.Tag = "All files (*.*)|*.*";
            this.allFilesToolStripMenuItem.Click += new System.EventHandler(this.OnFileMaskClick);
            // 
            // pagesTxtToolStripMenuItem
            // 
            resources.ApplyResources(this.pagesTxtToolStripMenuItem, "pagesTxtToolStripMenuItem");
            this.pagesTxtToolStripMenuItem.CheckOnClick = true;
            this.pagesTxtToolStripMenuItem.Name = "pagesTxtToolStripMenuItem";
            this.pagesTxtToolStripMenuItem.Tag = "textual (*.txt)|*.txt|All files|*.*";
            this.pagesTxtToolStripMenuItem.Click += new System.EventHandler(this.OnFileMaskClick);
            // 
            // webPagesHtmToolStripMenuItem
            // 
            resources.ApplyResources(this.webPagesHtmToolStripMenuItem, "webPagesHtmToolStripMenuItem");
            this.webPagesHtmToolStripMenuItem.CheckOnClick = true;
            this.webPagesHtmToolStripMenuItem.Name = "webPagesHtmToolStripMenuItem";
            this.webPagesHtmToolStripMenuItem.Tag = "web pages (*.htm*)|*.htm*|All files|*.*";
            this.webPagesHtmToolStripMenuItem.Click += new System.EventHandler(this.OnFileMaskClick);
            // 
            // pagesPhpToolStripMenuItem
            // 
            resources.ApplyResources(this.pagesPhpToolStripMenuItem, "pagesPhpToolStripMenuItem");
            this.pagesPhpToolStripMenuItem.CheckOnClick = true;
            this.pagesPhpToolStripMenuItem.Name = "pagesPhpToolStripMenuItem";
            this.pagesPhpToolStripMenuItem.Tag = "php scripts  (*.php*)|*.php*|All files|*.*";
            this.pagesPhpToolStripMenuItem.Click += new System.EventHandler(this.OnFileMaskClick);
            // 
            // aspToolStripMenuItem
            // 
            resources.ApplyResources(this.aspToolStripMenuItem, "aspToolStripMenuItem");
            this.aspToolStripMenuItem.CheckOnClick = true;
            this.aspToolStripMenuItem.Name = "aspToolStripMenuItem";
            this.aspToolStripMenuItem.Tag = "asp, asp.net (*.asp*)|*.asp*|All files|*.*";
            this.aspToolStripMenuItem.Click += new System.EventHandler(this.OnFileMaskClick);
            // 
            // jsToolStripMenuItem
            // 
            resources.ApplyResources(this.jsToolStripMenuItem, "jsToolStripMenuItem");
            this.jsToolStripMenuItem.CheckOnClick = true;
            this.jsToolStripMenuItem.Name = "jsToolStripMenuItem";
            this.jsToolStripMenuItem.Tag = "javascript (*.js)|*.js|All files|*.*";
            this.jsToolStripMenuItem.Click += new System.EventHandler(this.OnFileMaskClick);
            // 
            // jsonToolStripMenuItem
            // 
            resources.ApplyResources(this.jsonToolStripMenuItem, "jsonToolStripMenuItem");
            this.jsonToolStripMenuItem.CheckOnClick = true;
            this.jsonToolStripMenuItem.Name = "jsonToolStripMenuItem";
            this.jsonToolStripMenuItem.Tag = "json formats (*.json)|*.json|All files|*.*";
            this.jsonToolStripMenuItem.Click += new System.EventHandler(this.OnFileMaskClick);
            // 
            // archiveToolStripMenuItem
            // 
            resources.ApplyResources(this.archiveToolStripMenuItem, "archiveToolStripMenuItem");
            this.archiveToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.просмотрToolStripMenuItem});
            this.archiveToolStripMenuItem.Name = "archiveToolStripMenuItem";
            // 
            // просмотрToolStripMenuItem
            // 
            resources.ApplyResources(this.просмотрToolStripMenuItem, "просмотрToolStripMenuItem");
            this.просмотрToolStripMenuItem.Name = "просмотрToolStripMenuItem";
            this.просмотрToolStripMenuItem.Click += new System.EventHandler(this.OnViewArchiveClick);
            // 
            // referenceToolStripMenuItem
            // 
            resources.ApplyResources(this.referenceToolStripMenuItem, "referenceToolStripMenuItem");
            this.referenceToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.helpToolStripMenuItem,
            this.aboutToolStripMenuItem1});
            this.referenceToolStripMenuItem.Name = "referenceToolStripMenuItem";
            // 
            // helpToolStripMenuItem
            // 
            resources.ApplyResources(this.helpToolStripMenuItem, "helpToolStripMenuItem");
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Click += new System.EventHandler(this.OnHelpClick);
            // 
            // aboutToolStripMenuItem1
            // 
            resources.ApplyResources(this.aboutToolStripMenuItem1, "aboutToolStripMenuItem1");
            this.aboutToolStripMenuItem1.Name = "aboutToolStripMenuItem1";
            this.aboutToolStripMenuItem1.Click += new System.EventHandler(this.OnAboutClick);
            // 
            // LangToolStripMenuItem
            // 
            resources.ApplyResources(this.LangToolStripMenuItem, "LangToolStripMenuItem");
            this.LangToolStripMenuItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.LangToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.englishToolStripMenuItem,
            this.russianToolStripMenuItem});
            this.LangToolStripMenuItem.Name = "LangToolStripMenuItem";
            // 
            // englishToolStripMenuItem
            // 
            resources.ApplyResources(this.englishToolStripMenuItem, "английскийToolStripMenuItem");
            this.englishToolStripMenuItem.CheckOnClick = true;
            this.englishToolStripMenuItem.Name = "английскийToolStripMenuItem";
            this.englishToolStripMenuItem.Click += new System.EventHandler(this.OnEnglishClick);
            // 
            // russianToolStripMenuItem
            // 
            resources.ApplyResources(this.russianToolStripMenuItem, "руссToolStripMenuItem");
            this.russianToolStripMenuItem.CheckOnClick = true;
            this.russianToolStripMenuItem.Name = "руссToolStripMenuItem";
            this.russianToolStripMenuItem.Click += new System.EventHandler(this.OnRussianClick);
            // 
            // textBoxCustomMask
            // 
            resources.ApplyResources(this.textBoxCustomMask, "textBoxCustomMask");
            this.textBoxCustomMask.Name = "textBoxCustomMask";
            this.textBoxCustomMask.TextChanged += new System.EventHandler(this.OnCustomMaskTextChanged);
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // MainForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.textBoxCustomMask);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.textBoxReplace);
            this.Controls.Add(this.button_replace);
            this.Controls.Add(this.textBoxTarget);
            this.Controls.Add(this.buttonSelectFiles);
            this.Controls.Add(this.listViewFiles);
            this.ForeColor = System.Drawing.SystemColors.WindowText;
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "FormMain";
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button buttonSelectFiles;
        private System.Windows.Forms.Button button_replace;
        private System.Windows.Forms.TextBox textBoxReplace;
        private System.Windows.Forms.TextBox textBoxTarget;
        private System.Windows.Forms.ListView listViewFiles;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fileMaskToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem referenceToolStripMenuItem;
        private System.Windows.Forms.TextBox textBoxCustomMask;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem archiveToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem LangToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem просмотрToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem russianToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem englishToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem allFilesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pagesTxtToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem webPagesHtmToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pagesPhpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aspToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem jsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem jsonToolStripMenuItem;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader5;
    }
}
