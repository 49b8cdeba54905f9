namespace Biblia
{
  partial class FormEgyszeruTeljesBibliaConverter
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

    private void InitializeComponent()
    {
      this.label1 = new System.Windows.Forms.Label();
      this.bDownload = new System.Windows.Forms.Button();
      this.labelDownloadJelzo = new System.Windows.Forms.Label();
      this.button2ShortenFiles = new System.Windows.Forms.Button();
      this.labelShortenJelzo = new System.Windows.Forms.Label();
      this.bConvert = new System.Windows.Forms.Button();
      this.labelConvertJelzo = new System.Windows.Forms.Label();
      this.tWarning = new System.Windows.Forms.TextBox();
      this.labelSplitJelzo = new System.Windows.Forms.Label();
      this.bSplitDoubleVersesInBible = new System.Windows.Forms.Button();
      this.bContinuosVersNames = new System.Windows.Forms.Button();
      this.bRenameBooks = new System.Windows.Forms.Button();
      this.bConvertVersLinks = new System.Windows.Forms.Button();
      this.bExportH3 = new System.Windows.Forms.Button();
      this.SuspendLayout();
      // 
      // label1
      // 
      this.label1.Location = new System.Drawing.Point(13, 13);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(465, 39);
      this.label1.TabIndex = 0;
      this.label1.Text = "Ez a http://www.biblegateway.com/versions/Hungarian-Bible-Easy-to-Read-Version-ER" +
          "V-HU/ -ról letölti a html-eket és bibliává alakítja";
      // 
      // bDownload
      // 
      this.bDownload.Location = new System.Drawing.Point(13, 45);
      this.bDownload.Name = "bDownload";
      this.bDownload.Size = new System.Drawing.Size(98, 23);
      this.bDownload.TabIndex = 1;
      this.bDownload.Text = "1. Download";
      this.bDownload.UseVisualStyleBackColor = true;
      this.bDownload.Click += new System.EventHandler(this.bDownload_Click);
      // 
      // labelDownloadJelzo
      // 
      this.labelDownloadJelzo.AutoSize = true;
      this.labelDownloadJelzo.Location = new System.Drawing.Point(118, 45);
      this.labelDownloadJelzo.Name = "labelDownloadJelzo";
      this.labelDownloadJelzo.Size = new System.Drawing.Size(35, 13);
      this.labelDownloadJelzo.TabIndex = 2;
      this.labelDownloadJelzo.Text = "label2";
      // 
      // button2ShortenFiles
      // 
      this.button2ShortenFiles.Location = new System.Drawing.Point(12, 74);
      this.button2ShortenFiles.Name = "button2ShortenFiles";
      this.button2ShortenFiles.Size = new System.Drawing.Size(99, 23);
      this.button2ShortenFiles.TabIndex = 3;
      this.button2ShortenFiles.Text = "2. Shorten files";
      this.button2ShortenFiles.UseVisualStyleBackColor = true;
      this.button2ShortenFiles.Click += new System.EventHandler(this.button2ShortenFiles_Click);
      // 
      // labelShortenJelzo
      // 
      this.labelShortenJelzo.AutoSize = true;
      this.labelShortenJelzo.Location = new System.Drawing.Point(118, 79);
      this.labelShortenJelzo.Name = "labelShortenJelzo";
      this.labelShortenJelzo.Size = new System.Drawing.Size(13, 13);
      this.labelShortenJelzo.TabIndex = 4;
      this.labelShortenJelzo.Text = "0";
      // 
      // bConvert
      // 
      this.bConvert.Location = new System.Drawing.Point(12, 103);
      this.bConvert.Name = "bConvert";
      this.bConvert.Size = new System.Drawing.Size(127, 23);
      this.bConvert.TabIndex = 5;
      this.bConvert.Text = "3. Convert to bible";
      this.bConvert.UseVisualStyleBackColor = true;
      this.bConvert.Click += new System.EventHandler(this.bConvert_Click);
      // 
      // labelConvertJelzo
      // 
      this.labelConvertJelzo.AutoSize = true;
      this.labelConvertJelzo.Location = new System.Drawing.Point(145, 108);
      this.labelConvertJelzo.Name = "labelConvertJelzo";
      this.labelConvertJelzo.Size = new System.Drawing.Size(13, 13);
      this.labelConvertJelzo.TabIndex = 6;
      this.labelConvertJelzo.Text = "0";
      // 
      // tWarning
      // 
      this.tWarning.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                  | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right)));
      this.tWarning.Location = new System.Drawing.Point(12, 160);
      this.tWarning.Multiline = true;
      this.tWarning.Name = "tWarning";
      this.tWarning.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
      this.tWarning.Size = new System.Drawing.Size(580, 185);
      this.tWarning.TabIndex = 7;
      // 
      // labelSplitJelzo
      // 
      this.labelSplitJelzo.AutoSize = true;
      this.labelSplitJelzo.Location = new System.Drawing.Point(197, 137);
      this.labelSplitJelzo.Name = "labelSplitJelzo";
      this.labelSplitJelzo.Size = new System.Drawing.Size(13, 13);
      this.labelSplitJelzo.TabIndex = 9;
      this.labelSplitJelzo.Text = "0";
      // 
      // bSplitDoubleVersesInBible
      // 
      this.bSplitDoubleVersesInBible.Location = new System.Drawing.Point(12, 132);
      this.bSplitDoubleVersesInBible.Name = "bSplitDoubleVersesInBible";
      this.bSplitDoubleVersesInBible.Size = new System.Drawing.Size(179, 23);
      this.bSplitDoubleVersesInBible.TabIndex = 8;
      this.bSplitDoubleVersesInBible.Text = "4. Split double-verses in bible";
      this.bSplitDoubleVersesInBible.UseVisualStyleBackColor = true;
      this.bSplitDoubleVersesInBible.Click += new System.EventHandler(this.bSplitDoubleVersesInBible_Click);
      // 
      // bContinuosVersNames
      // 
      this.bContinuosVersNames.Location = new System.Drawing.Point(261, 45);
      this.bContinuosVersNames.Name = "bContinuosVersNames";
      this.bContinuosVersNames.Size = new System.Drawing.Size(243, 23);
      this.bContinuosVersNames.TabIndex = 10;
      this.bContinuosVersNames.Text = "5. folytonos versszámozás ellenörzés";
      this.bContinuosVersNames.UseVisualStyleBackColor = true;
      this.bContinuosVersNames.Click += new System.EventHandler(this.bContinuosVersNames_Click);
      // 
      // bRenameBooks
      // 
      this.bRenameBooks.Location = new System.Drawing.Point(261, 74);
      this.bRenameBooks.Name = "bRenameBooks";
      this.bRenameBooks.Size = new System.Drawing.Size(243, 23);
      this.bRenameBooks.TabIndex = 11;
      this.bRenameBooks.Text = "6. Rename books";
      this.bRenameBooks.UseVisualStyleBackColor = true;
      this.bRenameBooks.Click += new System.EventHandler(this.bRenameBooks_Click);
      // 
      // bConvertVersLinks
      // 
      this.bConvertVersLinks.Location = new System.Drawing.Point(261, 108);
      this.bConvertVersLinks.Name = "bConvertVersLinks";
      this.bConvertVersLinks.Size = new System.Drawing.Size(243, 23);
      this.bConvertVersLinks.TabIndex = 12;
      this.bConvertVersLinks.Text = "7. Convert Comments to Vers Links";
      this.bConvertVersLinks.UseVisualStyleBackColor = true;
      this.bConvertVersLinks.Click += new System.EventHandler(this.bConvertVersLinks_Click);
      // 
      // bExportH3
      // 
      this.bExportH3.Location = new System.Drawing.Point(281, 137);
      this.bExportH3.Name = "bExportH3";
      this.bExportH3.Size = new System.Drawing.Size(267, 23);
      this.bExportH3.TabIndex = 13;
      this.bExportH3.Text = "8. Export <h3>Subchapters</h3> for correcting missing subchaters";
      this.bExportH3.UseVisualStyleBackColor = true;
      this.bExportH3.Click += new System.EventHandler(this.bExportH3_Click);
      // 
      // FormEgyszeruTeljesBibliaConverter
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(604, 348);
      this.Controls.Add(this.bExportH3);
      this.Controls.Add(this.bConvertVersLinks);
      this.Controls.Add(this.bRenameBooks);
      this.Controls.Add(this.bContinuosVersNames);
      this.Controls.Add(this.labelSplitJelzo);
      this.Controls.Add(this.bSplitDoubleVersesInBible);
      this.Controls.Add(this.tWarning);
      this.Controls.Add(this.labelConvertJelzo);
      this.Controls.Add(this.bConvert);
      this.Controls.Add(this.labelShortenJelzo);
      this.Controls.Add(this.button2ShortenFiles);
      this.Controls.Add(this.labelDownloadJelzo);
      this.Controls.Add(this.bDownload);
      this.Controls.Add(this.label1);
      this.Name = "FormEgyszeruTeljesBibliaConverter";
      this.Text = "FormEgyszeruTeljesBibliaConverter";
      this.ResumeLayout(false);
      this.PerformLayout();

    }

    #endregion

    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.Button bDownload;
    private System.Windows.Forms.Label labelDownloadJelzo;
    private System.Windows.Forms.Button button2ShortenFiles;
    private System.Windows.Forms.Label labelShortenJelzo;
    private System.Windows.Forms.Button bConvert;
    private System.Windows.Forms.Label labelConvertJelzo;
    private System.Windows.Forms.TextBox tWarning;
    private System.Windows.Forms.Label labelSplitJelzo;
    private System.Windows.Forms.Button bSplitDoubleVersesInBible;
    private System.Windows.Forms.Button bContinuosVersNames;
    private System.Windows.Forms.Button bRenameBooks;
    private System.Windows.Forms.Button bConvertVersLinks;
    private System.Windows.Forms.Button bExportH3;
  }
}
