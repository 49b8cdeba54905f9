namespace Biblia
{
    partial class FormBiblia
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.menuBible = new System.Windows.Forms.ToolStripMenuItem();
            this.menuEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.menuCopy = new System.Windows.Forms.ToolStripMenuItem();
            this.menuHistory = new System.Windows.Forms.ToolStripMenuItem();
            this.menuTools = new System.Windows.Forms.ToolStripMenuItem();
            this.menuSearch = new System.Windows.Forms.ToolStripMenuItem();
            this.menuSettings = new System.Windows.Forms.ToolStripMenuItem();
            this.menuExport = new System.Windows.Forms.ToolStripMenuItem();
            this.menuNIVConverter = new System.Windows.Forms.ToolStripMenuItem();
            this.menuEgyszerUSZConverter = new System.Windows.Forms.ToolStripMenuItem();
            this.menuEgyszeruTeljesBibliaConverter = new System.Windows.Forms.ToolStripMenuItem();
            this.menuReformatusImporter = new System.Windows.Forms.ToolStripMenuItem();
            this.menuLanguage = new System.Windows.Forms.ToolStripMenuItem();
            this.menuLanguageOpen = new System.Windows.Forms.ToolStripMenuItem();
            this.menuLanguageSave = new System.Windows.Forms.ToolStripMenuItem();
            this.panelNavigation = new System.Windows.Forms.Panel();
            this.bPrevPage = new System.Windows.Forms.Button();
            this.tVersName = new System.Windows.Forms.TextBox();
            this.bGo = new System.Windows.Forms.Button();
            this.bNextPage = new System.Windows.Forms.Button();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.tTOC = new System.Windows.Forms.TreeView();
            this.tMain = new System.Windows.Forms.RichTextBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.openFileDialogLanguage = new System.Windows.Forms.OpenFileDialog();
            this.menuStrip1.SuspendLayout();
            this.panelNavigation.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuBible,
            this.menuEdit,
            this.menuHistory,
            this.menuTools,
            this.menuLanguage});
            this.menuStrip1.Name = "menuStrip1";
            // 
            // menuBible
            // 
            this.menuBible.Name = "menuBible";
            this.menuBible.Text = "&Bible";
            // 
            // menuEdit
            // 
            this.menuEdit.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuCopy});
            this.menuEdit.Name = "menuEdit";
            this.menuEdit.Text = "&Edit";
            // 
            // menuCopy
            // 
            this.menuCopy.Name = "menuCopy";
            this.menuCopy.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.C)));
            this.menuCopy.Text = "&Copy";
            this.menuCopy.Click += new System.EventHandler(this.menuCopy_Click);
            // 
            // menuHistory
            // 
            this.menuHistory.Name = "menuHistory";
            this.menuHistory.Text = "&History";
            // 
            // menuTools
            // 
            this.menuTools.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuSearch,
            this.menuSettings,
            this.menuExport,
            this.menuNIVConverter,
            this.menuEgyszerUSZConverter,
            this.menuEgyszeruTeljesBibliaConverter,
            this.menuReformatusImporter});
            this.menuTools.Name = "menuTools";
            this.menuTools.Text = "&Tools";
            // 
            // menuSearch
            // 
            this.menuSearch.Name = "menuSearch";
            this.menuSearch.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F)));
            this.menuSearch.Text = "&Search...";
            this.menuSearch.Click += new System.EventHandler(this.menuSearch_Click);
            // 
            // menuSettings
            // 
            this.menuSettings.Name = "menuSettings";
            this.menuSettings.Text = "S&ettings...";
            this.menuSettings.Click += new System.EventHandler(this.menuSettings_Click);
            // 
            // menuExport
            // 
            this.menuExport.Name = "menuExport";
            this.menuExport.Text = "E&xport...";
            this.menuExport.Click += new System.EventHandler(this.menuTool_Click);
            // 
            // menuNIVConverter
            // 
            this.menuNIVConverter.Name = "menuNIVConverter";
            this.menuNIVConverter.Text = "NIV converter...";
            this.menuNIVConverter.Click += new System.EventHandler(this.menuTool_Click);
            // 
            // menuEgyszerUSZConverter
            // 
            this.menuEgyszerUSZConverter.Name = "menuEgyszerUSZConverter";
            this.menuEgyszerUSZConverter.Text = "New Testament converter...";
            this.menuEgyszerUSZConverter.Click += new System.EventHandler(this.menuTool_Click);
            // 
            // menuEgyszeruTeljesBibliaConverter
            // 
            this.menuEgyszeruTeljesBibliaConverter.Name = "menuEgyszeruTeljesBibliaConverter";
            this.menuEgyszeruTeljesBibliaConverter.Text = "Web edition converter...";
            this.menuEgyszeruTeljesBibliaConverter.Click += new System.EventHandler(this.menuTool_Click);
            // 
            // menuReformatusImporter
            // 
            this.menuReformatusImporter.Name = "menuReformatusImporter";
            this.menuReformatusImporter.Text = "Reformed edition importer...";
            this.menuReformatusImporter.Click += new System.EventHandler(this.menuTool_Click);
            // 
            // menuLanguage
            // 
            this.menuLanguage.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuLanguageOpen,
            this.menuLanguageSave});
            this.menuLanguage.Name = "menuLanguage";
            this.menuLanguage.Text = "&Language";
            // 
            // menuLanguageOpen
            // 
            this.menuLanguageOpen.Name = "menuLanguageOpen";
            this.menuLanguageOpen.Text = "Language...";
            this.menuLanguageOpen.Click += new System.EventHandler(this.menuLanguageOpen_Click);
            // 
            // menuLanguageSave
            // 
            this.menuLanguageSave.Name = "menuLanguageSave";
            this.menuLanguageSave.Text = "Save language file";
            this.menuLanguageSave.Click += new System.EventHandler(this.menuLanguageSave_Click);
            // 
            // panelNavigation
            // 
            this.panelNavigation.Controls.Add(this.bPrevPage);
            this.panelNavigation.Controls.Add(this.tVersName);
            this.panelNavigation.Controls.Add(this.bGo);
            this.panelNavigation.Controls.Add(this.bNextPage);
            this.panelNavigation.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelNavigation.Name = "panelNavigation";
            this.panelNavigation.Size = new System.Drawing.Size(800, 30);
            // 
            // bPrevPage
            // 
            this.bPrevPage.Location = new System.Drawing.Point(3, 3);
            this.bPrevPage.Name = "bPrevPage";
            this.bPrevPage.Size = new System.Drawing.Size(30, 23);
            this.bPrevPage.Text = "<";
            this.toolTip1.SetToolTip(this.bPrevPage, "Previous page");
            this.bPrevPage.Click += new System.EventHandler(this.bPrevPage_Click);
            // 
            // tVersName
            // 
            this.tVersName.Location = new System.Drawing.Point(39, 4);
            this.tVersName.Name = "tVersName";
            this.tVersName.Size = new System.Drawing.Size(150, 20);
            this.tVersName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tVersName_KeyDown);
            // 
            // bGo
            // 
            this.bGo.Location = new System.Drawing.Point(195, 3);
            this.bGo.Name = "bGo";
            this.bGo.Size = new System.Drawing.Size(40, 23);
            this.bGo.Text = "Go";
            this.bGo.Click += new System.EventHandler(this.bGo_Click);
            // 
            // bNextPage
            // 
            this.bNextPage.Location = new System.Drawing.Point(241, 3);
            this.bNextPage.Name = "bNextPage";
            this.bNextPage.Size = new System.Drawing.Size(30, 23);
            this.bNextPage.Text = ">";
            this.toolTip1.SetToolTip(this.bNextPage, "Next page");
            this.bNextPage.Click += new System.EventHandler(this.bNextPage_Click);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Panel1.Controls.Add(this.tTOC);
            this.splitContainer1.Panel2.Controls.Add(this.tMain);
            this.splitContainer1.Size = new System.Drawing.Size(800, 506);
            this.splitContainer1.SplitterDistance = 250;
            // 
            // tTOC
            // 
            this.tTOC.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tTOC.HideSelection = false;
            this.tTOC.Name = "tTOC";
            this.tTOC.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.tTOC_NodeMouseClick);
            // 
            // tMain
            // 
            this.tMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tMain.HideSelection = false;
            this.tMain.Name = "tMain";
            this.tMain.ReadOnly = true;
            // 
            // openFileDialogLanguage
            // 
            this.openFileDialogLanguage.Filter = "Language files (*.lng)|*.lng|All files (*.*)|*.*";
            // 
            // FormBiblia
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 560);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.panelNavigation);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "FormBiblia";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Biblia";
            this.Load += new System.EventHandler(this.FormBiblia_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormBiblia_FormClosed);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.panelNavigation.ResumeLayout(false);
            this.panelNavigation.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem menuBible;
        private System.Windows.Forms.ToolStripMenuItem menuEdit;
        private System.Windows.Forms.ToolStripMenuItem menuCopy;
        private System.Windows.Forms.ToolStripMenuItem menuHistory;
        private System.Windows.Forms.ToolStripMenuItem menuTools;
        private System.Windows.Forms.ToolStripMenuItem menuSearch;
        private System.Windows.Forms.ToolStripMenuItem menuSettings;
        private System.Windows.Forms.ToolStripMenuItem menuExport;
        private System.Windows.Forms.ToolStripMenuItem menuNIVConverter;
        private System.Windows.Forms.ToolStripMenuItem menuEgyszerUSZConverter;
        private System.Windows.Forms.ToolStripMenuItem menuEgyszeruTeljesBibliaConverter;
        private System.Windows.Forms.ToolStripMenuItem menuReformatusImporter;
        private System.Windows.Forms.ToolStripMenuItem menuLanguage;
        private System.Windows.Forms.ToolStripMenuItem menuLanguageOpen;
        private System.Windows.Forms.ToolStripMenuItem menuLanguageSave;
        private System.Windows.Forms.Panel panelNavigation;
        private System.Windows.Forms.Button bPrevPage;
        private System.Windows.Forms.TextBox tVersName;
        private System.Windows.Forms.Button bGo;
        private System.Windows.Forms.Button bNextPage;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.TreeView tTOC;
        private System.Windows.Forms.RichTextBox tMain;
        public System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.OpenFileDialog openFileDialogLanguage;
    }
}
