/*
 * Converts a plain-text Bible export into the program's Bible file when the button is clicked, and
 * writes a diagnostic log alongside it. The handler reads the input line by line and sorts each
 * line into one of five kinds: book header, chapter header, psalm-style subheading, verse start or
 * continuation. It fills BibleRecord objects held in a Bible. A single-character state remembers
 * what the previous line opened, so header lines share one record with the verse that follows
 * them. A second pass moves bracketed notes out of verse text into each record's comments, then
 * the log summary is written and the Bible is saved.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.IO;

namespace Biblia
{
    public partial class FormNIVConverter : Form
    {
        public FormNIVConverter()
        {
            InitializeComponent();
        }

        /// <summary>
        /// All files are named from the text box: with "NIV" it reads NIV.txt, writes NIV.log and
        /// saves NIV plus the Bible file extension. The log is overwritten, not appended to.
        /// </summary>
        private void bConvert_Click(object sender, EventArgs e)
        {
            string sIn;
            using StreamReader sr = new StreamReader(tIn.Text+".txt");
            using StreamWriter sw = new StreamWriter(tIn.Text+".log", false, Encoding.UTF8);
            sw.WriteLine("Date:" + DateTime.Now);
            int iChpt = 0;
            int iCnt = 0;
            int iSbcpt = 0;
            int iLine = 0;
            int iIndex = 0;
            string sp = "";
            string st = "";
            string sb = "";
            string sv = "";
            // These hold the current chapter prefix in the source abbreviation and in the target
            // form, e.g. "Ge. 1" and "Gen 1". A line counts as a verse start only while it begins
            // with sHebrewName plus ':'.
            string sHebrewName = "Unknown";
            string sNIVName = "Unknown";
            // HB and NIV are parallel arrays. Entry n belongs to the n-th '#' book header met in
            // the input. Entry 0 is a placeholder because hbindex is incremented before its first
            // use.
            string[] HB = new string[]
            { "0dummy", "Ge.", "Ex.", "Le.", "Nu.", "De.", "Jo.","Ju.","Ru.","1Sa.","2Sa.","1Kg.","2Kg.","1Ch.","2Ch.","Ezr.","Ne.","Es.","Job","Ps.","Pr.","Ec.","So.","Is.","Je.","La.","Ez.","Da.","Ho.","Joe.","Am.","Ob.","Jon.","Mi.","Na.","Hk.","Zep.","Hg.","Zec.","Mal.","Mt.","Mk.","Lk.","Jn.","Ac.","Ro.","1Co.","2Co.","Ga.","Ep.","Ph.","Col.","1Th.","2Th.","1Ti.","2Ti.","Tit.","Phile.","He.","Ja.","1Pe.","2Pe.","1Jn.","2Jn.","3Jn.","Jude","Re."
            };
            int hbindex = 0;
            string[] NIV = new string[]
            { "0dummy", "Gen", "Exo", "Lev", "Num", "Deu", "Jos","Jdg","Rut","1 Sam","2 Sam","1 Ki","2 Ki","1 Chr","2 Chr","Ezr","Neh","Est","Job","Psa","Pro","Ecc","Sol","Isa","Jer","Lam","Eze","Dan","Hos","Joel","Am","Oba","Jon","Mic","Nah","Hab","Zep","Hag","Zec","Mal","Mt","Mk","Lk","Jn","Act","Rom","1 Cor","2 Cor","Gal","Eph","Phi","Col","1 Thess","2 Thess","1 Tim","2 Tim","Tit","Philem","Heb","Jam","1 Pt","2 Pt","1 Jn","2 Jn","3 Jn","Jud","Rev"
            };

            // The first line becomes the title and is never classified.
            sIn = sr.ReadLine();
            Bible BB = new Bible();
            BB.BibleTitle = sIn;
            BibleRecord BR = null;
            // q is the page number expected to be glued to the end of some line, and s is its
            // text. Stripping starts at page 3, and each strip moves on to the next page.
            int q = 3;
            string s = q.ToString();
            // Kind of the previous content line: 'S' start, 'B' book, 'C' chapter, '@' subheading,
            // 'V' verse text.
            char oldgetstate = 'S';

            while ((sIn = sr.ReadLine()) != null)
            {
                iLine++;
                sIn = sIn.Trim();
                if (sIn.Length == 0) continue;   // ures sor
                int i = sIn.IndexOf(':');        // valamilyen hivatkozast keresunk
                // ez kezdosoka #
                if (sIn[0] == '#') // ebben van benne a konyv neve
                {
                    // A book header always opens a new record, and that record is reused by the
                    // chapter header, subheading and first verse that follow it.
                    BR = new BibleRecord();
                    BB.BR.Add(BR);
                    BR.BookTitle = sIn.Substring(1);
                    iCnt++;
                    hbindex++;
                    // Produces log lines such as "01 #Genesis => Gen", which show the target
                    // abbreviation each book received.
                    sb += iCnt.ToString("00") + " " + sIn  + " => " + NIV[hbindex] + "\n";
                    oldgetstate = 'B';
                }
                else if (sIn.StartsWith("CHAPTER"))
                {
                    // ez kezdosoka CHAPTER, ide kerul a fejezet szama es a fejezethez tartozo versek

                    if (oldgetstate != 'B')
                    {
                        // A chapter header reuses the record a book header just opened; otherwise
                        // it starts a new one.
                        BR = new BibleRecord();
                        BB.BR.Add(BR);
                    }
                    // Everything from the last space is kept, space included: "CHAPTER 12" in the
                    // second book gives "Ex. 12" and "Exo 12".
                    sHebrewName = HB[hbindex] + sIn.Substring(sIn.LastIndexOf(' '));
                    sNIVName = NIV[hbindex] + sIn.Substring(sIn.LastIndexOf(' '));
                    iChpt++;
                    sp += iChpt.ToString("0000") + " " + sIn + " => " + sNIVName + "\n";
                    oldgetstate = 'C';
                }
                else if (sIn.StartsWith("@"))
                {
                    // a fejezeten belul itt talalhato zsoltarok neve
                    if (oldgetstate != 'B' && oldgetstate != 'C')
                    {
                        // A subheading reuses a record opened by a book or chapter header directly
                        // before it, then labels that record.
                        BR = new BibleRecord();
                        BB.BR.Add(BR);
                    }
                    BR.SubChapter = sIn.Substring(1);
                    iSbcpt++;
                    st += iSbcpt.ToString("0000") + " " + sIn + "\n";
                    oldgetstate = '@';
                }
                else if (sIn.StartsWith(sHebrewName + ":") && Char.IsDigit(sIn[i + 1]))
                {
                    // vers kezdete
                    if (sIn.EndsWith(s) && !Char.IsDigit(sIn[sIn.Length - 1 - s.Length]))
                    // s a lap szama  ez sor vegen lebegrol
                    // ez a biblia neha lap szamokat is belerak 
                    // mert a NIV allitolag valtozatlan formatum az eredetitol
                    {
                        // With s = "3", "...earth.3" becomes "...earth." and s becomes "4". A line
                        // ending "13" is left alone, because the digit before the "3" shows it is
                        // a larger number.
                        sIn = sIn.Substring(0, sIn.Length - s.Length);
                        q++;
                        // for some reason página 1 is is extra and renders page2 2 times
                        if (q == 2063) q = 2; // fontos hogy a zsoltarokat mvg figyelembe vegyuk
                        s = q.ToString();
                    }

                    // Each verse gets its own record unless a header line directly before it
                    // already created one. So the first verse of a chapter shares the record
                    // holding its chapter and subheading.
                    if (oldgetstate != 'B' && oldgetstate != 'C' && oldgetstate != '@')
                    {
                        BR = new BibleRecord();
                        BB.BR.Add(BR);
                    }
                    // j is the space that ends the reference. For "Ge. 1:3 And God said", i = 5
                    // and j = 7, so the name parsed is "Gen 1" + ":3" = "Gen 1:3" and the text is
                    // "And God said".
                    int j = sIn.IndexOf(' ', i);
                    if (j == -1) throw new Exception("Hibas versnev:" + sIn);
                    BibleRecord.ParseVersName(sNIVName + sIn.Substring(i, j - i), out BR.VersName0, out BR.VersName1, out BR.VersName2, out BR.VersName3); // indexossal nem jo mert Psalms113_1 nev is van
                    // Verses are numbered 0, 1, 2 … across the whole Bible in input order, so
                    // iIndex ends as the verse count.
                    BR.VersIndex = iIndex++; // innentol az indexessel lesz jo device --> // Psalm 113:1 
                    BR.VersText = sIn.Substring(j + 1);
                    oldgetstate = 'V';
                }
                else // egyebkent a fejezethez tartozo verset tartunk olvasaba
                {
                    // A continuation line may hold only the page number. The sIn == s test handles
                    // that case and also avoids reading before the start of the line.
                    if (sIn.EndsWith(s) && (sIn == s || !Char.IsDigit(sIn[sIn.Length - 1 - s.Length])))
                    // s a lap szama  ez sor vegen lebegrol
                    // ez a biblia neha lap szamokat is belerak 
                    // mert a NIV allitolag valtozatlan formatum az eredetitol
                    {
                        sIn = sIn.Substring(0, sIn.Length - s.Length);
                        q++;
                        // for some reason página 1 is is extra and renders page2 2 times
                        if (q == 2063) q = 2; // fontos hogy a zsoltarokat mvg figyelembe vegyuk
                        s = q.ToString();
                        if (sIn.Length == 0) continue; // the line held only the page number
                    }

                    // Unrecognised lines are appended to the latest record's text with a single
                    // space, which joins verses wrapped over several lines.
                    BR.VersText += " " + sIn;
                    oldgetstate = 'V';
                }
            }
            sr.Close();

            string sCharsBeforeComment = "";
            // Separators used to split the text before a note, so that only the last word remains
            // as the note's head.
            char[] SC = { ' ', ',', '.', '?', '-', ';', '’', '‘', '!', '”', '“', '(', ')',':', '—' };
            sw.WriteLine("\nComments:\n");
            foreach (BibleRecord Brec in BB.BR)
            {
                int ib = -1;
                int ie = -1;
                while (true)
                {
                    // Each pass removes the first bracketed note. The loop ends when no '[' is
                    // left or when one is unclosed.
                    ib = Brec.VersText.IndexOf('[');
                    if (ib < 0) break;
                    ie = Brec.VersText.IndexOf(']', ib);
                    if (ie < 0)
                    {
                        sw.WriteLine("Hibás komment, nincs lezárva: VersIndex:" + Brec.VersIndex + " VersText: " + Brec.VersText);
                        break;
                    }
                    // Collects each distinct character found just before a '[' for the log
                    // summary.
                    if (ib > 0 && sCharsBeforeComment.IndexOf(Brec.VersText[ib - 1]) == -1) sCharsBeforeComment += Brec.VersText[ib - 1];
                    string head = "";
                    // A note at the very start or very end of the text gets no head word.
                    if (ib > 0 && ie < Brec.VersText.Length - 1) // nem töröljük, ha fejezet formátumú szöveg
                    {
                        string[] fej = Brec.VersText.Substring(0, ib).Split(SC, StringSplitOptions.RemoveEmptyEntries);
                        if (fej.Length > 0) head = fej[fej.Length - 1];
                    }
                    // Several notes on one record are separated by '@'.
                    if (Brec.Comments != "") Brec.Comments += "@";
                    string com = Brec.VersText.Substring(ib + 1, ie - ib - 1);
                    if (head != "")
                    {
                        // Example: "the Spirit[Or wind] of God" gives head "Spirit" and note
                        // "Spirit or wind". It is stored as "Spirit: Spirit or wind", and the text
                        // becomes "the Spirit of God".
                        if (com.StartsWith("Or ")) com = head + " or " + com.Substring(3);
                        head += ": ";
                    }
                    Brec.Comments += head + com;
                    Brec.VersText = Brec.VersText.Substring(0, ib) + Brec.VersText.Substring(ie + 1);
                    // The whole accumulated comment string is logged after each removal, so a
                    // record with two notes is logged twice.
                    sw.WriteLine("[" + Brec.Comments + "]");
                }
            }

            sb = "\n\nBooks: " + iCnt + "\n" + sb;
            sp = "\n\n\nChapters: " + iChpt + "\n" + sp;
            sv = "\n\n\nVerses: " + iIndex + "\n" + sv;

            sw.Write(sb);
            sw.Write(sp);
            sw.Write(sv);
            sw.Write("\n\n" + tIn.Text + "  Books: " + iCnt + " Chapters: " + iChpt + " SubChapters: " + iSbcpt + " Verses: " + iIndex + " last pagenumberstring: " + s + "\ncharsbeforecomment: " + sCharsBeforeComment + "\n\n");

            sw.Close();
            // The Bible is saved after the log is closed. The message repeats the counts from the
            // log summary.
            BB.Save(tIn.Text + "." + Bible.FileExtension);
            MessageBox.Show("Conversion was successful.\n\nVerses:"+iIndex+"\nChapters:"+iChpt+"\nBooks:"+iCnt, "Conversion");
        }
    }
}
