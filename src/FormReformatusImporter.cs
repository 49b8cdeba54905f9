/*
 * Converts a folder of per-chapter HTML pages into a pipe-separated verse file in two
 * button-driven steps. Step one lists the *.htm files under the application's "Reformatus Biblia"
 * folder in ordinal order. It parses each page with a forward-moving cursor (the shared fields f,
 * pos and lastfound, moved by FindNext, PeekNext and ReadUntil) and writes one row per verse with
 * a running index, the verse text, extra notes, and cross-references as b/c/v tokens from anchor
 * tags and parenthesised headings. Step two reloads that file through Bible, replaces each verse's
 * tokens with the verse indexes they point to, and saves the result under the name typed in the
 * text box. Step one must run first, since step two reads its output; warnings from both go to
 * four log lists that Save logs writes out.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;

namespace Biblia {
    public class FormReformatusImporter : System.Windows.Forms.Form {
        /// <summary>
        /// Running row number across all files of one import; reset to 0 at start, written
        /// zero-padded to five digits as the first column and used as the prefix of log entries.
        /// </summary>
        int versindex;
        /// <summary>
        /// Output of step one; open only while bStart_Click runs, and closed on finish, on error
        /// and on stop.
        /// </summary>
        System.IO.StreamWriter wbible;
        /// <summary>
        /// 0 = idle, 2 = importing, 1 = stop requested by a second click; the import loop polls it
        /// between files.
        /// </summary>
        int runningstate;
        /// <summary>
        /// f holds the whole text of the current HTML file and pos is the cursor into it; FindNext
        /// moves pos forward, and the only step back is in readhtm's cell loop.
        /// </summary>
        int pos; string f = "";
        /// <summary>
        /// Marker matched by the last FindNext call; callers of the two-marker overload read it to
        /// learn which marker came first.
        /// </summary>
        string lastfound = "";

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button bStart;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ListBox listLogBadLinks;
        private System.Windows.Forms.Button bSaveLogs;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.ListBox listLogSubChapters;
        private System.Windows.Forms.TabPage tabPage0;
        private System.Windows.Forms.ListBox listLogGeneral;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.ListBox listLogSubChapterBadLinksCorrected;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button bStart2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox tStep2OutputFile;
        private System.Windows.Forms.Button bBible;
        private System.Windows.Forms.Label label2;


        /// <summary>
        /// Indexed by book number 1–66, with a placeholder at 0 so the two-digit number from a file
        /// name indexes directly; step one writes these forms into the reference column and step
        /// two builds its lookup strings from the same array.
        /// </summary>
        string[] bookshortnames = new string[67] {
		"0dummy",			"1 Móz.",		"2 Móz.",		"3 Móz.",
		"4 Móz.",			"5 Móz.",		"Józs.",		"Bír.",
		"Ruth.",			"1 Sám.",		"2 Sám.",		"1 Kir.",
		"2 Kir.",			"1 Krón.",		"2 Krón.",		"Ezsd.",
		"Neh.",			"Eszt.",			"Jób.",			"Zsolt.",
		"Péld.",			"Préd.",		"Énekek.",		"Ézs.",
		"Jer.",			"Jsir.",			"Ez.",			"Dán.",
		"Hós.",			"Jóel",			"Ám.",			"Abd.",
		"Jón.",			"Mik.",			"Náh.",			"Hab.",
		"Zof.",			"Hag.",			"Zak.",			"Mal.",
		"Mt.",			"Mk.",			"Lk.",			"Jn.",
		"Apcsel.",		"Róm.",			"1 Kor.",		"2 Kor.",
		"Gal.",			"Ef.",			"Fil.",			"Kol.",
		"1 Thessz.",	"2 Thessz.",	"1 Tim.",		"2 Tim.",
		"Tit.",			"Filem.",		"Zsid.",		"Jak.",
		"1 Pt.",		"2 Pt.",		"1 Jn.",		"2 Jn.",
		"3 Jn.",		"Jud.","Jel." };

        /// <summary>
        /// Spaceless forms compared against the book ordinal plus name parsed from a heading
        /// reference; the matching index becomes the b number, so the order must follow
        /// bookshortnames.
        /// </summary>
        string[] booknames_in_subchapterstring = new string[67]{
          "0dummy",     "1Móz",  "2Móz",  "3Móz",  "4Móz", "5Móz", "Józs", "Bír",       "Ruth",  "1Sám",  "2Sám", "1Kir",  "2Kir",
          "1Krón", "2Krón", "Ezsd",  "Neh",  "Eszt",  "Jób", "Zsolt","Péld",  "Préd", "Énekek",  "Ézs",  "Jer", "Jsir"  ,"Ez" ,
          "Dán",   "Hós",   "Jóel", "Ám",   "Abd",    "Jón", "Mik",  "Náh",    "Hab",  "Zof",    "Hag",  "Zak",  "Mal" , "Mt" , "Mk" ,
          "Lk" ,   "Jn",    "Apcsel","Róm", "1Kor",   "2Kor","Gal",  "Ef",     "Fil",  "Kol",  "1Thessz", "2Thessz", "1Tim" , "2Tim" ,
          "Tit" ,   "Filem",  "Zsid",  "Jak", "1Pt",  "2Pt", "1Jn", "2Jn",  "3Jn", "Jud", "Jel" };





               /// <summary>
               /// Full titles, written only on the first row of each chapter-1 file.
               /// </summary>
               string[] booklongnames = new string[67] {
		"0dummy",		"MÓZES ELSŐ KÖNYVE (GENEZIS)",	"MÓZES MÁSODIK KÖNYVE (EXODUS)",	"MÓZES HARMADIK KÖNYVE (LEVITICUS)",
		"MÓZES NEGYEDIK KÖNYVE (NUMERI)",				"MÓZES ÖTÖDIK KÖNYVE (DEUTERONOMIUM)",				"JÓZSUÉ KÖNYVE",				"A BÍRÁK KÖNYVE",
		"RUTH KÖNYVE",					"SÁMUEL ELSŐ KÖNYVE",		"SÁMUEL MÁSODIK KÖNYVE",					"A KIRÁLYOK ELSŐ KÖNYVE",
		"A KIRÁLYOK MÁSODIK KÖNYVE",	"A KRÓNIKÁK ELSŐ KÖNYVE",	"A KRÓNIKÁK MÁSODIK KÖNYVE",		"EZSDRÁS KÖNYVE",
		"NEHÉMIÁS KÖNYVE",				"ESZTER KÖNYVE",			"JÓB KÖNYVE",						"A ZSOLTÁROK KÖNYVE",
		"A PÉLDABESZÉDEK KÖNYVE",		"A PRÉDIKÁTOR KÖNYVE",		"ÉNEKEK ÉNEKE",						"ÉZSAIÁS PRÓFÉTA KÖNYVE",
		"JEREMIÁS PRÓFÉTA KÖNYVE",							"JEREMIÁS SIRALMAI",		"EZÉKIEL PRÓFÉTA KÖNYVE",			"DÁNIEL PRÓFÉTA KÖNYVE",
		"HÓSEÁS PRÓFÉTA KÖNYVE",		"JÓEL PRÓFÉTA KÖNYVE",		"ÁMÓSZ PRÓFÉTA KÖNYVE",				"ABDIÁS PRÓFÉTA KÖNYVE",
		"JÓNÁS PRÓFÉTA KÖNYVE",			"MIKEÁS PRÓFÉTA KÖNYVE",	"NÁHUM PRÓFÉTA KÖNYVE",				"HABAKUK PRÓFÉTA KÖNYVE",
		"ZOFÓNIÁS PRÓFÉTA KÖNYVE",						"HAGGEUS PRÓFÉTA KÖNYVE",																"ZAKARIÁS PRÓFÉTA KÖNYVE",				"MALAKIÁS PRÓFÉTA KÖNYVE",
		"MÁTÉ EVANGÉLIUMA",				"MÁRK EVANGÉLIUMA",			"LUKÁCS EVANGÉLIUMA",				"JÁNOS EVANGÉLIUMA",
		"AZ APOSTOLOK CSELEKEDETEI",	"PÁL LEVELE A RÓMAIAKHOZ",	"PÁL ELSŐ LEVELE A KORINTHUSIAKHOZ","PÁL MÁSODIK LEVELE A KORINTHUSIAKHOZ",
		"PÁL LEVELE A GALATÁKHOZ",		"PÁL LEVELE AZ EFEZUSIAKHOZ","PÁL LEVELE A FILIPPIEKHEZ",		"PÁL LEVELE A KOLOSSÉIAKHOZ",
		"PÁL ELSŐ LEVELE A THESSZALONIKAIAKHOZ","PÁL MÁSODIK LEVELE A THESSZALONIKAIAKHOZ","PÁL ELSŐ LEVELE TIMÓTEUSHOZ", "PÁL MÁSODIK LEVELE TIMÓTEUSHOZ",
		"PÁL LEVELE TITUSZHOZ",			"PÁL LEVELE FILEMONHOZ",	"A ZSIDÓKHOZ ÍRT LEVÉL",			"JAKAB LEVELE",
		"PÉTER ELSŐ LEVELE",			"PÉTER MÁSODIK LEVELE",		"JÁNOS ELSŐ LEVELE",				"JÁNOS MÁSODIK LEVELE",
		"JÁNOS HARMADIK LEVELE",		"JÚDÁS LEVELE",				"A JELENÉSEK KÖNYVE" };


        /// <summary>
        /// parokia.hu -rol letoltott reformatus biblia html-ekbol csinal Biblia.bib filet. 2 step-ben.
        /// </summary>
        public FormReformatusImporter() {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }


        /// <summary>
        /// Relative name: it resolves inside the folder that bStart_Click makes current, while step
        /// two opens the same file by absolute path.
        /// </summary>
        private string Step1_OutputFilename = "_ref.bib";


        /// <summary>
        /// The same button starts and stops the import. Processing runs on the UI thread; DoEvents
        /// between files lets a second click set runningstate to 1, which the loop sees before the
        /// next file, then closes the output and returns.
        /// </summary>
        private void bStart_Click(object sender, System.EventArgs e) {
            if (runningstate == 0) {
                string dir = Application.StartupPath;
                // Every relative path used later (the HTML files, _ref.bib, the log files, step
                // two's output) resolves against this folder; SetCurrentDirectory throws if it
                // does not exist.
                dir = dir + @"\Reformatus Biblia";
                System.IO.Directory.SetCurrentDirectory(dir);

                string[] filenames = System.IO.Directory.GetFiles(".", "*.htm");
                // readhtm reads fixed-width book and chapter numbers from the names, so when the
                // other characters match across names, ordinal name order is book-then-chapter
                // order and row indexes follow it.
                Array.Sort(filenames, StringComparer.Ordinal);
                wbible = new System.IO.StreamWriter(Step1_OutputFilename, false, System.Text.Encoding.UTF8);
                wbible.WriteLine("Református biblia parokia.hu");
                versindex = 0;

                try {
                    runningstate = 2; bStart.Text = "Stop";
                    listLogGeneral.Items.Clear();
                    listLogBadLinks.Items.Clear();
                    listLogSubChapters.Items.Clear();
                    listLogSubChapters.Items.Add("VersIndex|Subchapter|SubchapterClean(without links)");
                    listLogSubChapterBadLinksCorrected.Items.Clear();

                    listLogGeneral.Items.Add("Import started: " + DateTime.Now.ToString("yyyy.MM.dd HH.mm.ss"));
                    for (int i = 0; i < filenames.Length; i++) {
                        label1.Text = "file : " + i + " name:" + filenames[i]; label1.Refresh();
                        System.Windows.Forms.Application.DoEvents();
                        if (runningstate == 1) {
                            wbible.Close();
                            runningstate = 0;
                            return;
                        }

                        // GetFiles returns names prefixed with ".\"; Substring(2) drops that
                        // prefix so readhtm sees the bare name at the character offsets it
                        // expects.
                        readhtm(filenames[i].Substring(2));
                    }
                    listLogGeneral.Items.Add("Import was successful! " +  DateTime.Now.ToString("yyyy.MM.dd HH.mm.ss"));
                } catch (Exception ex) {
                    // An exception in any file stops the remaining files; rows already written
                    // stay, since the writer is still closed below.
                    System.Windows.Forms.MessageBox.Show("hiba:" + ex.Message);
                }
                wbible.Close();
                runningstate = 0; bStart.Text = "Start";
            } else if (runningstate == 2) {
                // Only requests the stop; the loop in the first branch does the closing. A click
                // while runningstate is 1 does nothing.
                runningstate = 1; bStart.Text = "Start";
                listLogGeneral.Items.Add("Import was aborted: " + DateTime.Now.ToString("yyyy.MM.dd HH.mm.ss"));
            }
        }


        /// <summary>
        /// Parses one chapter page into output rows. Name characters 1–2 give the book and 4–6 the
        /// chapter: a name whose characters 1–2 are "05" and 4–6 are "012" is book 5, chapter 12.
        /// Each table row is one verse. The loop has no exit of its own and ends when FindNext or
        /// PeekNext runs out of text and throws the "EOF" exception caught at the bottom.
        /// </summary>
        private void readhtm(string filename) {
            int bookindex = int.Parse(filename.Substring(1, 2));
            string bn = bookshortnames[bookindex];
            int chapterindex = int.Parse(filename.Substring(4, 3));
            string BookLongName = chapterindex == 1 ? booklongnames[bookindex] : "";

            // Pages are read as Windows-1250 (Central European) text; the output is UTF-8.
            System.IO.StreamReader r = new System.IO.StreamReader(filename, System.Text.Encoding.GetEncoding(1250));
            f = r.ReadToEnd();
            r.Close();
            pos = 0;
            bool first = true;

            try {
                FindNext("<TABLE");
                while (true) {
                    FindNext("<TR>");
                    FindNext("<TD CLASS=\"small\" WIDTH=\"30\" ALIGN=\"right\" VALIGN=\"top\">");
                    // Verse number cell in "chapter,verse" form; the comma becomes a dot, so
                    // "3,16" gives "3.16". A bare number such as "5" becomes "1.5", chapter 1.
                    string versindex_str = ReadUntil("<").Replace(',', '.');

                    if (!versindex_str.Contains(".")) {
                        versindex_str = "1." + versindex_str;
                    }

                    FindNext("<FONT COLOR=\"black\">");
                    string sub_chapter_text = "";
                    string vers_text = "";

                    // A centred italic heading may sit before the verse text inside the same font
                    // tag; it is consumed first so that ReadUntil("</FONT>") returns only the
                    // verse.
                    if (PeekNext("<p align='center'><br><i>")) {
                        FindNext("<p align='center'><br><i>");
                        sub_chapter_text = ReadUntil("</i></p>");
                    }
                    vers_text = ReadUntil("</FONT>");
                    if (vers_text == "") {
                        // An empty verse is logged but still written as a row, so it keeps its
                        // index.
                        listLogGeneral.Items.Add(versindex.ToString("00000") + "  URES" + "VERS" + filename + " | " + bn + versindex_str);
                    }

                    string links_text = "";
                    string extra_text = "";

                    // The remaining cells hold notes and cross-references. The first cell is read
                    // after its opening tag; for later cells the cursor steps back 3 characters to
                    // the "<" of "<TD", so the cell text starts with its own opening tag, which
                    // GetPureTextFrom strips.
                    FindNext("<TD CLASS=\"small\" ALIGN=\"left\" VALIGN=\"top\">");
                    while (true) {
                        string tdtext = ReadUntil("</TD>");
                        // Anchor tags become b/c/v tokens in links_text; the plain text around
                        // them goes into extra_text, with the text of several cells joined without
                        // a separator.
                        links_text += GetLinksFrom(tdtext);

                        string purestring = GetPureTextFrom(tdtext);
                        purestring = purestring.Replace("&nbsp;", " ").Trim();
                        extra_text += purestring; // extra szovegbe rakjuk be
                        
                        // Whichever comes first decides: "</TR>" closes the verse, "<TD" means
                        // another cell of the same row.
                        FindNext("</TR>", "<TD");
                        if (lastfound == "</TR>") { break; }
                        else if (lastfound == "<TD") { pos -= 3; }
                    }


                    // cleanup sub_chapter_text
                    string SubChapter_Clean = sub_chapter_text;
                    string GeneratedLinkses = "";

                    if (sub_chapter_text != "") {
                        // A heading ending in ")" carries references in parentheses; those are
                        // parsed into tokens and cut off the heading text.
                        if (sub_chapter_text.EndsWith(")")) {
                            GeneratedLinkses = GetVersLinks_from_subchapterstring_into_bcv_commaseparated_list(sub_chapter_text);
                            if (GeneratedLinkses == "") {
                                // Retry when nothing parsed: "Vö. " is removed and ")" becomes
                                // ",1)", so a chapter-only reference like "Zsolt 23)" turns into
                                // "Zsolt 23,1)" and yields verse 1, because GetLinkVersName needs
                                // a comma after the chapter.
                                GeneratedLinkses = GetVersLinks_from_subchapterstring_into_bcv_commaseparated_list(sub_chapter_text.Replace("Vö. ", "").Replace(")", ",1)"));
                                listLogSubChapterBadLinksCorrected.Items.Add(versindex.ToString("00000") + "|" + sub_chapter_text + "|" + GeneratedLinkses);
                            }
                            // The clean heading is everything before the last "(", trimmed.
                            SubChapter_Clean = sub_chapter_text.Substring(0, sub_chapter_text.LastIndexOf("(")).Trim();                            
                        }
                        listLogSubChapters.Items.Add(versindex.ToString("00000") + "|" + sub_chapter_text + "|" + SubChapter_Clean + "|" + GeneratedLinkses);
                    }

                    // INSERT INTO _ref bib file ROW

                    wbible.Write(versindex.ToString("00000") + "|"
                                + BookLongName + "|"
                                + bn + " " + versindex_str + "|"                                
                                + SubChapter_Clean + "|"
                                + vers_text + "|"
                                + extra_text + "|"
                                + GeneratedLinkses
                                + links_text + "\n");
                    // Fields of the row just written: index, long name, short reference, clean
                    // heading, verse text, extra text, then heading tokens followed by anchor
                    // tokens. Both token lists end in ";", so they join into one list. Rows end in
                    // "\n" only, and the index advances once per row.
                    versindex++;
                    // The book's long name goes only on the first row of each file; later rows of
                    // the same chapter leave that field empty.
                    if (first) { first = false; BookLongName = ""; }
                }
            } catch (Exception ex) {
                // "EOF" is the normal end of a page; any other exception goes up to bStart_Click,
                // which stops the import.
                if (ex.Message != "EOF") { throw; }
            }

        }

        /// <summary>
        /// True when the text at the cursor starts with the marker, without moving the cursor.
        /// Throws "EOF" once the cursor is at the end, and returns false unless more characters
        /// remain than the marker's length.
        /// </summary>
        bool PeekNext(string commingtext) {
            if (f.Length <= pos) { throw new Exception("EOF"); }
            if (f.Length <= pos + commingtext.Length) { return false; }
            return (f.Substring(pos, commingtext.Length) == commingtext);
        }


        /// <summary>
        /// Collects every reference in a heading as tokens
        /// "b&lt;book&gt;c&lt;chapter&gt;v&lt;verse&gt;;". It calls GetLinkVersName with the cursor
        /// at each character; cursors inside the same number return the same reference, so the list
        /// keeps only the first occurrence of each. A leading "-" marks a range end. Returns ""
        /// when nothing parses.
        /// </summary>
        private string GetVersLinks_from_subchapterstring_into_bcv_commaseparated_list(string subchapter) {
            List<string> list = new List<string>();
            for (int i = 0; i < subchapter.Length; i++) {
                string vers = GetLinkVersName(subchapter, i);
                if (vers != "") {                     
                    bool minus = vers != "" && vers[0] == '-';
                    string book_arabic = "9999", bookname = "xxxxx", chapter = "xxxxx", verse = "xxxxx";
                    BibleRecord.ParseVersName(minus ? vers.Substring(1) : vers, out book_arabic, out bookname, out chapter, out verse);

                    // Default for a name not in booknames_in_subchapterstring; step two logs such
                    // tokens as "??2".
                    string bcv = "999999";
                    for (int b = 0; b < booknames_in_subchapterstring.Length; b++) {
                        // Ordinal and name are joined before comparing, so an ordinal "1" with
                        // name "Kor" meets "1Kor" at index 46.
                        if (booknames_in_subchapterstring[b] == book_arabic + bookname) { 
                            bcv = b.ToString(); break;                         
                        }                    
                    }

                    String result = (minus ? "-" : "") + "b" + bcv + "c" + chapter + "v" + verse;
                    if (!list.Contains(result)) { list.Add(result); }
                }

            }
            string results = "";
            foreach (string item in list) { results += item + ";"; }
            return results;
        }


        // kinyeri a tiszta szoveget
        string GetPureTextFrom(string htmltext) {
            // Keeps the text outside tags but drops link captions: text between a tag and a
            // following "</A>" is skipped, while text after "</A>" is kept. For example, "see <A
            // …>1,18</A> and" gives "see  and". Text with no angle brackets comes back unchanged;
            // text with only "<" or only ">" gives "".
            string p = ""; // plain result

            bool haslefttag = htmltext.IndexOf('<') >= 0;
            bool hasrighttag = htmltext.IndexOf('>') >= 0;
            if (!haslefttag && !hasrighttag) { return htmltext; }
            if (haslefttag && !hasrighttag || !haslefttag && hasrighttag) { return ""; }

            int posof_greater_than, posof_less_than;
            posof_less_than = htmltext.IndexOf('<');
            if (posof_less_than > 0) { p = htmltext.Substring(0, posof_less_than); }

            while (true) {
                posof_greater_than = htmltext.IndexOf('>', posof_less_than);
                if (posof_greater_than < 0) { return p; }

                posof_less_than = htmltext.IndexOf('<', posof_greater_than + 1);
                if (posof_less_than < 0) { return p + htmltext.Substring(posof_greater_than + 1); }

                // What lies just before "</A>" is the link caption, so nothing is appended for it;
                // the text from after "</A>" up to the next "<" is appended instead, and the scan
                // continues from that "<".
                if (posof_less_than <= htmltext.Length- 4 && htmltext.Substring(posof_less_than, 4) == "</A>") {
                    int posof_i2 = htmltext.IndexOf('<', posof_less_than + 1);
                    if (posof_i2 < 0) {
                        if (posof_less_than < htmltext.Length - 4) {
                            p += htmltext.Substring(posof_less_than + 4);
                        } return p;
                    } else { p += htmltext.Substring(posof_less_than + 4, posof_i2 - posof_less_than - 4); posof_less_than = posof_i2; }


                } else {
                    // Ordinary case: the text between one tag's ">" and the next "<" is kept.
                    p += htmltext.Substring(posof_greater_than + 1, posof_less_than - posof_greater_than - 1);
                }
            }
        }

        // tdtext -bol kiszedi a linkeket
        string GetLinksFrom(string tdtext) {
            string links = "";
            string tagend = "</A>";
            string tagstart = "<A TARGET";
            // Takes the first remaining anchor each time and then cuts it out of tdtext, so the
            // loop ends once no "<A TARGET" is left. The local pos here hides the cursor field,
            // which this method never touches.
            while (true) {
                int pos = tdtext.IndexOf(tagstart);
                if (pos < 0) { break; }
                int pose = tdtext.IndexOf(tagend, pos);
                string tag = tdtext.Substring(pos, pose - pos + tagend.Length);
                if (tag != "") {
                    // <A TARGET="_top" HREF="Ref?mt1,18.aspx?t=refv_b1&book=44&chapter=1&verses=18&SID=...">1,18</A>
                    // konvertalasi tabla:
                    // &book=  --> b
                    // &chapter=  --> c
                    // &verses= --> v
                    string[] tags = tag.Split(new string[] { "&book=", "&chapter=", "&verses=", "&SID" }, StringSplitOptions.None);
                    // Piece 1 is the book, 2 the chapter and 3 the verses up to "&SID". The verse
                    // part is kept as it stands; step two splits it on "." and "-".
                    string tagbibleversname = "b" + tags[1] + "c" + tags[2] + "v" + tags[3];
                    // Over-long pieces are only logged; the token is still kept.
                    if (tags[1].Length > 2 || tags[2].Length > 3 || tags[3].Length > 7) {
                        listLogBadLinks.Items.Add(versindex.ToString("00000") + "|JUST WARNING|" + tagbibleversname);
                    }
                    links += tagbibleversname + ";";
                }
                // The anchor up to, but not including, "</A>" is removed. The leftover "</A>"
                // cannot match "<A TARGET", so the next search finds the following anchor. When
                // the anchor is not at the start, the character just before it is removed too.
                if (pos == 0) { tdtext = tdtext.Substring(pose); }
                else { tdtext = tdtext.Substring(0, pos - 1) + tdtext.Substring(pose); }
            }
            return links;
        }


        /// <summary>
        /// Moves the cursor just past the next occurrence and records it in lastfound. Throws "EOF"
        /// when the cursor is already at the end or the marker does not occur again; readhtm checks
        /// that message to end a page.
        /// </summary>
        private void FindNext(string s1) {
            if (pos >= f.Length) { throw new Exception("EOF"); }
            pos = f.IndexOf(s1, pos);
            if (pos == -1) { throw new Exception("EOF"); }
            pos += s1.Length;
            lastfound = s1;
        }

        // mindket szovegbol az elsot azt fogadja el, amelyik ELORBB van!
        private void FindNext(string s1, string s2) {
            // A marker that is not found gets 99999999 so the other one wins; on equal positions
            // s2 wins.
            if (pos >= f.Length) { throw new Exception("EOF"); }
            int posf1 = f.IndexOf(s1, pos);
            int posf2 = f.IndexOf(s2, pos);
            if (posf1 == -1 && posf2 == -1) { throw new Exception("EOF"); }
            if (posf1 == -1) { posf1 = 99999999; }
            if (posf2 == -1) { posf2 = 99999999; }
            if (posf1 < posf2) {
                pos = posf1 + s1.Length; lastfound = s1;
            } else {
                pos = posf2 + s2.Length; lastfound = s2;
            }
        }

        private void FindNext(string s1, string s2, string s3) {
            if (pos >= f.Length) { throw new Exception("EOF"); }
            int posf1 = f.IndexOf(s1, pos);
            int posf2 = f.IndexOf(s2, pos);
            int posf3 = f.IndexOf(s3, pos);
            if (posf1 == -1 && posf2 == -1 && posf3 == -1) { throw new Exception("EOF"); }
            if (posf1 == -1) { posf1 = 99999999; }
            if (posf2 == -1) { posf2 = 99999999; }
            if (posf3 == -1) { posf3 = 99999999; }

            // Equal positions favour s1, then s2.
            if (posf1 <= posf2 && posf1 <= posf3) { pos = posf1 + s1.Length; lastfound = s1; }
            else if (posf2 <= posf1 && posf2 <= posf3) { pos = posf2 + s2.Length; lastfound = s2; }
            else { pos = posf3 + s3.Length; lastfound = s3; }
        }

        /// <summary>
        /// Returns the trimmed text between the cursor and the next stop pattern, leaving the
        /// cursor after the pattern: "abc  &lt;/TD&gt;" read with "&lt;/TD&gt;" gives "abc".
        /// </summary>
        private string ReadUntil(string stoppattern) {
            int startpos = pos;
            FindNext(stoppattern);
            return f.Substring(startpos, pos - startpos - stoppattern.Length).Trim();
        }
        private string ReadUntil(string stoppattern1, string stoppattern2) {
            int startpos = pos;
            FindNext(stoppattern1, stoppattern2);
            // lastfound tells which pattern ended the text, so the right length is subtracted.
            string whatfound = lastfound == stoppattern1 ? stoppattern1 : stoppattern2;
            return f.Substring(startpos, pos - startpos - whatfound.Length).Trim();
        }




        /// <summary>
        /// The four logs go to the current directory, which is the source folder once step one has
        /// run; existing files are overwritten.
        /// </summary>
        private void bSaveLog_Click(object sender, System.EventArgs e) {
            SaveListBoxToFile(listLogGeneral, "_log_general.txt");
            SaveListBoxToFile(listLogBadLinks, "_log_badlinks.txt");
            SaveListBoxToFile(listLogSubChapters, "_log_subchapters.txt");
            SaveListBoxToFile(listLogSubChapterBadLinksCorrected, "_log_sc_badlinks.txt");
        }


        private void SaveListBoxToFile(ListBox LB, string filename) {
            // Encoding.Unicode writes UTF-16 little-endian.
            StreamWriter w = new StreamWriter(filename, false, System.Text.Encoding.Unicode);
            foreach (string s in LB.Items) {
                w.WriteLine(s);
            }
            w.Close();
        }




        // verssel ter vissza vagy Empty -el
        string LastErrorOf_GetLinkVersName = "";
        /// <summary>
        /// Returns the one reference nearest the cursor, built by BibleRecord.VersNameBuilder from
        /// ordinal, book, chapter and verse, with "-" in front when the verse follows a "-". On
        /// failure it returns "" and sets LastErrorOf_GetLinkVersName. The parameter pos hides the
        /// cursor field. On "Jn 3,16-18", a cursor on "16" or on the book gives verse 16, and one
        /// on "18" gives 18 with "-".
        /// </summary>
        string GetLinkVersName(string line, int pos) {
            // pos: kurzor pozicio balrol
            char pvess = ',';
            char pontosvesszo = ';';

            LastErrorOf_GetLinkVersName = "";

            int center = pos, kKezdet = 0, sorhossz = line.Length;
            int boknev_kezdet = 0, boknev_veg = 0,
                versszam_kezdet = 0, versszam_veg = 0;
            bool boknev_bent = false, boknev_van = false;

            // The book name is a letter run: the first run is always taken, and a later one only
            // if it starts before the cursor, so the result is the last run starting before the
            // cursor, or the first run.
            for (var k = kKezdet; k < sorhossz; k++) {
                bool isaz = Char.IsLetter(line[k]);

                if (!boknev_bent & isaz) {
                    if (!boknev_van || k < center) {
                        boknev_kezdet = k; boknev_bent = true; boknev_van = true;
                    }
                }
                if (boknev_bent && !isaz) { boknev_veg = k; boknev_bent = false; }
                if (boknev_bent && k == sorhossz - 1) { boknev_veg = sorhossz; boknev_bent = false; }
            }
            if (!boknev_van) { LastErrorOf_GetLinkVersName = "NO booktext"; return ""; }

            // Position of the next letter after the book name, or the line end; the comma, chapter
            // and verse searches stay before it so they do not run into the next reference.
            int fejezetnevveg = boknev_veg;
            for (; fejezetnevveg < sorhossz; fejezetnevveg++) {
                if (Char.IsLetter(line[fejezetnevveg])) { break; }
            }
            string booktext = line.Substring(boknev_kezdet, boknev_veg - boknev_kezdet);

            // extra esetek kezelese: sorszamozott konyvek (pl. 1Kor)

            string extranumber = "";
            // For these names a preceding digit is taken as the book ordinal, so "1 Kor" or "1Kor"
            // gives "1". The leftward scan skips non-digits and stops at the first digit. A digit
            // after ",", "-" or another digit belongs to an earlier number, so no ordinal is
            // taken: in "Jn 3,16 Kor" the scan meets "6" after "1".
            List<string> extracases = new List<string>(new string[] { "móz", "mose", "sám", "sa", "sam", "kir", "ki", "kön", "krón", "ch", "chr", "kor", "co", "thess", "thessz", "tessz", "thes", "th", "tim", "ti", "pét", "pt", "pe", "petr", "ján", "jo", "jn", "joh", "mak" });
            if (extracases.Contains(booktext.ToLower())) {
                for (int k = boknev_kezdet - 1; k >= kKezdet; k--) {
                    if (Char.IsDigit(line[k])) {
                        if (k - 1 >= kKezdet && (line[k - 1] == pvess || line[k - 1] == '-') || k - 1 >= kKezdet && Char.IsDigit(line[k - 1])) {
                            break;
                        }
                        extranumber = line[k].ToString();
                        break;
                    }
                }
            }


            int felesz = 0;
            bool felezesz_pls = false;
            // The chapter–verse comma is a "," right after a digit; the first such comma past the
            // cursor is used, or else the last one before it.
            for (int k = boknev_veg; k < fejezetnevveg; k++) {
                if (line[k] == pvess && Char.IsDigit(line[k - 1])) {
                    felesz = k;
                    felezesz_pls = true;
                    if (felezesz_pls && k > center) {
                        break;
                    }
                }
            }

            if (!felezesz_pls) { LastErrorOf_GetLinkVersName = "NO Comma"; return ""; }

            // The chapter is the run of digits directly left of that comma.
            int chaptervess = felesz, chapterkezdet = felesz;
            for (int k = chaptervess - 1; k >= boknev_veg; k--) {
                if (!Char.IsDigit(line[k])) {
                    break;
                }
                chapterkezdet = k;
            }
            if (chapterkezdet == chaptervess) { LastErrorOf_GetLinkVersName = "NO Chapter"; return ""; }

            string chaptertext = line.Substring(chapterkezdet, chaptervess - chapterkezdet);

            int verssvege = felesz + 1;
            int versk = felesz + 1;
            // The verse part ends at ";", at two spaces, or before the chapter number of a
            // following "chapter,verse" pair: at a second comma the scan steps back over the
            // digits in front of it. In "Mt 5,3 6,1" the verse part of the first pair is "3".
            for (; versk < fejezetnevveg; versk++) {
                if (line[versk] == pontosvesszo || line[versk] == ' ' && versk + 1 < sorhossz && line[versk + 1] == ' ') { break; }
                if (line[versk] == pvess) {
                    versk--;
                    for (; versk >= felesz + 1; versk--) { if (!Char.IsDigit(line[versk])) { break; } }
                    break;
                }
            }
            verssvege = versk;

            versszam_kezdet = felesz + 1;
            versszam_veg = felesz + 1;
            bool versszam_bent = false;
            bool versszam_van = false;
            // Same rule as for the book name: the last digit run starting at or before the cursor,
            // or else the first run.
            for (int k = versszam_kezdet; k < verssvege; k++) {
                bool isaz = Char.IsDigit(line[k]);

                if (!versszam_bent & isaz) {
                    if (!versszam_van || k <= center) {
                        versszam_kezdet = k; versszam_bent = true; versszam_van = true;
                    }
                }
                if (versszam_bent && !isaz) { versszam_veg = k; versszam_bent = false; }
                if (versszam_bent && k == verssvege - 1) { versszam_veg = verssvege; versszam_bent = false; }
            }

            if (!versszam_van) { LastErrorOf_GetLinkVersName = "NO Vers"; return ""; }
            string verstext = line.Substring(versszam_kezdet, versszam_veg - versszam_kezdet);
            return (versszam_kezdet > 0 && line[versszam_kezdet - 1] == '-' ? "-" : "") + BibleRecord.VersNameBuilder(extranumber, booktext, chaptertext, verstext);
        }




        /// <summary>
        /// Loads the step-one file and rewrites each verse's Links from b/c/v tokens to the
        /// VersIndex of the named verses, joined with ";", where "-" marks a range end.
        /// "b43c3v16-18" becomes "N;-M", with N and M the indexes of "Jn. 3.16" and "Jn. 3.18",
        /// while "b43c3v16.18" gives "N;M". Tokens that cannot be parsed or found are logged and
        /// dropped.
        /// </summary>
        private void bStart2_Click(object sender, System.EventArgs e) {
            // A linkeket lecsereli BCV-re.
            Bible bible = new Bible(Application.StartupPath + @"\Reformatus Biblia\" + Step1_OutputFilename, 0, "REF");
            // Separates step-two entries from step-one entries in the bad-links log.
            listLogBadLinks.Items.Add("-------------------------");
            for (int versindex = 0; versindex < bible.BibleVersCount; versindex++) {
                string links = bible.BR[versindex].Links;
                if (links == "") { continue; }
                string result = "";
                string[] linksarray = links.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
                for (int i4 = 0; i4 < linksarray.Length; i4++) {
                    // A token with an empty verse, such as "b43c3v", gets verse 1.
                    if (linksarray[i4].EndsWith("v")) { linksarray[i4] += "1"; }
                    bool minusbcv = linksarray[i4].StartsWith("-");
                    if (minusbcv) { linksarray[i4] = linksarray[i4].Substring(1); }
                    // Splitting on the letters gives the book, chapter and verse pieces:
                    // "b43c3v16-18" gives "43", "3" and "16-18".
                    string[] items = linksarray[i4].Split(new char[] { 'b', 'c', 'v' }, StringSplitOptions.RemoveEmptyEntries);
                    string bch = items[1];
                    // A chapter piece holding "." or "-" keeps only what comes before it; both
                    // cuts start from the untouched bch, so when both are present the cut at "-"
                    // applies last.
                    if (bch.Contains(".")) { items[1] = bch.Substring(0, bch.IndexOf(".")); }
                    if (bch.Contains("-")) { items[1] = bch.Substring(0, bch.IndexOf("-")); }
                    int b = -1, c = -1;
                    string v = "";
                    try {
                        b = int.Parse(items[0]); c = int.Parse(items[1]); v = items[2];
                    } catch {
                        listLogBadLinks.Items.Add(versindex.ToString("00000") + "  " + linksarray[i4] + " ??1 ");
                        continue;
                    }

                    // For a range end, only the first verse of a "."-list is used.
                    if (minusbcv && v.Contains(".")) {
                        v = v.Substring(0, v.IndexOf('.'));
                    }
                    // b999999: step 1 did not know the book, so the verse is not there.
                    if (b >= bookshortnames.Length) { listLogBadLinks.Items.Add(versindex.ToString("00000") + "  " + linksarray[i4] + " ??2 "); continue; }
                    string[] versparsers = v.Split(new char[] { '.' }, StringSplitOptions.RemoveEmptyEntries);
                    for (int i5 = 0; i5 < versparsers.Length; i5++) {
                        // Each "."-separated part may be a range "a-b"; every element after the
                        // first is marked as a range end.
                        string[] v2 = versparsers[i5].Split(new char[] { '-' }, StringSplitOptions.RemoveEmptyEntries);
                        for (int v2i = 0; v2i < v2.Length; v2i++) {
                            string wholelink = bookshortnames[b] + " " + c + "." + v2[v2i];
                            // The link becomes the verse's index in this edition, negative for the
                            // end of a range.
                            string n0, n1, n2, n3;
                            BibleRecord.ParseVersName(wholelink, out n0, out n1, out n2, out n3);
                            // A null result is logged with the looked-up reference and skipped.
                            BibleRecord linked = bible.GetBibleRecord(n0, n1, n2, n3, false);
                            if (linked == null) {
                                listLogBadLinks.Items.Add(versindex.ToString("00000") + "  " + linksarray[i4] + " ??2 " + wholelink);
                                continue;
                            }
                            result += (result == "" ? "" : ";") + (minusbcv || v2i > 0 ? "-" : "") + linked.VersIndex;
                        }

                    }
                    // More than four pieces after the split means the token held extra b, c or v
                    // letters; the full before/after pair is logged as a warning.
                    if (items.Length > 4) {
                        listLogBadLinks.Items.Add(versindex.ToString("00000") + " WARNING: " + links + "  --->  " + result);
                    }
                }

                // A verse whose tokens all fail ends up with empty Links.
                bible.BR[versindex].Links = result;
            }
            // A relative name resolves against the current directory, which is the source folder
            // if step one ran in this session.
            bible.Save(tStep2OutputFile.Text);
        }


        /// <summary>
        /// Opens a FormBiblia window without blocking this form.
        /// </summary>
        private void bBible_Click(object sender, System.EventArgs e) {
            new FormBiblia().Show();

        }


        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        /// <summary>
        /// Designer-generated layout: each of the four tab pages hosts one log list, and the
        /// step-two controls sit in a group box anchored to the bottom left.
        /// </summary>
        private void InitializeComponent() {
            this.bStart = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.listLogBadLinks = new System.Windows.Forms.ListBox();
            this.bSaveLogs = new System.Windows.Forms.Button();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage0 = new System.Windows.Forms.TabPage();
            this.listLogGeneral = new System.Windows.Forms.ListBox();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.listLogSubChapters = new System.Windows.Forms.ListBox();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.listLogSubChapterBadLinksCorrected = new System.Windows.Forms.ListBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.bBible = new System.Windows.Forms.Button();
            this.bStart2 = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.tStep2OutputFile = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tabControl1.SuspendLayout();
            this.tabPage0.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // bStart
            // 
            this.bStart.Location = new System.Drawing.Point(12, 12);
            this.bStart.Name = "bStart";
            this.bStart.Size = new System.Drawing.Size(75, 23);
            this.bStart.TabIndex = 0;
            this.bStart.Text = "start 1.";
            this.bStart.UseVisualStyleBackColor = true;
            this.bStart.Click += new System.EventHandler(this.bStart_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(93, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(35, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "label1";
            // 
            // listLogBadLinks
            // 
            this.listLogBadLinks.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.listLogBadLinks.FormattingEnabled = true;
            this.listLogBadLinks.Location = new System.Drawing.Point(6, 6);
            this.listLogBadLinks.Name = "listLogBadLinks";
            this.listLogBadLinks.Size = new System.Drawing.Size(482, 355);
            this.listLogBadLinks.TabIndex = 2;
            // 
            // bSaveLogs
            // 
            this.bSaveLogs.Location = new System.Drawing.Point(470, 12);
            this.bSaveLogs.Name = "bSaveLogs";
            this.bSaveLogs.Size = new System.Drawing.Size(75, 23);
            this.bSaveLogs.TabIndex = 3;
            this.bSaveLogs.Text = "Save logs";
            this.bSaveLogs.UseVisualStyleBackColor = true;
            this.bSaveLogs.Click += new System.EventHandler(this.bSaveLog_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.tabControl1.Controls.Add(this.tabPage0);
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Location = new System.Drawing.Point(1, 45);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(548, 401);
            this.tabControl1.TabIndex = 4;
            // 
            // tabPage0
            // 
            this.tabPage0.Controls.Add(this.listLogGeneral);
            this.tabPage0.Location = new System.Drawing.Point(4, 22);
            this.tabPage0.Name = "tabPage0";
            this.tabPage0.Size = new System.Drawing.Size(540, 375);
            this.tabPage0.TabIndex = 2;
            this.tabPage0.Text = "General";
            this.tabPage0.UseVisualStyleBackColor = true;
            // 
            // listLogGeneral
            // 
            this.listLogGeneral.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.listLogGeneral.FormattingEnabled = true;
            this.listLogGeneral.Location = new System.Drawing.Point(6, 8);
            this.listLogGeneral.Name = "listLogGeneral";
            this.listLogGeneral.Size = new System.Drawing.Size(528, 355);
            this.listLogGeneral.TabIndex = 3;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.listLogBadLinks);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(494, 375);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Links Warning";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.listLogSubChapters);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(494, 375);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Sub-chapters";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // listLogSubChapters
            // 
            this.listLogSubChapters.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.listLogSubChapters.FormattingEnabled = true;
            this.listLogSubChapters.Location = new System.Drawing.Point(6, 8);
            this.listLogSubChapters.Name = "listLogSubChapters";
            this.listLogSubChapters.Size = new System.Drawing.Size(482, 355);
            this.listLogSubChapters.TabIndex = 3;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.listLogSubChapterBadLinksCorrected);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(494, 374);
            this.tabPage3.TabIndex = 3;
            this.tabPage3.Text = "SubCh BadLinksCorrected";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // listLogSubChapterBadLinksCorrected
            // 
            this.listLogSubChapterBadLinksCorrected.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.listLogSubChapterBadLinksCorrected.FormattingEnabled = true;
            this.listLogSubChapterBadLinksCorrected.Location = new System.Drawing.Point(6, 8);
            this.listLogSubChapterBadLinksCorrected.Name = "listLogSubChapterBadLinksCorrected";
            this.listLogSubChapterBadLinksCorrected.Size = new System.Drawing.Size(482, 355);
            this.listLogSubChapterBadLinksCorrected.TabIndex = 4;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.groupBox1.Controls.Add(this.bBible);
            this.groupBox1.Controls.Add(this.bStart2);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.tStep2OutputFile);
            this.groupBox1.Location = new System.Drawing.Point(5, 452);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(493, 55);
            this.groupBox1.TabIndex = 5;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "2nd step";
            // 
            // bBible
            // 
            this.bBible.Location = new System.Drawing.Point(297, 19);
            this.bBible.Name = "bBible";
            this.bBible.Size = new System.Drawing.Size(75, 23);
            this.bBible.TabIndex = 6;
            this.bBible.Text = "StartBible";
            this.bBible.UseVisualStyleBackColor = true;
            this.bBible.Click += new System.EventHandler(this.bBible_Click);
            // 
            // bStart2
            // 
            this.bStart2.Location = new System.Drawing.Point(7, 19);
            this.bStart2.Name = "bStart2";
            this.bStart2.Size = new System.Drawing.Size(58, 23);
            this.bStart2.TabIndex = 4;
            this.bStart2.Text = "start 2.";
            this.bStart2.UseVisualStyleBackColor = true;
            this.bStart2.Click += new System.EventHandler(this.bStart2_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(77, 22);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(68, 13);
            this.label3.TabIndex = 3;
            this.label3.Text = "Output Bible:";
            // 
            // tStep2OutputFile
            // 
            this.tStep2OutputFile.Location = new System.Drawing.Point(151, 19);
            this.tStep2OutputFile.Name = "tStep2OutputFile";
            this.tStep2OutputFile.Size = new System.Drawing.Size(119, 20);
            this.tStep2OutputFile.TabIndex = 2;
            this.tStep2OutputFile.Text = "_OutBibleKESZ.bib";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(243, 2);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(221, 40);
            this.label2.TabIndex = 6;
            this.label2.Text = "parokia.hu -rol letoltott reformatus biblia html-ekbol csinal Biblia.bib filet. 2 step-ben. 2007.10.22.";
            // 
            // FormReformatusImporter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(551, 508);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.bSaveLogs);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.bStart);
            this.Name = "FormReformatusImporter";
            this.Text = "FormReformatusImporter";
            this.tabControl1.ResumeLayout(false);
            this.tabPage0.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

    }

}
