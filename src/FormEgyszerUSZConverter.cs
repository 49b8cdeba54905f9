/*
 * Converts a prefix-marked plain-text New Testament into the program's Bible file format. On the
 * button click it reads "<name>.txt" using the text box value and builds a Bible record by record
 * from the line prefixes. It then writes "<name>.log" with counts, book and chapter lists and any
 * unrecognised lines, saves "<name>.bib" through Bible.Save and shows the totals. The first input
 * line is the title, and blank lines are skipped.
 */
using System;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace Biblia
{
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

        private void bConvert_Click(object sender, EventArgs e)
        {

            using StreamReader sr = new StreamReader(this.tIn.Text + ".txt");
            using StreamWriter sw = new StreamWriter(this.tIn.Text + ".log", false, Encoding.UTF8);
            string s = "";
            int bookCount = 0;
            int chapterCount = 0;
            int subChapterCount = 0;
            int vers = 0;
            int lineNumber = 1; // the title is line 1
            string bookList = "";
            string chapterList = "";
            string subChapterList = "";
            string verseList = "";
            string chapterName = "Unknown";
            // Starts at 39 and is incremented on each book line, so the first book maps to
            // bookNames[40], "Mt."; index 0 is a placeholder so that "1 Móz." through "Mal." sit
            // at 1–39.
            int bookIndex = 39;
            string[] bookNames = new string[] { "0dummy", "1 Móz.", "2 Móz.", "3 Móz.", "4 Móz.", "5 Móz.", "Józs.", "Bír.", "Ruth.", "1 Sám.", "2 Sám.", "1 Kir.", "2 Kir.", "1 Krón.", 
        "2 Krón.", "Ezsd.", "Neh.", "Eszt.", "Jób.", "Zsolt.", "Péld.", "Préd.", "Énekek.", "Ézs.", "Jer.", "Jsir.", "Ez.", "Dán.", "Hós.", "Jóel", 
        "Ám.", "Abd.", "Jón.", "Mik.", "Náh.", "Hab.", "Zof.", "Hag.", "Zak.", "Mal.", "Mt.", "Mk.", "Lk.", "Jn.", "Apcsel.", "Róm.", "1 Kor.", 
        "2 Kor.", "Gal.", "Ef.", "Fil.", "Kol.", "1 Thessz.", "2 Thessz.", "1 Tim.", "2 Tim.", "Tit.", "Filem.", "Zsid.", "Jak.", "1 Pt.", "2 Pt.", "1 Jn.", 
        "2 Jn.", "3 Jn.", "Jud.", "Jel." };
            string title = sr.ReadLine();
            Bible bible = new Bible();
            bible.BibleTitle = title;
            BibleRecord br = null;
            // Prefix of the previous non-blank line; it decides whether a heading or verse starts
            // a new record or fills the one just created.
            char lastPrefix = ' ';
            while ((s = sr.ReadLine()) != null)
            {
                lineNumber++;
                s = s.Trim();
                if (s.Length != 0)
                {
                    char prefix = s[0];
                    // A book line always starts a new record that holds the book title.
                    if (prefix == '&')
                    {
                        br = new BibleRecord();
                        bible.BR.Add(br);
                        br.BookTitle = s.Substring(1);
                        bookCount++;
                        bookIndex++;
                        bookList = bookList + bookCount.ToString("00") + " " + s + " => " + bookNames[bookIndex] + "\n";
                    }
                    else if (prefix == '#')
                    {
                        // A chapter line right after a book line shares that book's record. The
                        // chapter name is the book abbreviation plus the text from the line's last
                        // space, e.g. "#Chapter 3" in Mt. gives "Mt. 3".
                        if (lastPrefix != '&')
                        {
                            br = new BibleRecord();
                            bible.BR.Add(br);
                        }
                        chapterName = bookNames[bookIndex] + s.Substring(s.LastIndexOf(' '));
                        chapterCount++;
                        chapterList = chapterList + chapterCount.ToString("0000") + " " + s + " => " + chapterName + "\n";
                    }
                    else if (prefix == '@')
                    {
                        // A sub-chapter heading right after a chapter line goes into the same
                        // record.
                        if (lastPrefix != '#')
                        {
                            br = new BibleRecord();
                            bible.BR.Add(br);
                        }
                        br.SubChapter = s.Substring(1);
                        subChapterCount++;
                        subChapterList = subChapterList + subChapterCount.ToString("0000") + " " + s + "\n";
                    }
                    else if (prefix == '+')
                    {
                        // Link lines are appended to the current record with no separator.
                        br.Links = br.Links + s;
                    }
                    else if (prefix == '=')
                    {
                        // Several comment lines on one record are joined with "@".
                        if (br.Comments != "")
                        {
                            br.Comments = br.Comments + "@";
                        }
                        br.Comments = br.Comments + s.Substring(1);
                    }
                    else if (char.IsDigit(prefix))
                    {
                        // A verse opens a new record only after another verse, a comment or a
                        // link; after a book, chapter or sub-chapter line it fills the record
                        // those created, so headings sit on their first verse.
                        if (char.IsDigit(lastPrefix) || ((lastPrefix == '=') || (lastPrefix == '+')))
                        {
                            br = new BibleRecord();
                            bible.BR.Add(br);
                        }
                        // The verse number before the first space is appended to the chapter name
                        // and split into parts, e.g. "Mt. 3" and "5 text" give "", "Mt", "3", "5";
                        // VersIndex counts verses from 0.
                        BibleRecord.ParseVersName(chapterName + "." + s.Substring(0, s.IndexOf(' ')), out br.VersName0, out br.VersName1, out br.VersName2, out br.VersName3);
                        br.VersIndex = vers++;
                        br.VersText = s.Substring(s.IndexOf(' ') + 1);
                    }
                    else
                    {
                        // Any other prefix is only logged, with its line number and text.
                        sw.WriteLine("Hibás sor #" + lineNumber + ": " + s);
                    }
                    lastPrefix = prefix;
                }
            }
            sr.Close();
            bookList = "Books: " + bookCount + "\n" + bookList;
            chapterList = "\n\n\nChapters: " + chapterCount + "\n" + chapterList;
            verseList = "\n\n\nVerses: " + vers + "\n" + verseList;
            sw.Write(this.tIn.Text + "  Books: " + bookCount + " Chapters: " + chapterCount + " Verses: " + vers + "\n\n");
            sw.Write(bookList);
            sw.Write(chapterList);
            sw.Write(verseList);
            sw.Close();
            // This Bible was built with the parameterless constructor, so HashCalculated is empty
            // and the line after the hash label is saved empty.
            bible.Save(this.tIn.Text + "." + Bible.FileExtension);
            MessageBox.Show("Conversion was successful.\n\nVerses:" + vers + "\nChapters:" + chapterCount + "\nBooks:" + bookCount, "Conversion");
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the instructions, the file-name box defaulting to "egyszeru" and the convert
        /// button wired to bConvert_Click.
        /// </summary>
        private void InitializeComponent()
        {
            this.label3 = new Label();
            this.label2 = new Label();
            this.bConvert = new Button();
            this.label1 = new Label();
            this.tIn = new TextBox();
            this.SuspendLayout();
            this.label3.AutoSize = true;
            this.label3.Location = new Point(12, 9);
            this.label3.Name = "label3";
            this.label3.Size = new Size(354, 13);
            this.label3.TabIndex = 16;
            this.label3.Text = "Ezzel lehet Egyszerű fordítású Újszövetség Bibliát átconvertalni (txt--->bib)";
            this.label2.AutoSize = true;
            this.label2.Location = new Point(12, 45);
            this.label2.Name = "label2";
            this.label2.Size = new Size(182, 13);
            this.label2.TabIndex = 15;
            this.label2.Text = "Output filename will be *.bib and *.log";
            this.bConvert.Location = new Point(345, 22);
            this.bConvert.Name = "bConvert";
            this.bConvert.Size = new Size(87, 20);
            this.bConvert.TabIndex = 14;
            this.bConvert.Text = "convert";
            this.bConvert.UseVisualStyleBackColor = true;
            this.bConvert.Click += new EventHandler(this.bConvert_Click);
            this.label1.AutoSize = true;
            this.label1.Location = new Point(12, 26);
            this.label1.Name = "label1";
            this.label1.Size = new Size(178, 13);
            this.label1.TabIndex = 13;
            this.label1.Text = "Input filename without extension (txt)";
            this.tIn.Location = new Point(196, 22);
            this.tIn.Name = "tIn";
            this.tIn.Size = new Size(143, 20);
            this.tIn.TabIndex = 12;
            this.tIn.Text = "egyszeru";
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(473, 273);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.bConvert);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.tIn);
            this.Name = "FormEgyszerUSZConverter";
            this.Text = "FormEgyszerUSZConverter";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
