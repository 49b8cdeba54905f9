namespace Biblia
{
    partial class FormSearch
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSearch));
            this.listResults = new System.Windows.Forms.ListBox();
            this.tSearch = new System.Windows.Forms.TextBox();
            this.listVerses = new System.Windows.Forms.ListBox();
            this.label1 = new System.Windows.Forms.Label();
            this.bStart = new System.Windows.Forms.Button();
            this.clbBooks = new System.Windows.Forms.CheckedListBox();
            this.label2 = new System.Windows.Forms.Label();
            this.bJump = new System.Windows.Forms.Button();
            this.cbAutoClose = new System.Windows.Forms.CheckBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.bLetter0 = new System.Windows.Forms.Button();
            this.NUDSearchWindowSize = new System.Windows.Forms.NumericUpDown();
            this.labelSearchWindowSize = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.Letter1 = new System.Windows.Forms.Button();
            this.progress = new System.Windows.Forms.PictureBox();
            this.timerProgress = new System.Windows.Forms.Timer(this.components);
            this.gLetters = new System.Windows.Forms.Panel();
            this.labelHits = new System.Windows.Forms.Label();
            this.tHitCount = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.NUDSearchWindowSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.progress)).BeginInit();
            this.gLetters.SuspendLayout();
            this.SuspendLayout();
            // 
            // listResults
            // 
            this.listResults.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listResults.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.listResults.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.listResults.FormattingEnabled = true;
            this.listResults.ItemHeight = 14;
            this.listResults.Items.AddRange(new object[] {
            "jkjo",
            "aaa"});
            this.listResults.Location = new System.Drawing.Point(187, 107);
            this.listResults.Name = "listResults";
            this.listResults.Size = new System.Drawing.Size(578, 424);
            this.listResults.TabIndex = 2;
            this.listResults.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.listResults_DrawItem);
            this.listResults.SelectedIndexChanged += new System.EventHandler(this.listResults_SelectedIndexChanged);
            this.listResults.DoubleClick += new System.EventHandler(this.listResults_DoubleClick);
            this.listResults.KeyDown += new System.Windows.Forms.KeyEventHandler(this.listResults_KeyDown);
            this.listResults.MouseMove += new System.Windows.Forms.MouseEventHandler(this.listResults_MouseMove);
            // 
            // tSearch
            // 
            this.tSearch.CharacterCasing = System.Windows.Forms.CharacterCasing.Lower;
            this.tSearch.HideSelection = false;
            this.tSearch.Location = new System.Drawing.Point(187, 31);
            this.tSearch.Name = "tSearch";
            this.tSearch.Size = new System.Drawing.Size(331, 20);
            this.tSearch.TabIndex = 0;
            this.tSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tSearch_KeyDown);
            // 
            // listVerses
            // 
            this.listVerses.FormattingEnabled = true;
            this.listVerses.Location = new System.Drawing.Point(532, 30);
            this.listVerses.Name = "listVerses";
            this.listVerses.Size = new System.Drawing.Size(83, 69);
            this.listVerses.TabIndex = 2;
            this.listVerses.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(184, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(458, 13);
            this.label1.TabIndex = 3;
            this.label1.Text = "Search these words:   ( Character * means 0 or more characters, \"?\" means exactly 1 character)";
            // 
            // bStart
            // 
            this.bStart.Location = new System.Drawing.Point(187, 56);
            this.bStart.Name = "bStart";
            this.bStart.Size = new System.Drawing.Size(63, 23);
            this.bStart.TabIndex = 1;
            this.bStart.Text = "&Start";
            this.bStart.UseVisualStyleBackColor = true;
            this.bStart.Click += new System.EventHandler(this.bStart_Click);
            // 
            // clbBooks
            // 
            this.clbBooks.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.clbBooks.CheckOnClick = true;
            this.clbBooks.ColumnWidth = 63;
            this.clbBooks.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.clbBooks.FormattingEnabled = true;
            this.clbBooks.Location = new System.Drawing.Point(7, 31);
            this.clbBooks.MultiColumn = true;
            this.clbBooks.Name = "clbBooks";
            this.clbBooks.Size = new System.Drawing.Size(174, 498);
            this.clbBooks.TabIndex = 5;
            this.clbBooks.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.clbBooks_ItemCheck);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(4, 15);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(55, 13);
            this.label2.TabIndex = 7;
            this.label2.Text = "Search in:";
            // 
            // bJump
            // 
            this.bJump.Location = new System.Drawing.Point(621, 30);
            this.bJump.Name = "bJump";
            this.bJump.Size = new System.Drawing.Size(77, 33);
            this.bJump.TabIndex = 3;
            this.bJump.Text = "&Jump";
            this.bJump.UseVisualStyleBackColor = true;
            this.bJump.Click += new System.EventHandler(this.bJump_Click);
            // 
            // cbAutoClose
            // 
            this.cbAutoClose.AutoSize = true;
            this.cbAutoClose.Location = new System.Drawing.Point(621, 80);
            this.cbAutoClose.Name = "cbAutoClose";
            this.cbAutoClose.Size = new System.Drawing.Size(77, 17);
            this.cbAutoClose.TabIndex = 4;
            this.cbAutoClose.Text = "&Auto Close";
            this.cbAutoClose.UseVisualStyleBackColor = true;
            this.cbAutoClose.CheckedChanged += new System.EventHandler(this.cbAutoClose_CheckedChanged);
            // 
            // toolTip1
            // 
            this.toolTip1.AutoPopDelay = 10000;
            this.toolTip1.InitialDelay = 500;
            this.toolTip1.ReshowDelay = 100;
            // 
            // bLetter0
            // 
            this.bLetter0.Location = new System.Drawing.Point(0, 0);
            this.bLetter0.Name = "bLetter0";
            this.bLetter0.Size = new System.Drawing.Size(14, 23);
            this.bLetter0.TabIndex = 2;
            this.bLetter0.Text = "*";
            this.toolTip1.SetToolTip(this.bLetter0, "Wildcard * matches one or more characters.   ALT+W   or  CTRL+W");
            this.bLetter0.UseVisualStyleBackColor = true;
            this.bLetter0.Click += new System.EventHandler(this.bLetter_Click);
            // 
            // NUDSearchWindowSize
            // 
            this.NUDSearchWindowSize.Location = new System.Drawing.Point(433, 85);
            this.NUDSearchWindowSize.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.NUDSearchWindowSize.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.NUDSearchWindowSize.Name = "NUDSearchWindowSize";
            this.NUDSearchWindowSize.Size = new System.Drawing.Size(40, 20);
            this.NUDSearchWindowSize.TabIndex = 13;
            this.toolTip1.SetToolTip(this.NUDSearchWindowSize, "Words above must be found within this distance [ verses ]");
            this.NUDSearchWindowSize.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // labelSearchWindowSize
            // 
            this.labelSearchWindowSize.AutoSize = true;
            this.labelSearchWindowSize.Location = new System.Drawing.Point(323, 88);
            this.labelSearchWindowSize.Name = "labelSearchWindowSize";
            this.labelSearchWindowSize.Size = new System.Drawing.Size(104, 13);
            this.labelSearchWindowSize.TabIndex = 14;
            this.labelSearchWindowSize.Text = "Search window size:";
            this.toolTip1.SetToolTip(this.labelSearchWindowSize, "Words above must be found within this distance [ verses ]");
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(479, 88);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(38, 13);
            this.label3.TabIndex = 15;
            this.label3.Text = "verses";
            this.toolTip1.SetToolTip(this.label3, "Words above must be found within this distance [ verses ]");
            // 
            // Letter1
            // 
            this.Letter1.Location = new System.Drawing.Point(14, 0);
            this.Letter1.Name = "Letter1";
            this.Letter1.Size = new System.Drawing.Size(14, 23);
            this.Letter1.TabIndex = 3;
            this.Letter1.Text = "?";
            this.toolTip1.SetToolTip(this.Letter1, "Questionmark ? - matches exactly one character");
            this.Letter1.UseVisualStyleBackColor = true;
            this.Letter1.Click += new System.EventHandler(this.bLetter_Click);
            // 
            // progress
            // 
            this.progress.BackColor = System.Drawing.Color.Blue;
            this.progress.Location = new System.Drawing.Point(187, 80);
            this.progress.Name = "progress";
            this.progress.Size = new System.Drawing.Size(63, 5);
            this.progress.TabIndex = 8;
            this.progress.TabStop = false;
            // 
            // timerProgress
            // 
            this.timerProgress.Interval = 200;
            this.timerProgress.Tick += new System.EventHandler(this.timerProgress_Tick);
            // 
            // gLetters
            // 
            this.gLetters.Controls.Add(this.Letter1);
            this.gLetters.Controls.Add(this.bLetter0);
            this.gLetters.Location = new System.Drawing.Point(256, 56);
            this.gLetters.Name = "gLetters";
            this.gLetters.Size = new System.Drawing.Size(262, 23);
            this.gLetters.TabIndex = 10;
            this.gLetters.Visible = false;
            // 
            // labelHits
            // 
            this.labelHits.AutoSize = true;
            this.labelHits.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelHits.Location = new System.Drawing.Point(184, 88);
            this.labelHits.Name = "labelHits";
            this.labelHits.Size = new System.Drawing.Size(33, 13);
            this.labelHits.TabIndex = 11;
            this.labelHits.Text = "Hits:";
            // 
            // tHitCount
            // 
            this.tHitCount.BackColor = System.Drawing.SystemColors.Control;
            this.tHitCount.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tHitCount.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.tHitCount.Location = new System.Drawing.Point(256, 88);
            this.tHitCount.Name = "tHitCount";
            this.tHitCount.Size = new System.Drawing.Size(152, 13);
            this.tHitCount.TabIndex = 12;
            this.tHitCount.Text = "0";
            // 
            // FormSearch
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(772, 533);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.labelSearchWindowSize);
            this.Controls.Add(this.NUDSearchWindowSize);
            this.Controls.Add(this.tHitCount);
            this.Controls.Add(this.labelHits);
            this.Controls.Add(this.gLetters);
            this.Controls.Add(this.progress);
            this.Controls.Add(this.cbAutoClose);
            this.Controls.Add(this.bJump);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.clbBooks);
            this.Controls.Add(this.bStart);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.listVerses);
            this.Controls.Add(this.tSearch);
            this.Controls.Add(this.listResults);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "FormSearch";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Search";
            this.Activated += new System.EventHandler(this.FormSearch_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormSearch_FormClosing);
            this.ResizeEnd += new System.EventHandler(this.FormSearch_ResizeEnd);
            this.VisibleChanged += new System.EventHandler(this.FormSearch_VisibleChanged);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormSearch_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.NUDSearchWindowSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.progress)).EndInit();
            this.gLetters.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ListBox listResults;
        private System.Windows.Forms.TextBox tSearch;
        private System.Windows.Forms.ListBox listVerses;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button bStart;
        private System.Windows.Forms.CheckedListBox clbBooks;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button bJump;
        private System.Windows.Forms.CheckBox cbAutoClose;
        private System.Windows.Forms.PictureBox progress;
        private System.Windows.Forms.Timer timerProgress;
        private System.Windows.Forms.Panel gLetters;
        private System.Windows.Forms.Button bLetter0;
        private System.Windows.Forms.Label labelHits;
        private System.Windows.Forms.TextBox tHitCount;
        public System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.NumericUpDown NUDSearchWindowSize;
        private System.Windows.Forms.Label labelSearchWindowSize;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button Letter1;
    }
}
