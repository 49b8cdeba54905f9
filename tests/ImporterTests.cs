/*
 * Runs the Reformed edition importer on two hand-written HTML pages. Step 1 logs the headings and
 * their references, step 2 builds the .bib and logs any links it cannot resolve, and the last
 * button opens a main window over the result.
 */
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace Biblia.Tests
{
    [Collection("MainWindow")]
    public class ImporterTests
    {
        public ImporterTests()
        {
            Window.Reset();
        }

        /// <summary>
        /// Builds one verse row as the importer's pages lay it out: a number cell, a text cell with
        /// an optional centred italic heading, and a links cell ending in &amp;nbsp;.
        /// </summary>
        static string Row(int vers, string subchapter, string text, string links)
        {
            return "<TR><TD CLASS=\"small\" WIDTH=\"30\" ALIGN=\"right\" VALIGN=\"top\">" + vers + "</TD><TD><FONT COLOR=\"black\">"
                + (subchapter == "" ? "" : "<p align='center'><br><i>" + subchapter + "</i></p>") + text
                + "</FONT></TD><TD CLASS=\"small\" ALIGN=\"left\" VALIGN=\"top\">" + links + "&nbsp;</TD></TR>\n";
        }

        /// <summary>
        /// Builds a cross-reference anchor whose query gives the book, chapter and verses; the
        /// anchor's text is the verses.
        /// </summary>
        static string Link(int book, int chapter, string verses)
        {
            return "<A TARGET=\"_top\" HREF=\"Ref?x.aspx?t=refv_b1&book=" + book + "&chapter=" + chapter + "&verses=" + verses + "&SID=1\">" + verses + "</A>";
        }

        [Fact]
        public void ImporterStepsGiveABibFileWithVerseLinks()
        {
            // The importer reads its pages from "Reformatus Biblia" beside the program that runs it.
            string dir = Path.Combine(Application.StartupPath, "Reformatus Biblia");
            Directory.CreateDirectory(dir);
            Encoding cp1250 = Encoding.GetEncoding(1250);
            File.WriteAllText(Path.Combine(dir, "b43c001.htm"), "<TABLE>\n" + Row(1, "", "Kezdetben volt az Ige.", "") + Row(2, "", "Ő kezdetben Istennél volt.", "")
                + Row(3, "", "Minden általa lett.", "") + "</TABLE>", cp1250);
            File.WriteAllText(Path.Combine(dir, "b01c001.htm"), "<TABLE>\n" + Row(1, "A teremtés (Jn 1,1-3)", "Kezdetben teremtette Isten az eget és a földet.", "")
                + Row(2, "A hit védelme (Júd 1,3)", "A föld kietlen és puszta volt.", Link(43, 1, "2") + " " + Link(1, 50, "1") + " Lásd még<BR>") + "</TABLE>", cp1250);
            Window.CloseMessageBoxes("");
            FormBiblia f = Window.Open();
            Window.Menu(f, "menuReformatusImporter").PerformClick();
            FormReformatusImporter importer = Window.Open<FormReformatusImporter>();

            Window.Call(importer, "bStart_Click", null, null);
            // Item 1 is the Genesis heading. It holds the record index, the heading, the heading
            // without its reference, and the reference Jn 1,1-3 written as b43c1v1;-b43c1v3;, a
            // start verse and an end verse.
            Assert.Equal("00000|A teremtés (Jn 1,1-3)|A teremtés|b43c1v1;-b43c1v3;", Window.Get<ListBox>(importer, "listLogSubChapters").Items[1]);
            Window.Call(importer, "bSaveLog_Click", null, null);
            Assert.True(File.Exists(Path.Combine(dir, "_log_subchapters.txt")));

            Window.Call(importer, "bStart2_Click", null, null);
            // There is no page for Genesis 50, so this link cannot be resolved.
            Assert.Contains(Window.Get<ListBox>(importer, "listLogBadLinks").Items.Cast<string>(), l => l.StartsWith("00001  b1c50v1"));
            // A heading citing a book that step 1 does not know: logged, and the .bib is still written.
            Assert.Contains(Window.Get<ListBox>(importer, "listLogBadLinks").Items.Cast<string>(), l => l.StartsWith("00001  b999999c1v3 ??2"));
            Bible b = new Bible(Path.Combine(dir, "_OutBibleKESZ.bib"), 0, "ref");
            Assert.Equal(5, b.BibleVersCount);
            // There are five records: Genesis 1:1-2 as 0-1 and John 1:1-3 as 2-4. So the heading's
            // Jn 1,1-3 becomes the record links 2;-4.
            Assert.Equal(new[] { "MÓZES ELSŐ KÖNYVE (GENEZIS)", "Móz", "A teremtés", "2;-4" }, new[] { b.BR[0].BookTitle, b.BR[0].VersName1, b.BR[0].SubChapter, b.BR[0].Links });
            // Only the John link resolves, to record 3. The text after the links becomes the
            // comment.
            Assert.Equal(new[] { "3", "Lásd még" }, new[] { b.BR[1].Links, b.BR[1].Comments });

            // Copied beside the exe as ref.bib, so the main window opened next can list it.
            File.Copy(Path.Combine(dir, "_OutBibleKESZ.bib"), Path.Combine(Window.Dir, "ref.bib"));
            Directory.Delete(dir, true);
            Window.Call(importer, "bBible_Click", null, null);
            FormBiblia second = Window.Open<FormBiblia>();
            Assert.NotSame(f, second);
            Assert.Contains("Jn. 1:1-3", Window.Get<RichTextBox>(second, "tMain").Text);
        }
    }
}
