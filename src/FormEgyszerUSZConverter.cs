using System;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace Biblia
{
    /// <summary>
    /// Converts "&lt;name&gt;.txt" into "&lt;name&gt;.bib" and writes "&lt;name&gt;.log" next to
    /// it. The text box takes the name without extension.
    /// </summary>
    public class FormEgyszerUSZConverter : Form
    {
        private System.ComponentModel.IContainer components;
        private Label label3;
        private Label label2;
        private Button bConvert;
        private Label label1;
        private TextBox tIn;

        public FormEgyszerUSZConverter()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// After the title, line prefixes mean: "&amp;" book header, "#" chapter, "@" sub-chapter
        /// heading, "+" links, "=" comment, a digit a verse "number text". Any other non-empty line
        /// is logged with its line number, which counts blank lines too.
        /// </summary>
        private void bConvert_Click(object sender, EventArgs e)
        {

            using StreamReader sr = new StreamReader(this.tIn.Text + ".txt");
            using StreamWriter sw = new StreamWriter(this.tIn.Text + ".log", false, Encoding.UTF8);
            string s = "";
            char[] chArray = new char[] { '0', '1', '2', '3', '4', '5', '6', '7', '8', '9' };
            int num = 0;
            int num2 = 0;
            int num3 = 0;
            int vers = 0;
            int num5 = 1; // the title is line 1
            string body = "";
            string ch = "";
            string str3 = "";
            string str4 = "";
            string str5 = "Unknown";
            // The first "&" header raises this to 40, the "Mt." entry, so successive headers map
            // onto the abbreviations from "Mt." onward.
            int num7 = 0x27;
            string[] strArray = new string[] { "0dummy", "1 Móz.", "2 Móz.", "3 Móz.", "4 Móz.", "5 Móz.", "Józs.", "Bír.", "Ruth.", "1 Sám.", "2 Sám.", "1 Kir.", "2 Kir.", "1 Krón.", 
        "2 Krón.", "Ezsd.", "Neh.", "Eszt.", "Jób.", "Zsolt.", "Péld.", "Préd.", "Énekek.", "Ézs.", "Jer.", "Jsir.", "Ez.", "Dán.", "Hós.", "Jóel", 
        "Ám.", "Abd.", "Jón.", "Mik.", "Náh.", "Hab.", "Zof.", "Hag.", "Zak.", "Mal.", "Mt.", "Mk.", "Lk.", "Jn.", "Apcsel.", "Róm.", "1 Kor.", 
        "2 Kor.", "Gal.", "Ef.", "Fil.", "Kol.", "1 Thessz.", "2 Thessz.", "1 Tim.", "2 Tim.", "Tit.", "Filem.", "Zsid.", "Jak.", "1 Pt.", "2 Pt.", "1 Jn.", 
        "2 Jn.", "3 Jn.", "Jud.", "Jel." };
            string title = sr.ReadLine();
            Bible bible = new Bible();
            bible.BibleTitle = title;
            BibleRecord item = null;
            char ch6 = ' ';
            while ((s = sr.ReadLine()) != null)
            {
                num5++;
                s = s.Trim();
                if (s.Trim().Length != 0)
                {
                    char ch7 = s[0];
                    if (ch7 == '&')
                    {
                        item = new BibleRecord();
                        bible.BR.Add(item);
                        item.BookTitle = s.Substring(1);
                        num++;
                        num7++;
                        body = body + num.ToString("00") + " " + s + " => " + strArray[num7] + "\n";
                    }
                    else if (ch7 == '#')
                    {
                        // The previous non-empty line's prefix decides whether a new record is
                        // started: a chapter right after a book header, or a sub-chapter right
                        // after a chapter, shares that record.
                        if (ch6 != '&')
                        {
                            item = new BibleRecord();
                            bible.BR.Add(item);
                        }
                        // The abbreviation plus the text from the last space; "# ... 5" in the
                        // first book gives "Mt. 5".
                        str5 = strArray[num7] + s.Substring(s.LastIndexOf(' '));
                        num2++;
                        ch = ch + num2.ToString("0000") + " " + s + " => " + str5 + "\n";
                    }
                    else if (ch7 == '@')
                    {
                        if (ch6 != '#')
                        {
                            item = new BibleRecord();
                            bible.BR.Add(item);
                        }
                        item.SubChapter = s.Substring(1);
                        num3++;
                        str3 = str3 + num3.ToString("0000") + " " + s + "\n";
                    }
                    else if (ch7 == '+')
                    {
                        // Links keep their "+" prefix. Comments drop their "=" and are joined with
                        // "@".
                        item.Links = item.Links + s.Substring(0);
                    }
                    else if (ch7 == '=')
                    {
                        if (item.Comments != "")
                        {
                            item.Comments = item.Comments + "@";
                        }
                        item.Comments = item.Comments + s.Substring(1);
                    }
                    else if (char.IsDigit(ch7))
                    {
                        // A verse starts a new record only after another verse, a comment or a
                        // link. After headers it fills the record they opened.
                        if (char.IsDigit(ch6) || ((ch6 == '=') || (ch6 == '+')))
                        {
                            item = new BibleRecord();
                            bible.BR.Add(item);
                        }
                        BibleRecord.ParseVersName(str5 + "." + s.Substring(0, s.IndexOf(' ')), out item.VersName0, out item.VersName1, out item.VersName2, out item.VersName3);
                        // Numbered from 0 across the whole text, so vers ends equal to the verse
                        // count.
                        item.VersIndex = vers++;
                        item.VersText = s.Substring(s.IndexOf(' ') + 1);
                    }
                    else
                    {
                        sw.WriteLine("Hibás sor #" + num5 + ": " + s);
                    }
                    ch6 = ch7;
                }
            }
            sr.Close();
            body = "Books: " + num + "\n" + body;
            ch = "\n\n\nChapters: " + num2 + "\n" + ch;
            str4 = "\n\n\nVerses: " + vers + "\n" + str4;
            sw.Write(this.tIn.Text + "  Books: " + num + " Chapters: " + num2 + " Verses: " + vers + "\n\n");
            sw.Write(body);
            sw.Write(ch);
            sw.Write(str4);
            sw.Close();
            // The Bible comes from the parameterless constructor, so the hash line is written
            // empty and the sync sets were never filled.
            bible.Save(this.tIn.Text + "." + Biblia.Bible.FileExtension);
            MessageBox.Show("Conversion was successful.\n\nVerses:" + vers + "\nChapters:" + num2 + "\nBooks:" + num, "Conversion");
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.label3 = new Label();
            this.label2 = new Label();
            this.bConvert = new Button();
            this.label1 = new Label();
            this.tIn = new TextBox();
            base.SuspendLayout();
            this.label3.AutoSize = true;
            this.label3.Location = new Point(12, 9);
            this.label3.Name = "label3";
            this.label3.Size = new Size(0x162, 13);
            this.label3.TabIndex = 0x10;
            this.label3.Text = "Ezzel lehet Egyszerű fordítású Újszövetség Bibliát átconvertalni (txt--->bib)";
            this.label2.AutoSize = true;
            this.label2.Location = new Point(12, 0x2d);
            this.label2.Name = "label2";
            this.label2.Size = new Size(0xb6, 13);
            this.label2.TabIndex = 15;
            this.label2.Text = "Output filename will be *.bib and *.log";
            this.bConvert.Location = new Point(0x159, 0x16);
            this.bConvert.Name = "bConvert";
            this.bConvert.Size = new Size(0x57, 20);
            this.bConvert.TabIndex = 14;
            this.bConvert.Text = "convert";
            this.bConvert.UseVisualStyleBackColor = true;
            this.bConvert.Click += new EventHandler(this.bConvert_Click);
            this.label1.AutoSize = true;
            this.label1.Location = new Point(12, 0x1a);
            this.label1.Name = "label1";
            this.label1.Size = new Size(0xb2, 13);
            this.label1.TabIndex = 13;
            this.label1.Text = "Input filename without extension (txt)";
            this.tIn.Location = new Point(0xc4, 0x16);
            this.tIn.Name = "tIn";
            this.tIn.Size = new Size(0x8f, 20);
            this.tIn.TabIndex = 12;
            this.tIn.Text = "egyszeru";
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x1d9, 0x111);
            base.Controls.Add(this.label3);
            base.Controls.Add(this.label2);
            base.Controls.Add(this.bConvert);
            base.Controls.Add(this.label1);
            base.Controls.Add(this.tIn);
            base.Name = "FormEgyszerUSZConverter";
            this.Text = "FormEgyszerUSZConverter";
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
