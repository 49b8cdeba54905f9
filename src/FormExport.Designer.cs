namespace Biblia
{
    partial class FormExport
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormExport));
            this.labelInputBible = new System.Windows.Forms.Label();
            this.bExportTo = new System.Windows.Forms.Button();
            this.tBeginning = new System.Windows.Forms.TextBox();
            this.labelChapter = new System.Windows.Forms.Label();
            this.labelSubChapter = new System.Windows.Forms.Label();
            this.labelVersName = new System.Windows.Forms.Label();
            this.labelVersText = new System.Windows.Forms.Label();
            this.labelcomment = new System.Windows.Forms.Label();
            this.labelLinks = new System.Windows.Forms.Label();
            this.tMainFormatter = new System.Windows.Forms.TextBox();
            this.labelBookTitle = new System.Windows.Forms.Label();
            this.tBookTitle = new System.Windows.Forms.TextBox();
            this.tChapter = new System.Windows.Forms.TextBox();
            this.tSubChapter = new System.Windows.Forms.TextBox();
            this.tVersName = new System.Windows.Forms.TextBox();
            this.tVersText = new System.Windows.Forms.TextBox();
            this.tComment = new System.Windows.Forms.TextBox();
            this.tLink = new System.Windows.Forms.TextBox();
            this.tVersIndex = new System.Windows.Forms.TextBox();
            this.labelVersIndex = new System.Windows.Forms.Label();
            this.tOneLinkFormat = new System.Windows.Forms.TextBox();
            this.tSeparatorFrom = new System.Windows.Forms.TextBox();
            this.tSeparatorTo = new System.Windows.Forms.TextBox();
            this.gSettings = new System.Windows.Forms.GroupBox();
            this.labelVersNameFormat = new System.Windows.Forms.Label();
            this.tVersNameFormat = new System.Windows.Forms.TextBox();
            this.labelHorizontalLine1 = new System.Windows.Forms.Label();
            this.labelTOCAfter = new System.Windows.Forms.Label();
            this.cTOC = new System.Windows.Forms.CheckBox();
            this.tTOCchapter = new System.Windows.Forms.TextBox();
            this.labelTOCChapters = new System.Windows.Forms.Label();
            this.tTOCbook = new System.Windows.Forms.TextBox();
            this.labelTOCBooks = new System.Windows.Forms.Label();
            this.tAfterTOC = new System.Windows.Forms.TextBox();
            this.labelHorizontalLine3 = new System.Windows.Forms.Label();
            this.labelHorizontalLine2 = new System.Windows.Forms.Label();
            this.tEnding = new System.Windows.Forms.TextBox();
            this.labelEOF = new System.Windows.Forms.Label();
            this.labelSettingsIO = new System.Windows.Forms.Label();
            this.bSaveSettings = new System.Windows.Forms.Button();
            this.bOpenSettings = new System.Windows.Forms.Button();
            this.labelFromToSeparator = new System.Windows.Forms.Label();
            this.tLineBreakString = new System.Windows.Forms.TextBox();
            this.labelReplaceLinebreaks = new System.Windows.Forms.Label();
            this.cVersNameRemoveAccents = new System.Windows.Forms.CheckBox();
            this.cUseHtmlCodes = new System.Windows.Forms.CheckBox();
            this.labelPartFormatters = new System.Windows.Forms.Label();
            this.labelBeginningOfExportFile = new System.Windows.Forms.Label();
            this.labelBibleVersMainFormatter = new System.Windows.Forms.Label();
            this.labelSingleLinksSeparator = new System.Windows.Forms.Label();
            this.labelLinksOneLinkFormat = new System.Windows.Forms.Label();
            this.gOutput = new System.Windows.Forms.GroupBox();
            this.cAutoPreview = new System.Windows.Forms.CheckBox();
            this.labelPreview = new System.Windows.Forms.Label();
            this.bRefreshPreview = new System.Windows.Forms.Button();
            this.tPreview = new System.Windows.Forms.TextBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.bInputBibleBrowse = new System.Windows.Forms.Button();
            this.openFileDialogSettings = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialogSettings = new System.Windows.Forms.SaveFileDialog();
            this.openFileDialogInputBible = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialogExportTo = new System.Windows.Forms.SaveFileDialog();
            this.labelTopInfo = new System.Windows.Forms.Label();
            this.tInput = new System.Windows.Forms.TextBox();
            this.gSettings.SuspendLayout();
            this.gOutput.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelInputBible
            // 
            this.labelInputBible.AutoSize = true;
            this.labelInputBible.Location = new System.Drawing.Point(475, 12);
            this.labelInputBible.Name = "labelInputBible";
            this.labelInputBible.Size = new System.Drawing.Size(59, 13);
            this.labelInputBible.TabIndex = 0;
            this.labelInputBible.Text = "Input bible:";
            // 
            // bExportTo
            // 
            this.bExportTo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bExportTo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.bExportTo.Image = global::Biblia.Properties.Resources.arrow_right_green;
            this.bExportTo.ImageAlign = System.Drawing.ContentAlignment.BottomRight;
            this.bExportTo.Location = new System.Drawing.Point(749, 17);
            this.bExportTo.Name = "bExportTo";
            this.bExportTo.Size = new System.Drawing.Size(139, 23);
            this.bExportTo.TabIndex = 4;
            this.bExportTo.Text = "Export to ...";
            this.toolTip1.SetToolTip(this.bExportTo, "Export bible to an output-file");
            this.bExportTo.UseVisualStyleBackColor = true;
            this.bExportTo.Click += new System.EventHandler(this.bExportTo_Click);
            // 
            // tBeginning
            // 
            this.tBeginning.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tBeginning.Location = new System.Drawing.Point(158, 54);
            this.tBeginning.Name = "tBeginning";
            this.tBeginning.Size = new System.Drawing.Size(726, 20);
            this.tBeginning.TabIndex = 7;
            this.tBeginning.Text = "<meta http-equiv=\\\"content-type\\\" content=\\\"text/html; charset=utf-8\\\" />\\r\\n<html><b" +
    "ody><h1>{0}</h1>\\r\\n\\r\\n<br /><h4>Tartalom</h4>";
            // 
            // labelChapter
            // 
            this.labelChapter.AutoSize = true;
            this.labelChapter.Location = new System.Drawing.Point(6, 232);
            this.labelChapter.Name = "labelChapter";
            this.labelChapter.Size = new System.Drawing.Size(62, 13);
            this.labelChapter.TabIndex = 11;
            this.labelChapter.Text = "[2] Chapter:";
            // 
            // labelSubChapter
            // 
            this.labelSubChapter.AutoSize = true;
            this.labelSubChapter.Location = new System.Drawing.Point(6, 255);
            this.labelSubChapter.Name = "labelSubChapter";
            this.labelSubChapter.Size = new System.Drawing.Size(81, 13);
            this.labelSubChapter.TabIndex = 13;
            this.labelSubChapter.Text = "[3] SubChapter:";
            // 
            // labelVersName
            // 
            this.labelVersName.AutoSize = true;
            this.labelVersName.Location = new System.Drawing.Point(6, 278);
            this.labelVersName.Name = "labelVersName";
            this.labelVersName.Size = new System.Drawing.Size(74, 13);
            this.labelVersName.TabIndex = 15;
            this.labelVersName.Text = "[4] VersName:";
            // 
            // labelVersText
            // 
            this.labelVersText.AutoSize = true;
            this.labelVersText.Location = new System.Drawing.Point(6, 301);
            this.labelVersText.Name = "labelVersText";
            this.labelVersText.Size = new System.Drawing.Size(67, 13);
            this.labelVersText.TabIndex = 17;
            this.labelVersText.Text = "[5] VersText:";
            // 
            // labelcomment
            // 
            this.labelcomment.AutoSize = true;
            this.labelcomment.Location = new System.Drawing.Point(6, 325);
            this.labelcomment.Name = "labelcomment";
            this.labelcomment.Size = new System.Drawing.Size(69, 13);
            this.labelcomment.TabIndex = 19;
            this.labelcomment.Text = "[6] Comment:";
            // 
            // labelLinks
            // 
            this.labelLinks.AutoSize = true;
            this.labelLinks.Location = new System.Drawing.Point(6, 347);
            this.labelLinks.Name = "labelLinks";
            this.labelLinks.Size = new System.Drawing.Size(50, 13);
            this.labelLinks.TabIndex = 21;
            this.labelLinks.Text = "[7] Links:";
            // 
            // tMainFormatter
            // 
            this.tMainFormatter.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tMainFormatter.Location = new System.Drawing.Point(158, 122);
            this.tMainFormatter.Name = "tMainFormatter";
            this.tMainFormatter.Size = new System.Drawing.Size(316, 20);
            this.tMainFormatter.TabIndex = 22;
            this.tMainFormatter.Text = "[0][1][2][3][4][5][6][7]<br />\\r\\n";
            // 
            // labelBookTitle
            // 
            this.labelBookTitle.AutoSize = true;
            this.labelBookTitle.Location = new System.Drawing.Point(6, 209);
            this.labelBookTitle.Name = "labelBookTitle";
            this.labelBookTitle.Size = new System.Drawing.Size(73, 13);
            this.labelBookTitle.TabIndex = 23;
            this.labelBookTitle.Text = "[1] Book Title:";
            // 
            // tBookTitle
            // 
            this.tBookTitle.Location = new System.Drawing.Point(109, 206);
            this.tBookTitle.Name = "tBookTitle";
            this.tBookTitle.Size = new System.Drawing.Size(530, 20);
            this.tBookTitle.TabIndex = 24;
            this.tBookTitle.Text = "<br /><mbp:pagebreak /><h2>{0}</h2>";
            // 
            // tChapter
            // 
            this.tChapter.Location = new System.Drawing.Point(109, 229);
            this.tChapter.Name = "tChapter";
            this.tChapter.Size = new System.Drawing.Size(530, 20);
            this.tChapter.TabIndex = 25;
            this.tChapter.Text = "<br /><h3>{0}</h3>";
            // 
            // tSubChapter
            // 
            this.tSubChapter.Location = new System.Drawing.Point(109, 252);
            this.tSubChapter.Name = "tSubChapter";
            this.tSubChapter.Size = new System.Drawing.Size(530, 20);
            this.tSubChapter.TabIndex = 26;
            this.tSubChapter.Text = "<h4>{0}</h4>";
            // 
            // tVersName
            // 
            this.tVersName.Location = new System.Drawing.Point(109, 275);
            this.tVersName.Name = "tVersName";
            this.tVersName.Size = new System.Drawing.Size(386, 20);
            this.tVersName.TabIndex = 27;
            this.tVersName.Text = "\\r\\n<small>{0} </small>";
            // 
            // tVersText
            // 
            this.tVersText.Location = new System.Drawing.Point(109, 298);
            this.tVersText.Name = "tVersText";
            this.tVersText.Size = new System.Drawing.Size(530, 20);
            this.tVersText.TabIndex = 28;
            this.tVersText.Text = "{0}";
            // 
            // tComment
            // 
            this.tComment.Location = new System.Drawing.Point(109, 321);
            this.tComment.Name = "tComment";
            this.tComment.Size = new System.Drawing.Size(530, 20);
            this.tComment.TabIndex = 29;
            this.tComment.Text = "\\r\\n<blockquote><small><i>{0}</small></i></blockquote>";
            // 
            // tLink
            // 
            this.tLink.Location = new System.Drawing.Point(109, 343);
            this.tLink.Name = "tLink";
            this.tLink.Size = new System.Drawing.Size(174, 20);
            this.tLink.TabIndex = 30;
            this.tLink.Text = "\\r\\n<blockquote><small><i>{0}</small></i></blockquote>";
            // 
            // tVersIndex
            // 
            this.tVersIndex.Location = new System.Drawing.Point(109, 183);
            this.tVersIndex.Name = "tVersIndex";
            this.tVersIndex.Size = new System.Drawing.Size(530, 20);
            this.tVersIndex.TabIndex = 31;
            this.tVersIndex.Text = "<a name=\\\"{0}\\\" />";
            // 
            // labelVersIndex
            // 
            this.labelVersIndex.AutoSize = true;
            this.labelVersIndex.Location = new System.Drawing.Point(6, 186);
            this.labelVersIndex.Name = "labelVersIndex";
            this.labelVersIndex.Size = new System.Drawing.Size(72, 13);
            this.labelVersIndex.TabIndex = 32;
            this.labelVersIndex.Text = "[0] VersIndex:";
            // 
            // tOneLinkFormat
            // 
            this.tOneLinkFormat.Location = new System.Drawing.Point(398, 343);
            this.tOneLinkFormat.Name = "tOneLinkFormat";
            this.tOneLinkFormat.Size = new System.Drawing.Size(144, 20);
            this.tOneLinkFormat.TabIndex = 34;
            this.tOneLinkFormat.Text = "<a href=\\\"#{1}\\\">{2}</a>";
            // 
            // tSeparatorFrom
            // 
            this.tSeparatorFrom.Location = new System.Drawing.Point(685, 343);
            this.tSeparatorFrom.Name = "tSeparatorFrom";
            this.tSeparatorFrom.Size = new System.Drawing.Size(35, 20);
            this.tSeparatorFrom.TabIndex = 36;
            this.tSeparatorFrom.Text = " ; ";
            // 
            // tSeparatorTo
            // 
            this.tSeparatorTo.Location = new System.Drawing.Point(849, 343);
            this.tSeparatorTo.Name = "tSeparatorTo";
            this.tSeparatorTo.Size = new System.Drawing.Size(35, 20);
            this.tSeparatorTo.TabIndex = 38;
            this.tSeparatorTo.Text = " - ";
            // 
            // gSettings
            // 
            this.gSettings.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gSettings.Controls.Add(this.labelVersNameFormat);
            this.gSettings.Controls.Add(this.tVersNameFormat);
            this.gSettings.Controls.Add(this.labelHorizontalLine1);
            this.gSettings.Controls.Add(this.labelTOCAfter);
            this.gSettings.Controls.Add(this.cTOC);
            this.gSettings.Controls.Add(this.tTOCchapter);
            this.gSettings.Controls.Add(this.labelTOCChapters);
            this.gSettings.Controls.Add(this.tTOCbook);
            this.gSettings.Controls.Add(this.labelTOCBooks);
            this.gSettings.Controls.Add(this.tAfterTOC);
            this.gSettings.Controls.Add(this.labelHorizontalLine3);
            this.gSettings.Controls.Add(this.labelHorizontalLine2);
            this.gSettings.Controls.Add(this.tEnding);
            this.gSettings.Controls.Add(this.labelEOF);
            this.gSettings.Controls.Add(this.labelSettingsIO);
            this.gSettings.Controls.Add(this.bSaveSettings);
            this.gSettings.Controls.Add(this.bOpenSettings);
            this.gSettings.Controls.Add(this.labelFromToSeparator);
            this.gSettings.Controls.Add(this.tLineBreakString);
            this.gSettings.Controls.Add(this.labelReplaceLinebreaks);
            this.gSettings.Controls.Add(this.cVersNameRemoveAccents);
            this.gSettings.Controls.Add(this.cUseHtmlCodes);
            this.gSettings.Controls.Add(this.labelPartFormatters);
            this.gSettings.Controls.Add(this.labelBeginningOfExportFile);
            this.gSettings.Controls.Add(this.tSeparatorTo);
            this.gSettings.Controls.Add(this.tBeginning);
            this.gSettings.Controls.Add(this.labelBibleVersMainFormatter);
            this.gSettings.Controls.Add(this.tSeparatorFrom);
            this.gSettings.Controls.Add(this.labelChapter);
            this.gSettings.Controls.Add(this.labelSingleLinksSeparator);
            this.gSettings.Controls.Add(this.labelSubChapter);
            this.gSettings.Controls.Add(this.tOneLinkFormat);
            this.gSettings.Controls.Add(this.labelVersName);
            this.gSettings.Controls.Add(this.labelLinksOneLinkFormat);
            this.gSettings.Controls.Add(this.labelVersText);
            this.gSettings.Controls.Add(this.labelVersIndex);
            this.gSettings.Controls.Add(this.labelcomment);
            this.gSettings.Controls.Add(this.tVersIndex);
            this.gSettings.Controls.Add(this.labelLinks);
            this.gSettings.Controls.Add(this.tLink);
            this.gSettings.Controls.Add(this.tMainFormatter);
            this.gSettings.Controls.Add(this.tComment);
            this.gSettings.Controls.Add(this.labelBookTitle);
            this.gSettings.Controls.Add(this.tVersText);
            this.gSettings.Controls.Add(this.tBookTitle);
            this.gSettings.Controls.Add(this.tVersName);
            this.gSettings.Controls.Add(this.tChapter);
            this.gSettings.Controls.Add(this.tSubChapter);
            this.gSettings.Location = new System.Drawing.Point(12, 32);
            this.gSettings.Name = "gSettings";
            this.gSettings.Size = new System.Drawing.Size(894, 406);
            this.gSettings.TabIndex = 39;
            this.gSettings.TabStop = false;
            this.gSettings.Text = "Settings";
            // 
            // labelVersNameFormat
            // 
            this.labelVersNameFormat.Image = global::Biblia.Properties.Resources.information;
            this.labelVersNameFormat.ImageAlign = System.Drawing.ContentAlignment.BottomRight;
            this.labelVersNameFormat.Location = new System.Drawing.Point(501, 277);
            this.labelVersNameFormat.Name = "labelVersNameFormat";
            this.labelVersNameFormat.Size = new System.Drawing.Size(75, 19);
            this.labelVersNameFormat.TabIndex = 65;
            this.labelVersNameFormat.Text = "Format:";
            this.toolTip1.SetToolTip(this.labelVersNameFormat, "Versname Format: Use versname \'1 Jn 2:3\' to show the desired format. These are th" +
        "e placeholders: \'1\',\'Jn\',\'2\',\'3\'. They will be replaced with the values.");
            // 
            // tVersNameFormat
            // 
            this.tVersNameFormat.Location = new System.Drawing.Point(577, 274);
            this.tVersNameFormat.Name = "tVersNameFormat";
            this.tVersNameFormat.Size = new System.Drawing.Size(104, 20);
            this.tVersNameFormat.TabIndex = 63;
            this.tVersNameFormat.Text = "1Jn.2.3";
            // 
            // labelHorizontalLine1
            // 
            this.labelHorizontalLine1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelHorizontalLine1.BackColor = System.Drawing.Color.DimGray;
            this.labelHorizontalLine1.Location = new System.Drawing.Point(10, 111);
            this.labelHorizontalLine1.Name = "labelHorizontalLine1";
            this.labelHorizontalLine1.Size = new System.Drawing.Size(873, 1);
            this.labelHorizontalLine1.TabIndex = 62;
            // 
            // labelTOCAfter
            // 
            this.labelTOCAfter.AutoSize = true;
            this.labelTOCAfter.Location = new System.Drawing.Point(663, 82);
            this.labelTOCAfter.Name = "labelTOCAfter";
            this.labelTOCAfter.Size = new System.Drawing.Size(57, 13);
            this.labelTOCAfter.TabIndex = 61;
            this.labelTOCAfter.Text = "After TOC:";
            this.toolTip1.SetToolTip(this.labelTOCAfter, "After table of contents:");
            // 
            // cTOC
            // 
            this.cTOC.AutoSize = true;
            this.cTOC.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cTOC.Checked = true;
            this.cTOC.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cTOC.Location = new System.Drawing.Point(4, 83);
            this.cTOC.Name = "cTOC";
            this.cTOC.Size = new System.Drawing.Size(110, 17);
            this.cTOC.TabIndex = 60;
            this.cTOC.Text = "Table of Contents";
            this.cTOC.UseVisualStyleBackColor = true;
            // 
            // tTOCchapter
            // 
            this.tTOCchapter.Location = new System.Drawing.Point(478, 79);
            this.tTOCchapter.Name = "tTOCchapter";
            this.tTOCchapter.Size = new System.Drawing.Size(182, 20);
            this.tTOCchapter.TabIndex = 59;
            this.tTOCchapter.Text = " <a href=\\\"#{0}\\\">{2}</a>";
            // 
            // labelTOCChapters
            // 
            this.labelTOCChapters.Image = global::Biblia.Properties.Resources.information;
            this.labelTOCChapters.ImageAlign = System.Drawing.ContentAlignment.BottomRight;
            this.labelTOCChapters.Location = new System.Drawing.Point(395, 83);
            this.labelTOCChapters.Name = "labelTOCChapters";
            this.labelTOCChapters.Size = new System.Drawing.Size(79, 19);
            this.labelTOCChapters.TabIndex = 58;
            this.labelTOCChapters.Text = "Chapters:";
            this.toolTip1.SetToolTip(this.labelTOCChapters, "This is for Chapter #2, Chapter #3 ... within every book. Placeholders: {0}=Vers" +
        "Index, {1}=ChapterName, {2}=ChapterNumber");
            // 
            // tTOCbook
            // 
            this.tTOCbook.Location = new System.Drawing.Point(224, 79);
            this.tTOCbook.Name = "tTOCbook";
            this.tTOCbook.Size = new System.Drawing.Size(169, 20);
            this.tTOCbook.TabIndex = 57;
            this.tTOCbook.Text = "\\r\\n<br /><a href=\\\"#{0}\\\">{2}</a>";
            // 
            // labelTOCBooks
            // 
            this.labelTOCBooks.Image = global::Biblia.Properties.Resources.information;
            this.labelTOCBooks.ImageAlign = System.Drawing.ContentAlignment.BottomRight;
            this.labelTOCBooks.Location = new System.Drawing.Point(120, 83);
            this.labelTOCBooks.Name = "labelTOCBooks";
            this.labelTOCBooks.Size = new System.Drawing.Size(98, 19);
            this.labelTOCBooks.TabIndex = 56;
            this.labelTOCBooks.Text = "TOC-Books:";
            this.toolTip1.SetToolTip(this.labelTOCBooks, "This is for every book\'s 1st chapter.  Placeholders: {0}=VersIndex, {1}=BookName," +
        " {2}=ChapterName, {3}=BookIndex");
            // 
            // tAfterTOC
            // 
            this.tAfterTOC.Location = new System.Drawing.Point(726, 79);
            this.tAfterTOC.Name = "tAfterTOC";
            this.tAfterTOC.Size = new System.Drawing.Size(157, 20);
            this.tAfterTOC.TabIndex = 55;
            this.tAfterTOC.Text = "\\r\\n<br /><hr /><mbp:pagebreak />\\r\\n\\r\\n";
            // 
            // labelHorizontalLine3
            // 
            this.labelHorizontalLine3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelHorizontalLine3.BackColor = System.Drawing.Color.DimGray;
            this.labelHorizontalLine3.Location = new System.Drawing.Point(10, 370);
            this.labelHorizontalLine3.Name = "labelHorizontalLine3";
            this.labelHorizontalLine3.Size = new System.Drawing.Size(873, 1);
            this.labelHorizontalLine3.TabIndex = 53;
            // 
            // labelHorizontalLine2
            // 
            this.labelHorizontalLine2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelHorizontalLine2.BackColor = System.Drawing.Color.DimGray;
            this.labelHorizontalLine2.Location = new System.Drawing.Point(10, 150);
            this.labelHorizontalLine2.Name = "labelHorizontalLine2";
            this.labelHorizontalLine2.Size = new System.Drawing.Size(873, 1);
            this.labelHorizontalLine2.TabIndex = 52;
            // 
            // tEnding
            // 
            this.tEnding.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tEnding.Location = new System.Drawing.Point(69, 378);
            this.tEnding.Name = "tEnding";
            this.tEnding.Size = new System.Drawing.Size(815, 20);
            this.tEnding.TabIndex = 51;
            this.tEnding.Text = "<hr /><hr />";
            // 
            // labelEOF
            // 
            this.labelEOF.AutoSize = true;
            this.labelEOF.Location = new System.Drawing.Point(6, 381);
            this.labelEOF.Name = "labelEOF";
            this.labelEOF.Size = new System.Drawing.Size(57, 13);
            this.labelEOF.TabIndex = 50;
            this.labelEOF.Text = "End of file:";
            // 
            // labelSettingsIO
            // 
            this.labelSettingsIO.AutoSize = true;
            this.labelSettingsIO.Location = new System.Drawing.Point(89, 25);
            this.labelSettingsIO.Name = "labelSettingsIO";
            this.labelSettingsIO.Size = new System.Drawing.Size(80, 13);
            this.labelSettingsIO.TabIndex = 49;
            this.labelSettingsIO.Text = "Default settings";
            // 
            // bSaveSettings
            // 
            this.bSaveSettings.Image = global::Biblia.Properties.Resources.save;
            this.bSaveSettings.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.bSaveSettings.Location = new System.Drawing.Point(43, 19);
            this.bSaveSettings.Name = "bSaveSettings";
            this.bSaveSettings.Size = new System.Drawing.Size(28, 24);
            this.bSaveSettings.TabIndex = 48;
            this.toolTip1.SetToolTip(this.bSaveSettings, "Save settings as ...");
            this.bSaveSettings.UseVisualStyleBackColor = true;
            this.bSaveSettings.Click += new System.EventHandler(this.bSaveSettings_Click);
            // 
            // bOpenSettings
            // 
            this.bOpenSettings.Image = global::Biblia.Properties.Resources.open;
            this.bOpenSettings.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.bOpenSettings.Location = new System.Drawing.Point(9, 19);
            this.bOpenSettings.Name = "bOpenSettings";
            this.bOpenSettings.Size = new System.Drawing.Size(28, 24);
            this.bOpenSettings.TabIndex = 47;
            this.toolTip1.SetToolTip(this.bOpenSettings, "Load settings from file");
            this.bOpenSettings.UseVisualStyleBackColor = true;
            this.bOpenSettings.Click += new System.EventHandler(this.bOpenSettings_Click);
            // 
            // labelFromToSeparator
            // 
            this.labelFromToSeparator.Image = global::Biblia.Properties.Resources.information;
            this.labelFromToSeparator.ImageAlign = System.Drawing.ContentAlignment.BottomRight;
            this.labelFromToSeparator.Location = new System.Drawing.Point(731, 346);
            this.labelFromToSeparator.Name = "labelFromToSeparator";
            this.labelFromToSeparator.Size = new System.Drawing.Size(111, 19);
            this.labelFromToSeparator.TabIndex = 46;
            this.labelFromToSeparator.Text = "From-to links sep.:";
            this.toolTip1.SetToolTip(this.labelFromToSeparator, "This will be between From-To verslinks: Jn4.5-17");
            // 
            // tLineBreakString
            // 
            this.tLineBreakString.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tLineBreakString.Location = new System.Drawing.Point(839, 123);
            this.tLineBreakString.Name = "tLineBreakString";
            this.tLineBreakString.Size = new System.Drawing.Size(45, 20);
            this.tLineBreakString.TabIndex = 45;
            this.tLineBreakString.Text = "<br />";
            // 
            // labelReplaceLinebreaks
            // 
            this.labelReplaceLinebreaks.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelReplaceLinebreaks.AutoSize = true;
            this.labelReplaceLinebreaks.Location = new System.Drawing.Point(672, 126);
            this.labelReplaceLinebreaks.Name = "labelReplaceLinebreaks";
            this.labelReplaceLinebreaks.Size = new System.Drawing.Size(161, 13);
            this.labelReplaceLinebreaks.TabIndex = 44;
            this.labelReplaceLinebreaks.Text = "Replace Linebreakchar \'@\' with:";
            // 
            // cVersNameRemoveAccents
            // 
            this.cVersNameRemoveAccents.AutoSize = true;
            this.cVersNameRemoveAccents.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cVersNameRemoveAccents.Checked = true;
            this.cVersNameRemoveAccents.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cVersNameRemoveAccents.Location = new System.Drawing.Point(687, 275);
            this.cVersNameRemoveAccents.Name = "cVersNameRemoveAccents";
            this.cVersNameRemoveAccents.Size = new System.Drawing.Size(143, 17);
            this.cVersNameRemoveAccents.TabIndex = 41;
            this.cVersNameRemoveAccents.Text = "Remove accents (áéó...)";
            this.cVersNameRemoveAccents.UseVisualStyleBackColor = true;
            // 
            // cUseHtmlCodes
            // 
            this.cUseHtmlCodes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cUseHtmlCodes.AutoSize = true;
            this.cUseHtmlCodes.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cUseHtmlCodes.Location = new System.Drawing.Point(517, 125);
            this.cUseHtmlCodes.Name = "cUseHtmlCodes";
            this.cUseHtmlCodes.Size = new System.Drawing.Size(101, 17);
            this.cUseHtmlCodes.TabIndex = 40;
            this.cUseHtmlCodes.Text = "Use Html codes";
            this.toolTip1.SetToolTip(this.cUseHtmlCodes, "Use Html codes above ASCII 192.  (e.g.:  Á -> &&#193;  )");
            this.cUseHtmlCodes.UseVisualStyleBackColor = true;
            // 
            // labelPartFormatters
            // 
            this.labelPartFormatters.Image = global::Biblia.Properties.Resources.information;
            this.labelPartFormatters.ImageAlign = System.Drawing.ContentAlignment.BottomRight;
            this.labelPartFormatters.Location = new System.Drawing.Point(6, 161);
            this.labelPartFormatters.Name = "labelPartFormatters";
            this.labelPartFormatters.Size = new System.Drawing.Size(119, 19);
            this.labelPartFormatters.TabIndex = 39;
            this.labelPartFormatters.Text = "Part formatters:";
            this.toolTip1.SetToolTip(this.labelPartFormatters, "Part formatters:  Use: {0} as a placeholder for the exact text.");
            // 
            // labelBeginningOfExportFile
            // 
            this.labelBeginningOfExportFile.Image = global::Biblia.Properties.Resources.information;
            this.labelBeginningOfExportFile.ImageAlign = System.Drawing.ContentAlignment.BottomRight;
            this.labelBeginningOfExportFile.Location = new System.Drawing.Point(6, 57);
            this.labelBeginningOfExportFile.Name = "labelBeginningOfExportFile";
            this.labelBeginningOfExportFile.Size = new System.Drawing.Size(146, 19);
            this.labelBeginningOfExportFile.TabIndex = 6;
            this.labelBeginningOfExportFile.Text = "Beginning of export file:";
            this.toolTip1.SetToolTip(this.labelBeginningOfExportFile, "Beginning of export file:  Placeholders: {0}=Bible Title");
            // 
            // labelBibleVersMainFormatter
            // 
            this.labelBibleVersMainFormatter.Image = global::Biblia.Properties.Resources.information;
            this.labelBibleVersMainFormatter.ImageAlign = System.Drawing.ContentAlignment.BottomRight;
            this.labelBibleVersMainFormatter.Location = new System.Drawing.Point(6, 125);
            this.labelBibleVersMainFormatter.Name = "labelBibleVersMainFormatter";
            this.labelBibleVersMainFormatter.Size = new System.Drawing.Size(146, 19);
            this.labelBibleVersMainFormatter.TabIndex = 9;
            this.labelBibleVersMainFormatter.Text = "Bible vers main formatter:";
            this.toolTip1.SetToolTip(this.labelBibleVersMainFormatter, resources.GetString("labelBibleVersMainFormatter.ToolTip"));
            // 
            // labelSingleLinksSeparator
            // 
            this.labelSingleLinksSeparator.Image = global::Biblia.Properties.Resources.information;
            this.labelSingleLinksSeparator.ImageAlign = System.Drawing.ContentAlignment.BottomRight;
            this.labelSingleLinksSeparator.Location = new System.Drawing.Point(548, 346);
            this.labelSingleLinksSeparator.Name = "labelSingleLinksSeparator";
            this.labelSingleLinksSeparator.Size = new System.Drawing.Size(131, 19);
            this.labelSingleLinksSeparator.TabIndex = 35;
            this.labelSingleLinksSeparator.Text = "Single links separator:";
            this.toolTip1.SetToolTip(this.labelSingleLinksSeparator, "This will separate single verslinks: Jn4.5 ; Mk3.5");
            // 
            // labelLinksOneLinkFormat
            // 
            this.labelLinksOneLinkFormat.Image = global::Biblia.Properties.Resources.information;
            this.labelLinksOneLinkFormat.ImageAlign = System.Drawing.ContentAlignment.BottomRight;
            this.labelLinksOneLinkFormat.Location = new System.Drawing.Point(289, 346);
            this.labelLinksOneLinkFormat.Name = "labelLinksOneLinkFormat";
            this.labelLinksOneLinkFormat.Size = new System.Drawing.Size(103, 19);
            this.labelLinksOneLinkFormat.TabIndex = 33;
            this.labelLinksOneLinkFormat.Text = "OneLinkFormat:";
            this.toolTip1.SetToolTip(this.labelLinksOneLinkFormat, "OneLinkFormat: Placeholders: {0}=versindex, {1}=ABS(versindex), {2}=target versn" +
        "ame");
            // 
            // gOutput
            // 
            this.gOutput.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gOutput.Controls.Add(this.cAutoPreview);
            this.gOutput.Controls.Add(this.labelPreview);
            this.gOutput.Controls.Add(this.bRefreshPreview);
            this.gOutput.Controls.Add(this.bExportTo);
            this.gOutput.Controls.Add(this.tPreview);
            this.gOutput.Location = new System.Drawing.Point(12, 444);
            this.gOutput.Name = "gOutput";
            this.gOutput.Size = new System.Drawing.Size(894, 344);
            this.gOutput.TabIndex = 40;
            this.gOutput.TabStop = false;
            this.gOutput.Text = "Output";
            // 
            // cAutoPreview
            // 
            this.cAutoPreview.AutoSize = true;
            this.cAutoPreview.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cAutoPreview.Checked = true;
            this.cAutoPreview.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cAutoPreview.Location = new System.Drawing.Point(258, 22);
            this.cAutoPreview.Name = "cAutoPreview";
            this.cAutoPreview.Size = new System.Drawing.Size(48, 17);
            this.cAutoPreview.TabIndex = 43;
            this.cAutoPreview.Text = "Auto";
            this.toolTip1.SetToolTip(this.cAutoPreview, "Automatic preview");
            this.cAutoPreview.UseVisualStyleBackColor = true;
            // 
            // labelPreview
            // 
            this.labelPreview.AutoSize = true;
            this.labelPreview.Location = new System.Drawing.Point(6, 24);
            this.labelPreview.Name = "labelPreview";
            this.labelPreview.Size = new System.Drawing.Size(97, 13);
            this.labelPreview.TabIndex = 25;
            this.labelPreview.Text = "Preview (7 verses):";
            // 
            // bRefreshPreview
            // 
            this.bRefreshPreview.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.bRefreshPreview.Location = new System.Drawing.Point(109, 19);
            this.bRefreshPreview.Name = "bRefreshPreview";
            this.bRefreshPreview.Size = new System.Drawing.Size(143, 23);
            this.bRefreshPreview.TabIndex = 24;
            this.bRefreshPreview.Text = "Refresh Preview";
            this.bRefreshPreview.UseVisualStyleBackColor = true;
            this.bRefreshPreview.Click += new System.EventHandler(this.bRefreshPreview_Click);
            // 
            // tPreview
            // 
            this.tPreview.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tPreview.Location = new System.Drawing.Point(9, 44);
            this.tPreview.Multiline = true;
            this.tPreview.Name = "tPreview";
            this.tPreview.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.tPreview.Size = new System.Drawing.Size(879, 294);
            this.tPreview.TabIndex = 23;
            // 
            // toolTip1
            // 
            this.toolTip1.AutoPopDelay = 15000;
            this.toolTip1.InitialDelay = 500;
            this.toolTip1.ReshowDelay = 100;
            // 
            // bInputBibleBrowse
            // 
            this.bInputBibleBrowse.Image = global::Biblia.Properties.Resources.open;
            this.bInputBibleBrowse.Location = new System.Drawing.Point(539, 6);
            this.bInputBibleBrowse.Name = "bInputBibleBrowse";
            this.bInputBibleBrowse.Size = new System.Drawing.Size(28, 24);
            this.bInputBibleBrowse.TabIndex = 41;
            this.toolTip1.SetToolTip(this.bInputBibleBrowse, "Load input bible");
            this.bInputBibleBrowse.UseVisualStyleBackColor = true;
            this.bInputBibleBrowse.Click += new System.EventHandler(this.bInputBibleBrowse_Click);
            // 
            // openFileDialogSettings
            // 
            this.openFileDialogSettings.FileName = "kindle.exp";
            this.openFileDialogSettings.Filter = "Export settings|*.exp|All files|*.*";
            this.openFileDialogSettings.Title = "Load Export-settings file";
            // 
            // saveFileDialogSettings
            // 
            this.saveFileDialogSettings.FileName = "ExportSettings1.exp";
            this.saveFileDialogSettings.Filter = "Export settings|*.exp|All files|*.*";
            this.saveFileDialogSettings.Title = "Save Export-settings";
            // 
            // openFileDialogInputBible
            // 
            this.openFileDialogInputBible.FileName = "sample.bib";
            this.openFileDialogInputBible.Filter = "Bible files|*.bib|All files|*.*";
            this.openFileDialogInputBible.Title = "Choose input bible";
            // 
            // saveFileDialogExportTo
            // 
            this.saveFileDialogExportTo.FileName = "sampleoutput.html";
            this.saveFileDialogExportTo.Filter = "All files|*.*";
            this.saveFileDialogExportTo.Title = "Choose output file";
            // 
            // labelTopInfo
            // 
            this.labelTopInfo.AutoSize = true;
            this.labelTopInfo.Location = new System.Drawing.Point(9, 9);
            this.labelTopInfo.Name = "labelTopInfo";
            this.labelTopInfo.Size = new System.Drawing.Size(435, 13);
            this.labelTopInfo.TabIndex = 43;
            this.labelTopInfo.Text = "Here you can export a bible to a text-file or html file. Below you can give the f" +
    "ormat-settings.";
            // 
            // tInput
            // 
            this.tInput.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tInput.Location = new System.Drawing.Point(568, 9);
            this.tInput.Name = "tInput";
            this.tInput.ReadOnly = true;
            this.tInput.Size = new System.Drawing.Size(336, 20);
            this.tInput.TabIndex = 1;
            this.tInput.Text = "sample.bib";
            // 
            // FormExport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(918, 793);
            this.Controls.Add(this.labelTopInfo);
            this.Controls.Add(this.bInputBibleBrowse);
            this.Controls.Add(this.gOutput);
            this.Controls.Add(this.gSettings);
            this.Controls.Add(this.tInput);
            this.Controls.Add(this.labelInputBible);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormExport";
            this.Text = "Export bible";
            this.gSettings.ResumeLayout(false);
            this.gSettings.PerformLayout();
            this.gOutput.ResumeLayout(false);
            this.gOutput.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label labelInputBible;
        private System.Windows.Forms.Button bExportTo;
        private System.Windows.Forms.TextBox tBeginning;
        private System.Windows.Forms.Label labelBeginningOfExportFile;
        private System.Windows.Forms.Label labelBibleVersMainFormatter;
        private System.Windows.Forms.Label labelChapter;
        private System.Windows.Forms.Label labelSubChapter;
        private System.Windows.Forms.Label labelVersName;
        private System.Windows.Forms.Label labelVersText;
        private System.Windows.Forms.Label labelcomment;
        private System.Windows.Forms.Label labelLinks;
        private System.Windows.Forms.TextBox tMainFormatter;
        private System.Windows.Forms.Label labelBookTitle;
        private System.Windows.Forms.TextBox tBookTitle;
        private System.Windows.Forms.TextBox tChapter;
        private System.Windows.Forms.TextBox tSubChapter;
        private System.Windows.Forms.TextBox tVersName;
        private System.Windows.Forms.TextBox tVersText;
        private System.Windows.Forms.TextBox tComment;
        private System.Windows.Forms.TextBox tLink;
        private System.Windows.Forms.TextBox tVersIndex;
        private System.Windows.Forms.Label labelVersIndex;
        private System.Windows.Forms.Label labelLinksOneLinkFormat;
        private System.Windows.Forms.TextBox tOneLinkFormat;
        private System.Windows.Forms.Label labelSingleLinksSeparator;
        private System.Windows.Forms.TextBox tSeparatorFrom;
        private System.Windows.Forms.TextBox tSeparatorTo;
        private System.Windows.Forms.GroupBox gSettings;
        private System.Windows.Forms.Label labelPartFormatters;
        private System.Windows.Forms.GroupBox gOutput;
        private System.Windows.Forms.TextBox tPreview;
        private System.Windows.Forms.Button bRefreshPreview;
        private System.Windows.Forms.CheckBox cUseHtmlCodes;
        private System.Windows.Forms.CheckBox cVersNameRemoveAccents;
        private System.Windows.Forms.TextBox tLineBreakString;
        private System.Windows.Forms.Label labelReplaceLinebreaks;
        private System.Windows.Forms.Button bOpenSettings;
        private System.Windows.Forms.Label labelFromToSeparator;
        private System.Windows.Forms.Button bSaveSettings;
        private System.Windows.Forms.OpenFileDialog openFileDialogSettings;
        private System.Windows.Forms.SaveFileDialog saveFileDialogSettings;
        private System.Windows.Forms.Button bInputBibleBrowse;
        private System.Windows.Forms.OpenFileDialog openFileDialogInputBible;
        private System.Windows.Forms.SaveFileDialog saveFileDialogExportTo;
        private System.Windows.Forms.Label labelTopInfo;
        private System.Windows.Forms.Label labelPreview;
        private System.Windows.Forms.Label labelSettingsIO;
        private System.Windows.Forms.CheckBox cAutoPreview;
        private System.Windows.Forms.TextBox tEnding;
        private System.Windows.Forms.Label labelEOF;
        private System.Windows.Forms.Label labelHorizontalLine3;
        private System.Windows.Forms.Label labelHorizontalLine2;
        private System.Windows.Forms.TextBox tTOCchapter;
        private System.Windows.Forms.Label labelTOCChapters;
        private System.Windows.Forms.TextBox tTOCbook;
        private System.Windows.Forms.Label labelTOCBooks;
        private System.Windows.Forms.TextBox tAfterTOC;
        private System.Windows.Forms.Label labelTOCAfter;
        private System.Windows.Forms.CheckBox cTOC;
        private System.Windows.Forms.Label labelHorizontalLine1;
        private System.Windows.Forms.TextBox tInput;
        private System.Windows.Forms.Label labelVersNameFormat;
        private System.Windows.Forms.TextBox tVersNameFormat;
        public System.Windows.Forms.ToolTip toolTip1;
    }
}
