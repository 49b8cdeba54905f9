namespace Biblia
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class FormSettings
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSettings));
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPageGeneral = new System.Windows.Forms.TabPage();
            this.NUDUpdateCheckDays = new System.Windows.Forms.NumericUpDown();
            this.LabelUpdateCheckDays = new System.Windows.Forms.Label();
            this.cStartUpWindowUse = new System.Windows.Forms.CheckBox();
            this.NUDHistoryDays = new System.Windows.Forms.NumericUpDown();
            this.LabelShowHistoryForDays = new System.Windows.Forms.Label();
            this.cStartUpBibleUse = new System.Windows.Forms.CheckBox();
            this.LabelVersCountPerPage = new System.Windows.Forms.Label();
            this.NUDVersCountPerPage = new System.Windows.Forms.NumericUpDown();
            this.tabPageStyles = new System.Windows.Forms.TabPage();
            this.listStyle1 = new System.Windows.Forms.ListBox();
            this.gStyleName1 = new System.Windows.Forms.GroupBox();
            this.lVersNameFormat1 = new System.Windows.Forms.Label();
            this.tVersNameFormat1 = new System.Windows.Forms.TextBox();
            this.lNLAfter1 = new System.Windows.Forms.Label();
            this.NUDNewLinesAfter1 = new System.Windows.Forms.NumericUpDown();
            this.cVersNameSuperScript1 = new System.Windows.Forms.CheckBox();
            this.rtbContent1 = new RichTextBoxEx();
            this.cShow1 = new System.Windows.Forms.CheckBox();
            this.lNLBefore1 = new System.Windows.Forms.Label();
            this.NUDNewLinesBefore1 = new System.Windows.Forms.NumericUpDown();
            this.bColor1 = new System.Windows.Forms.Button();
            this.tColor1 = new System.Windows.Forms.Label();
            this.bFont1 = new System.Windows.Forms.Button();
            this.tFont1 = new System.Windows.Forms.Label();
            this.tStyle1 = new System.Windows.Forms.Label();
            this.tabPageCopy = new System.Windows.Forms.TabPage();
            this.cQuoteMarks = new System.Windows.Forms.CheckBox();
            this.cVersNameEnd = new System.Windows.Forms.CheckBox();
            this.cVersNameBegin = new System.Windows.Forms.CheckBox();
            this.listStyle2 = new System.Windows.Forms.ListBox();
            this.gStyleName2 = new System.Windows.Forms.GroupBox();
            this.lVersNameFormat2 = new System.Windows.Forms.Label();
            this.tVersNameFormat2 = new System.Windows.Forms.TextBox();
            this.lNLAfter2 = new System.Windows.Forms.Label();
            this.NUDNewLinesAfter2 = new System.Windows.Forms.NumericUpDown();
            this.cVersNameSuperScript2 = new System.Windows.Forms.CheckBox();
            this.rtbContent2 = new RichTextBoxEx();
            this.cShow2 = new System.Windows.Forms.CheckBox();
            this.lNLBefore2 = new System.Windows.Forms.Label();
            this.NUDNewLinesBefore2 = new System.Windows.Forms.NumericUpDown();
            this.bColor2 = new System.Windows.Forms.Button();
            this.tColor2 = new System.Windows.Forms.Label();
            this.bFont2 = new System.Windows.Forms.Button();
            this.tFont2 = new System.Windows.Forms.Label();
            this.tStyle2 = new System.Windows.Forms.Label();
            this.cCopyAsRtf = new System.Windows.Forms.CheckBox();
            this.cCopyAsHtml = new System.Windows.Forms.CheckBox();
            this.cCopyAsText = new System.Windows.Forms.CheckBox();
            this.fontDialog1 = new System.Windows.Forms.FontDialog();
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            this.bClose = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.tabControl1.SuspendLayout();
            this.tabPageGeneral.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUDUpdateCheckDays)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUDHistoryDays)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUDVersCountPerPage)).BeginInit();
            this.tabPageStyles.SuspendLayout();
            this.gStyleName1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUDNewLinesAfter1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUDNewLinesBefore1)).BeginInit();
            this.tabPageCopy.SuspendLayout();
            this.gStyleName2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUDNewLinesAfter2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUDNewLinesBefore2)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.Controls.Add(this.tabPageGeneral);
            this.tabControl1.Controls.Add(this.tabPageStyles);
            this.tabControl1.Controls.Add(this.tabPageCopy);
            this.tabControl1.Location = new System.Drawing.Point(12, 5);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(893, 836);
            this.tabControl1.TabIndex = 0;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // tabPageGeneral
            // 
            this.tabPageGeneral.Controls.Add(this.NUDUpdateCheckDays);
            this.tabPageGeneral.Controls.Add(this.LabelUpdateCheckDays);
            this.tabPageGeneral.Controls.Add(this.cStartUpWindowUse);
            this.tabPageGeneral.Controls.Add(this.NUDHistoryDays);
            this.tabPageGeneral.Controls.Add(this.LabelShowHistoryForDays);
            this.tabPageGeneral.Controls.Add(this.cStartUpBibleUse);
            this.tabPageGeneral.Controls.Add(this.LabelVersCountPerPage);
            this.tabPageGeneral.Controls.Add(this.NUDVersCountPerPage);
            this.tabPageGeneral.Location = new System.Drawing.Point(4, 22);
            this.tabPageGeneral.Name = "tabPageGeneral";
            this.tabPageGeneral.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageGeneral.Size = new System.Drawing.Size(885, 810);
            this.tabPageGeneral.TabIndex = 2;
            this.tabPageGeneral.Text = "General";
            this.tabPageGeneral.UseVisualStyleBackColor = true;
            // 
            // NUDUpdateCheckDays
            // 
            this.NUDUpdateCheckDays.Location = new System.Drawing.Point(19, 134);
            this.NUDUpdateCheckDays.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.NUDUpdateCheckDays.Name = "NUDUpdateCheckDays";
            this.NUDUpdateCheckDays.Size = new System.Drawing.Size(52, 20);
            this.NUDUpdateCheckDays.TabIndex = 20;
            this.NUDUpdateCheckDays.Value = new decimal(new int[] {
            14,
            0,
            0,
            0});
            this.NUDUpdateCheckDays.ValueChanged += new System.EventHandler(this.NUDUpdateCheckDays_ValueChanged);
            // 
            // LabelUpdateCheckDays
            // 
            this.LabelUpdateCheckDays.AutoSize = true;
            this.LabelUpdateCheckDays.Location = new System.Drawing.Point(77, 136);
            this.LabelUpdateCheckDays.Name = "LabelUpdateCheckDays";
            this.LabelUpdateCheckDays.Size = new System.Drawing.Size(348, 13);
            this.LabelUpdateCheckDays.TabIndex = 19;
            this.LabelUpdateCheckDays.Text = "Automatically check for program update throught internet in every n-days";
            // 
            // cStartUpWindowUse
            // 
            this.cStartUpWindowUse.AutoSize = true;
            this.cStartUpWindowUse.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
            this.cStartUpWindowUse.Location = new System.Drawing.Point(19, 25);
            this.cStartUpWindowUse.Name = "cStartUpWindowUse";
            this.cStartUpWindowUse.Size = new System.Drawing.Size(215, 17);
            this.cStartUpWindowUse.TabIndex = 18;
            this.cStartUpWindowUse.Text = "Autoload last window-position on startup";
            this.cStartUpWindowUse.UseVisualStyleBackColor = true;
            this.cStartUpWindowUse.Click += new System.EventHandler(this.cStartUpWindowUse_Click);
            // 
            // NUDHistoryDays
            // 
            this.NUDHistoryDays.Location = new System.Drawing.Point(19, 107);
            this.NUDHistoryDays.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.NUDHistoryDays.Name = "NUDHistoryDays";
            this.NUDHistoryDays.Size = new System.Drawing.Size(52, 20);
            this.NUDHistoryDays.TabIndex = 17;
            this.NUDHistoryDays.Value = new decimal(new int[] {
            7,
            0,
            0,
            0});
            this.NUDHistoryDays.ValueChanged += new System.EventHandler(this.NUDHistoryDays_ValueChanged);
            // 
            // LabelShowHistoryForDays
            // 
            this.LabelShowHistoryForDays.AutoSize = true;
            this.LabelShowHistoryForDays.Location = new System.Drawing.Point(77, 109);
            this.LabelShowHistoryForDays.Name = "LabelShowHistoryForDays";
            this.LabelShowHistoryForDays.Size = new System.Drawing.Size(218, 13);
            this.LabelShowHistoryForDays.TabIndex = 16;
            this.LabelShowHistoryForDays.Text = "Show visited bibleverses in History for n-days";
            this.toolTip1.SetToolTip(this.LabelShowHistoryForDays, "Requires program restart");
            // 
            // cStartUpBibleUse
            // 
            this.cStartUpBibleUse.AutoSize = true;
            this.cStartUpBibleUse.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
            this.cStartUpBibleUse.Location = new System.Drawing.Point(19, 48);
            this.cStartUpBibleUse.Name = "cStartUpBibleUse";
            this.cStartUpBibleUse.Size = new System.Drawing.Size(189, 17);
            this.cStartUpBibleUse.TabIndex = 15;
            this.cStartUpBibleUse.Text = "Autoload last used Bible on startup";
            this.cStartUpBibleUse.UseVisualStyleBackColor = true;
            this.cStartUpBibleUse.Click += new System.EventHandler(this.cStartUpBibleUse_Click);
            // 
            // LabelVersCountPerPage
            // 
            this.LabelVersCountPerPage.AutoSize = true;
            this.LabelVersCountPerPage.Location = new System.Drawing.Point(77, 83);
            this.LabelVersCountPerPage.Name = "LabelVersCountPerPage";
            this.LabelVersCountPerPage.Size = new System.Drawing.Size(106, 13);
            this.LabelVersCountPerPage.TabIndex = 14;
            this.LabelVersCountPerPage.Text = "Vers Count Per Page";
            this.toolTip1.SetToolTip(this.LabelVersCountPerPage, "The less, the faster will be the paging. But paging will be more frequent.");
            // 
            // NUDVersCountPerPage
            // 
            this.NUDVersCountPerPage.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.NUDVersCountPerPage.Location = new System.Drawing.Point(19, 81);
            this.NUDVersCountPerPage.Maximum = new decimal(new int[] {
            5000,
            0,
            0,
            0});
            this.NUDVersCountPerPage.Minimum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.NUDVersCountPerPage.Name = "NUDVersCountPerPage";
            this.NUDVersCountPerPage.Size = new System.Drawing.Size(52, 20);
            this.NUDVersCountPerPage.TabIndex = 13;
            this.NUDVersCountPerPage.Value = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.NUDVersCountPerPage.ValueChanged += new System.EventHandler(this.NUDVersCountPerPage_ValueChanged);
            // 
            // tabPageStyles
            // 
            this.tabPageStyles.Controls.Add(this.listStyle1);
            this.tabPageStyles.Controls.Add(this.gStyleName1);
            this.tabPageStyles.Controls.Add(this.tStyle1);
            this.tabPageStyles.Location = new System.Drawing.Point(4, 22);
            this.tabPageStyles.Name = "tabPageStyles";
            this.tabPageStyles.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageStyles.Size = new System.Drawing.Size(885, 810);
            this.tabPageStyles.TabIndex = 0;
            this.tabPageStyles.Text = "Bible Styles";
            this.tabPageStyles.UseVisualStyleBackColor = true;
            // 
            // listStyle1
            // 
            this.listStyle1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.listStyle1.FormattingEnabled = true;
            this.listStyle1.Location = new System.Drawing.Point(6, 20);
            this.listStyle1.Name = "listStyle1";
            this.listStyle1.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.listStyle1.Size = new System.Drawing.Size(92, 784);
            this.listStyle1.TabIndex = 6;
            this.listStyle1.SelectedIndexChanged += new System.EventHandler(this.listStyle_SelectedIndexChanged);
            // 
            // gStyleName1
            // 
            this.gStyleName1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gStyleName1.Controls.Add(this.lVersNameFormat1);
            this.gStyleName1.Controls.Add(this.tVersNameFormat1);
            this.gStyleName1.Controls.Add(this.lNLAfter1);
            this.gStyleName1.Controls.Add(this.NUDNewLinesAfter1);
            this.gStyleName1.Controls.Add(this.cVersNameSuperScript1);
            this.gStyleName1.Controls.Add(this.rtbContent1);
            this.gStyleName1.Controls.Add(this.cShow1);
            this.gStyleName1.Controls.Add(this.lNLBefore1);
            this.gStyleName1.Controls.Add(this.NUDNewLinesBefore1);
            this.gStyleName1.Controls.Add(this.bColor1);
            this.gStyleName1.Controls.Add(this.tColor1);
            this.gStyleName1.Controls.Add(this.bFont1);
            this.gStyleName1.Controls.Add(this.tFont1);
            this.gStyleName1.Location = new System.Drawing.Point(104, 15);
            this.gStyleName1.Name = "gStyleName1";
            this.gStyleName1.Size = new System.Drawing.Size(775, 789);
            this.gStyleName1.TabIndex = 10;
            this.gStyleName1.TabStop = false;
            this.gStyleName1.Text = "Book Title";
            // 
            // lVersNameFormat1
            // 
            this.lVersNameFormat1.Image = global::Biblia.Properties.Resources.information;
            this.lVersNameFormat1.ImageAlign = System.Drawing.ContentAlignment.BottomRight;
            this.lVersNameFormat1.Location = new System.Drawing.Point(6, 230);
            this.lVersNameFormat1.Name = "lVersNameFormat1";
            this.lVersNameFormat1.Size = new System.Drawing.Size(80, 19);
            this.lVersNameFormat1.TabIndex = 66;
            this.lVersNameFormat1.Text = "Format:";
            this.toolTip1.SetToolTip(this.lVersNameFormat1, "Versname Format: Use versname \'1 Jn 2:3\' to show the desired format. These are the" +
        " placeholders: \'1\',\'Jn\',\'2\',\'3\'. They will be replaced with the values.");
            // 
            // tVersNameFormat1
            // 
            this.tVersNameFormat1.Location = new System.Drawing.Point(92, 227);
            this.tVersNameFormat1.Name = "tVersNameFormat1";
            this.tVersNameFormat1.Size = new System.Drawing.Size(60, 20);
            this.tVersNameFormat1.TabIndex = 19;
            this.tVersNameFormat1.TextChanged += new System.EventHandler(this.tVersNameFormatX_TextChanged);
            // 
            // lNLAfter1
            // 
            this.lNLAfter1.AutoSize = true;
            this.lNLAfter1.Location = new System.Drawing.Point(6, 65);
            this.lNLAfter1.Name = "lNLAfter1";
            this.lNLAfter1.Size = new System.Drawing.Size(80, 13);
            this.lNLAfter1.TabIndex = 28;
            this.lNLAfter1.Text = "New lines after:";
            // 
            // NUDNewLinesAfter1
            // 
            this.NUDNewLinesAfter1.Location = new System.Drawing.Point(116, 61);
            this.NUDNewLinesAfter1.Maximum = new decimal(new int[] {
            9,
            0,
            0,
            0});
            this.NUDNewLinesAfter1.Name = "NUDNewLinesAfter1";
            this.NUDNewLinesAfter1.Size = new System.Drawing.Size(36, 20);
            this.NUDNewLinesAfter1.TabIndex = 27;
            this.NUDNewLinesAfter1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.NUDNewLinesAfter1.ValueChanged += new System.EventHandler(this.NUDNewLinesAfter_ValueChanged);
            // 
            // cVersNameSuperScript1
            // 
            this.cVersNameSuperScript1.AutoSize = true;
            this.cVersNameSuperScript1.Location = new System.Drawing.Point(9, 201);
            this.cVersNameSuperScript1.Name = "cVersNameSuperScript1";
            this.cVersNameSuperScript1.Size = new System.Drawing.Size(79, 17);
            this.cVersNameSuperScript1.TabIndex = 26;
            this.cVersNameSuperScript1.Text = "Superscript";
            this.cVersNameSuperScript1.UseVisualStyleBackColor = true;
            this.cVersNameSuperScript1.Click += new System.EventHandler(this.cVersNameSuperScript_Clicked);
            // 
            // rtbContent1
            // 
            this.rtbContent1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.rtbContent1.Location = new System.Drawing.Point(158, 16);
            this.rtbContent1.Name = "rtbContent1";
            this.rtbContent1.ReadOnly = true;
            this.rtbContent1.Size = new System.Drawing.Size(611, 767);
            this.rtbContent1.TabIndex = 25;
            this.rtbContent1.Text = "No Bible";
            // 
            // cShow1
            // 
            this.cShow1.AutoSize = true;
            this.cShow1.Location = new System.Drawing.Point(9, 19);
            this.cShow1.Name = "cShow1";
            this.cShow1.Size = new System.Drawing.Size(53, 17);
            this.cShow1.TabIndex = 13;
            this.cShow1.Text = "Show";
            this.cShow1.UseVisualStyleBackColor = true;
            this.cShow1.CheckedChanged += new System.EventHandler(this.cShow_CheckedChanged);
            // 
            // lNLBefore1
            // 
            this.lNLBefore1.AutoSize = true;
            this.lNLBefore1.Location = new System.Drawing.Point(6, 39);
            this.lNLBefore1.Name = "lNLBefore1";
            this.lNLBefore1.Size = new System.Drawing.Size(89, 13);
            this.lNLBefore1.TabIndex = 17;
            this.lNLBefore1.Text = "New lines before:";
            // 
            // NUDNewLinesBefore1
            // 
            this.NUDNewLinesBefore1.Location = new System.Drawing.Point(116, 35);
            this.NUDNewLinesBefore1.Maximum = new decimal(new int[] {
            9,
            0,
            0,
            0});
            this.NUDNewLinesBefore1.Name = "NUDNewLinesBefore1";
            this.NUDNewLinesBefore1.Size = new System.Drawing.Size(36, 20);
            this.NUDNewLinesBefore1.TabIndex = 16;
            this.NUDNewLinesBefore1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.NUDNewLinesBefore1.ValueChanged += new System.EventHandler(this.NUDNewLinesBefore_ValueChanged);
            // 
            // bColor1
            // 
            this.bColor1.Location = new System.Drawing.Point(9, 89);
            this.bColor1.Name = "bColor1";
            this.bColor1.Size = new System.Drawing.Size(45, 24);
            this.bColor1.TabIndex = 8;
            this.bColor1.Text = "Color";
            this.bColor1.UseVisualStyleBackColor = true;
            this.bColor1.Click += new System.EventHandler(this.bColor_Click);
            // 
            // tColor1
            // 
            this.tColor1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tColor1.Location = new System.Drawing.Point(63, 89);
            this.tColor1.Name = "tColor1";
            this.tColor1.Size = new System.Drawing.Size(23, 22);
            this.tColor1.TabIndex = 0;
            // 
            // bFont1
            // 
            this.bFont1.Location = new System.Drawing.Point(9, 119);
            this.bFont1.Name = "bFont1";
            this.bFont1.Size = new System.Drawing.Size(45, 24);
            this.bFont1.TabIndex = 7;
            this.bFont1.Text = "Font";
            this.bFont1.UseVisualStyleBackColor = true;
            this.bFont1.Click += new System.EventHandler(this.bFont_Click);
            // 
            // tFont1
            // 
            this.tFont1.Location = new System.Drawing.Point(56, 119);
            this.tFont1.Name = "tFont1";
            this.tFont1.Size = new System.Drawing.Size(99, 75);
            this.tFont1.TabIndex = 2;
            this.tFont1.Text = "Microsoft Sans Serif, 8.25pt";
            // 
            // tStyle1
            // 
            this.tStyle1.AutoSize = true;
            this.tStyle1.Location = new System.Drawing.Point(6, 5);
            this.tStyle1.Name = "tStyle1";
            this.tStyle1.Size = new System.Drawing.Size(64, 13);
            this.tStyle1.TabIndex = 4;
            this.tStyle1.Text = "Bible Styles:";
            // 
            // tabPageCopy
            // 
            this.tabPageCopy.Controls.Add(this.cQuoteMarks);
            this.tabPageCopy.Controls.Add(this.cVersNameEnd);
            this.tabPageCopy.Controls.Add(this.cVersNameBegin);
            this.tabPageCopy.Controls.Add(this.listStyle2);
            this.tabPageCopy.Controls.Add(this.gStyleName2);
            this.tabPageCopy.Controls.Add(this.tStyle2);
            this.tabPageCopy.Controls.Add(this.cCopyAsRtf);
            this.tabPageCopy.Controls.Add(this.cCopyAsHtml);
            this.tabPageCopy.Controls.Add(this.cCopyAsText);
            this.tabPageCopy.Location = new System.Drawing.Point(4, 22);
            this.tabPageCopy.Name = "tabPageCopy";
            this.tabPageCopy.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageCopy.Size = new System.Drawing.Size(885, 810);
            this.tabPageCopy.TabIndex = 1;
            this.tabPageCopy.Text = "Copy Styles";
            this.tabPageCopy.UseVisualStyleBackColor = true;
            // 
            // cQuoteMarks
            // 
            this.cQuoteMarks.AutoSize = true;
            this.cQuoteMarks.Location = new System.Drawing.Point(744, 6);
            this.cQuoteMarks.Name = "cQuoteMarks";
            this.cQuoteMarks.Size = new System.Drawing.Size(94, 17);
            this.cQuoteMarks.TabIndex = 16;
            this.cQuoteMarks.Text = "\"QuoteMarks\"";
            this.cQuoteMarks.UseVisualStyleBackColor = true;
            this.cQuoteMarks.Click += new System.EventHandler(this.cQuoteMarks_Click);
            // 
            // cVersNameEnd
            // 
            this.cVersNameEnd.AutoSize = true;
            this.cVersNameEnd.Location = new System.Drawing.Point(610, 6);
            this.cVersNameEnd.Name = "cVersNameEnd";
            this.cVersNameEnd.Size = new System.Drawing.Size(109, 17);
            this.cVersNameEnd.TabIndex = 15;
            this.cVersNameEnd.Text = "VersName at End";
            this.cVersNameEnd.UseVisualStyleBackColor = true;
            this.cVersNameEnd.Click += new System.EventHandler(this.cVersNameEnd_Click);
            // 
            // cVersNameBegin
            // 
            this.cVersNameBegin.AutoSize = true;
            this.cVersNameBegin.Location = new System.Drawing.Point(469, 6);
            this.cVersNameBegin.Name = "cVersNameBegin";
            this.cVersNameBegin.Size = new System.Drawing.Size(117, 17);
            this.cVersNameBegin.TabIndex = 14;
            this.cVersNameBegin.Text = "VersName at Begin";
            this.cVersNameBegin.UseVisualStyleBackColor = true;
            this.cVersNameBegin.Click += new System.EventHandler(this.cVersNameBegin_Click);
            // 
            // listStyle2
            // 
            this.listStyle2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.listStyle2.FormattingEnabled = true;
            this.listStyle2.Location = new System.Drawing.Point(7, 45);
            this.listStyle2.Name = "listStyle2";
            this.listStyle2.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.listStyle2.Size = new System.Drawing.Size(97, 758);
            this.listStyle2.TabIndex = 12;
            this.listStyle2.SelectedIndexChanged += new System.EventHandler(this.listStyle_SelectedIndexChanged);
            // 
            // gStyleName2
            // 
            this.gStyleName2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gStyleName2.Controls.Add(this.lVersNameFormat2);
            this.gStyleName2.Controls.Add(this.tVersNameFormat2);
            this.gStyleName2.Controls.Add(this.lNLAfter2);
            this.gStyleName2.Controls.Add(this.NUDNewLinesAfter2);
            this.gStyleName2.Controls.Add(this.cVersNameSuperScript2);
            this.gStyleName2.Controls.Add(this.rtbContent2);
            this.gStyleName2.Controls.Add(this.cShow2);
            this.gStyleName2.Controls.Add(this.lNLBefore2);
            this.gStyleName2.Controls.Add(this.NUDNewLinesBefore2);
            this.gStyleName2.Controls.Add(this.bColor2);
            this.gStyleName2.Controls.Add(this.tColor2);
            this.gStyleName2.Controls.Add(this.bFont2);
            this.gStyleName2.Controls.Add(this.tFont2);
            this.gStyleName2.Location = new System.Drawing.Point(110, 45);
            this.gStyleName2.Name = "gStyleName2";
            this.gStyleName2.Size = new System.Drawing.Size(775, 761);
            this.gStyleName2.TabIndex = 13;
            this.gStyleName2.TabStop = false;
            this.gStyleName2.Text = "Book Title";
            // 
            // lVersNameFormat2
            // 
            this.lVersNameFormat2.Image = global::Biblia.Properties.Resources.information;
            this.lVersNameFormat2.ImageAlign = System.Drawing.ContentAlignment.BottomRight;
            this.lVersNameFormat2.Location = new System.Drawing.Point(6, 225);
            this.lVersNameFormat2.Name = "lVersNameFormat2";
            this.lVersNameFormat2.Size = new System.Drawing.Size(80, 19);
            this.lVersNameFormat2.TabIndex = 67;
            this.lVersNameFormat2.Text = "Format:";
            this.toolTip1.SetToolTip(this.lVersNameFormat2, "Versname Format: Use versname \'1 Jn 2:3\' to show the desired format. These are the" +
        " placeholders: \'1\',\'Jn\',\'2\',\'3\'. They will be replaced with the values.");
            // 
            // tVersNameFormat2
            // 
            this.tVersNameFormat2.Location = new System.Drawing.Point(92, 222);
            this.tVersNameFormat2.Name = "tVersNameFormat2";
            this.tVersNameFormat2.Size = new System.Drawing.Size(60, 20);
            this.tVersNameFormat2.TabIndex = 30;
            this.tVersNameFormat2.TextChanged += new System.EventHandler(this.tVersNameFormatX_TextChanged);
            // 
            // lNLAfter2
            // 
            this.lNLAfter2.AutoSize = true;
            this.lNLAfter2.Location = new System.Drawing.Point(6, 65);
            this.lNLAfter2.Name = "lNLAfter2";
            this.lNLAfter2.Size = new System.Drawing.Size(80, 13);
            this.lNLAfter2.TabIndex = 28;
            this.lNLAfter2.Text = "New lines after:";
            // 
            // NUDNewLinesAfter2
            // 
            this.NUDNewLinesAfter2.Location = new System.Drawing.Point(116, 61);
            this.NUDNewLinesAfter2.Maximum = new decimal(new int[] {
            9,
            0,
            0,
            0});
            this.NUDNewLinesAfter2.Name = "NUDNewLinesAfter2";
            this.NUDNewLinesAfter2.Size = new System.Drawing.Size(36, 20);
            this.NUDNewLinesAfter2.TabIndex = 27;
            this.NUDNewLinesAfter2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.NUDNewLinesAfter2.ValueChanged += new System.EventHandler(this.NUDNewLinesAfter_ValueChanged);
            // 
            // cVersNameSuperScript2
            // 
            this.cVersNameSuperScript2.AutoSize = true;
            this.cVersNameSuperScript2.Location = new System.Drawing.Point(9, 199);
            this.cVersNameSuperScript2.Name = "cVersNameSuperScript2";
            this.cVersNameSuperScript2.Size = new System.Drawing.Size(79, 17);
            this.cVersNameSuperScript2.TabIndex = 26;
            this.cVersNameSuperScript2.Text = "Superscript";
            this.cVersNameSuperScript2.UseVisualStyleBackColor = true;
            this.cVersNameSuperScript2.Click += new System.EventHandler(this.cVersNameSuperScript_Clicked);
            // 
            // rtbContent2
            // 
            this.rtbContent2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.rtbContent2.BackColor = System.Drawing.Color.White;
            this.rtbContent2.Location = new System.Drawing.Point(158, 16);
            this.rtbContent2.Name = "rtbContent2";
            this.rtbContent2.ReadOnly = true;
            this.rtbContent2.Size = new System.Drawing.Size(611, 739);
            this.rtbContent2.TabIndex = 25;
            this.rtbContent2.Text = "No Bible";
            // 
            // cShow2
            // 
            this.cShow2.AutoSize = true;
            this.cShow2.Location = new System.Drawing.Point(9, 19);
            this.cShow2.Name = "cShow2";
            this.cShow2.Size = new System.Drawing.Size(53, 17);
            this.cShow2.TabIndex = 13;
            this.cShow2.Text = "Show";
            this.cShow2.UseVisualStyleBackColor = true;
            this.cShow2.CheckedChanged += new System.EventHandler(this.cShow_CheckedChanged);
            // 
            // lNLBefore2
            // 
            this.lNLBefore2.AutoSize = true;
            this.lNLBefore2.Location = new System.Drawing.Point(6, 39);
            this.lNLBefore2.Name = "lNLBefore2";
            this.lNLBefore2.Size = new System.Drawing.Size(89, 13);
            this.lNLBefore2.TabIndex = 17;
            this.lNLBefore2.Text = "New lines before:";
            // 
            // NUDNewLinesBefore2
            // 
            this.NUDNewLinesBefore2.Location = new System.Drawing.Point(116, 35);
            this.NUDNewLinesBefore2.Maximum = new decimal(new int[] {
            9,
            0,
            0,
            0});
            this.NUDNewLinesBefore2.Name = "NUDNewLinesBefore2";
            this.NUDNewLinesBefore2.Size = new System.Drawing.Size(36, 20);
            this.NUDNewLinesBefore2.TabIndex = 16;
            this.NUDNewLinesBefore2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.NUDNewLinesBefore2.ValueChanged += new System.EventHandler(this.NUDNewLinesBefore_ValueChanged);
            // 
            // bColor2
            // 
            this.bColor2.Location = new System.Drawing.Point(9, 89);
            this.bColor2.Name = "bColor2";
            this.bColor2.Size = new System.Drawing.Size(45, 24);
            this.bColor2.TabIndex = 8;
            this.bColor2.Text = "Color";
            this.bColor2.UseVisualStyleBackColor = true;
            this.bColor2.Click += new System.EventHandler(this.bColor_Click);
            // 
            // tColor2
            // 
            this.tColor2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tColor2.Location = new System.Drawing.Point(63, 89);
            this.tColor2.Name = "tColor2";
            this.tColor2.Size = new System.Drawing.Size(23, 22);
            this.tColor2.TabIndex = 0;
            // 
            // bFont2
            // 
            this.bFont2.Location = new System.Drawing.Point(9, 119);
            this.bFont2.Name = "bFont2";
            this.bFont2.Size = new System.Drawing.Size(45, 24);
            this.bFont2.TabIndex = 7;
            this.bFont2.Text = "Font";
            this.bFont2.UseVisualStyleBackColor = true;
            this.bFont2.Click += new System.EventHandler(this.bFont_Click);
            // 
            // tFont2
            // 
            this.tFont2.Location = new System.Drawing.Point(56, 118);
            this.tFont2.Name = "tFont2";
            this.tFont2.Size = new System.Drawing.Size(99, 75);
            this.tFont2.TabIndex = 2;
            this.tFont2.Text = "Microsoft Sans Serif, 8.25pt";
            // 
            // tStyle2
            // 
            this.tStyle2.AutoSize = true;
            this.tStyle2.Location = new System.Drawing.Point(6, 29);
            this.tStyle2.Name = "tStyle2";
            this.tStyle2.Size = new System.Drawing.Size(65, 13);
            this.tStyle2.TabIndex = 11;
            this.tStyle2.Text = "Copy Styles:";
            // 
            // cCopyAsRtf
            // 
            this.cCopyAsRtf.AutoSize = true;
            this.cCopyAsRtf.Location = new System.Drawing.Point(288, 6);
            this.cCopyAsRtf.Name = "cCopyAsRtf";
            this.cCopyAsRtf.Size = new System.Drawing.Size(82, 17);
            this.cCopyAsRtf.TabIndex = 2;
            this.cCopyAsRtf.Text = "Copy As Rtf";
            this.cCopyAsRtf.UseVisualStyleBackColor = true;
            this.cCopyAsRtf.Click += new System.EventHandler(this.cCopyAsXXX_Click);
            // 
            // cCopyAsHtml
            // 
            this.cCopyAsHtml.AutoSize = true;
            this.cCopyAsHtml.Location = new System.Drawing.Point(168, 6);
            this.cCopyAsHtml.Name = "cCopyAsHtml";
            this.cCopyAsHtml.Size = new System.Drawing.Size(89, 17);
            this.cCopyAsHtml.TabIndex = 1;
            this.cCopyAsHtml.Text = "Copy As Html";
            this.cCopyAsHtml.UseVisualStyleBackColor = true;
            this.cCopyAsHtml.Click += new System.EventHandler(this.cCopyAsXXX_Click);
            // 
            // cCopyAsText
            // 
            this.cCopyAsText.AutoSize = true;
            this.cCopyAsText.Location = new System.Drawing.Point(9, 6);
            this.cCopyAsText.Name = "cCopyAsText";
            this.cCopyAsText.Size = new System.Drawing.Size(132, 17);
            this.cCopyAsText.TabIndex = 0;
            this.cCopyAsText.Text = "Copy As Unicode Text";
            this.cCopyAsText.UseVisualStyleBackColor = true;
            this.cCopyAsText.Click += new System.EventHandler(this.cCopyAsXXX_Click);
            // 
            // fontDialog1
            // 
            this.fontDialog1.ShowEffects = false;
            // 
            // bClose
            // 
            this.bClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bClose.Location = new System.Drawing.Point(783, 847);
            this.bClose.Name = "bClose";
            this.bClose.Size = new System.Drawing.Size(122, 23);
            this.bClose.TabIndex = 1;
            this.bClose.Text = "&Close (ESC)";
            this.bClose.UseVisualStyleBackColor = true;
            this.bClose.Click += new System.EventHandler(this.bClose_Click);
            // 
            // FormSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(920, 873);
            this.Controls.Add(this.bClose);
            this.Controls.Add(this.tabControl1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "FormSettings";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Settings";
            this.Activated += new System.EventHandler(this.FormSettings_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormSettings_FormClosing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormSettings_KeyDown);
            this.tabControl1.ResumeLayout(false);
            this.tabPageGeneral.ResumeLayout(false);
            this.tabPageGeneral.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUDUpdateCheckDays)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUDHistoryDays)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUDVersCountPerPage)).EndInit();
            this.tabPageStyles.ResumeLayout(false);
            this.tabPageStyles.PerformLayout();
            this.gStyleName1.ResumeLayout(false);
            this.gStyleName1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUDNewLinesAfter1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUDNewLinesBefore1)).EndInit();
            this.tabPageCopy.ResumeLayout(false);
            this.tabPageCopy.PerformLayout();
            this.gStyleName2.ResumeLayout(false);
            this.gStyleName2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUDNewLinesAfter2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUDNewLinesBefore2)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
                
        private TabControl tabControl1;
        private TabPage tabPageStyles;
        private Label tFont1;
        private Label tColor1;
        private TabPage tabPageCopy;
        private Button bFont1;
        private ListBox listStyle1;
        private Label tStyle1;
        private GroupBox gStyleName1;
        private Button bColor1;
        private FontDialog fontDialog1;
        private ColorDialog colorDialog1;
        private CheckBox cCopyAsRtf;
        private CheckBox cCopyAsHtml;
        private CheckBox cCopyAsText;
        private CheckBox cShow1;
        private Button bClose;
        private RichTextBoxEx rtbContent1;
        private Label lNLBefore1;
        private NumericUpDown NUDNewLinesBefore1;
        private CheckBox cVersNameSuperScript1;
        private Label lNLAfter1;
        private NumericUpDown NUDNewLinesAfter1;
        public ToolTip toolTip1;
        private ListBox listStyle2;
        private GroupBox gStyleName2;
        private Label lNLAfter2;
        private NumericUpDown NUDNewLinesAfter2;
        private CheckBox cVersNameSuperScript2;
        private RichTextBoxEx rtbContent2;
        private CheckBox cShow2;
        private Label lNLBefore2;
        private NumericUpDown NUDNewLinesBefore2;
        private Button bColor2;
        private Label tColor2;
        private Button bFont2;
        private Label tFont2;
        private Label tStyle2;
        private CheckBox cVersNameEnd;
        private CheckBox cVersNameBegin;
        private CheckBox cQuoteMarks;
        private TabPage tabPageGeneral;
        private Label LabelShowHistoryForDays;
        private CheckBox cStartUpBibleUse;
        private Label LabelVersCountPerPage;
        private NumericUpDown NUDVersCountPerPage;
        private CheckBox cStartUpWindowUse;
        private NumericUpDown NUDHistoryDays;
        private NumericUpDown NUDUpdateCheckDays;
        private Label LabelUpdateCheckDays;
        private TextBox tVersNameFormat1;
        private TextBox tVersNameFormat2;
        private Label lVersNameFormat1;
        private Label lVersNameFormat2;
    }
}
