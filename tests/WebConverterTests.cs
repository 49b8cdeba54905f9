/*
 * Runs the web edition converter from start to finish against a local HTTP server. The server is a
 * Python script that serves a small generated edition on port 18932. The default web proxy is
 * pointed at that server, so the converter's downloads reach it. The test then clicks through the
 * converter steps in order, checking verse counts and warnings after each one. Finally it loads
 * the result as erv.bib in a reset main window. The proxy, current directory and server process
 * are process-wide, so the finally block restores them.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using Xunit;

namespace Biblia.Tests
{
    /// <summary>
    /// xUnit does not run tests in the same collection in parallel, which protects the shared
    /// Window and process state.
    /// </summary>
    [Collection("MainWindow")]
    public class WebConverterTests
    {
        public WebConverterTests()
        {
            // xUnit builds a new instance for each test, so every test starts from a reset window.
            Window.Reset();
        }

        /// <summary>
        /// The 66 abbreviations are in canonical order, so Rev is the 66th and matches the
        /// b66c022.htm file checked later.
        /// </summary>
        static readonly string[] Books = ("Gen Exod Lev Num Deut Josh Judg Ruth 1Sam 2Sam 1Kgs 2Kgs 1Chr 2Chr Ezra Neh Esth Job Ps Prov Eccl Song Isa Jer Lam Ezek Dan Hos Joel Amos "
            + "Obad Jonah Mic Nah Hab Zeph Hag Zech Mal Matt Mark Luke John Acts Rom 1Cor 2Cor Gal Eph Phil Col 1Thess 2Thess 1Tim 2Tim Titus Phlm Heb Jas 1Pet 2Pet 1John 2John 3John Jude Rev").Split(' ');

        /// <summary>
        /// The edition the site stand-in serves: two verses in chapter 1 and one in chapter 2 of
        /// each book, Leviticus 11 and Revelation 3-22 besides, joined verses, headings, a verse
        /// in two spans and comments.
        /// </summary>
        static List<string> SiteEdition()
        {
            List<string> lines = new List<string> { "Site edition" };
            // The first field is the row number, zero-padded to five digits. A leading digit is
            // split off the book, e.g. the tenth line added for 1Sam chapter 2 verse 1 gives
            // "00009||1.Sam.2.1|...", and Gen gives ".Gen.1.1".
            Action<string, int, string, string, string, string> add = (book, chapter, verse, sub, text, comments) =>
                lines.Add(string.Format("{0:00000}||{1}.{2}.{3}.{4}|{5}|{6}|{7}|", lines.Count - 1, char.IsDigit(book[0]) ? book.Substring(0, 1) : "",
                    char.IsDigit(book[0]) ? book.Substring(1) : book, chapter, verse, sub, text, comments));
            foreach (string book in Books)
            {
                if (book == "Gen")
                {
                    add(book, 1, "1", "The beginning", "In the beginning God made all.", "First note@Second note");
                    // This joined verse carries a comment, which the split step must report as
                    // staying on the first line.
                    add(book, 1, "2-Gen-1-3", "", "The earth was empty, and God said: let there be light.", "A note");
                }
                else
                {
                    add(book, 1, "1", book == "Obad" ? "The vision" : "", book + " one one.", "");
                    // The '@' inside the Ps text must survive conversion unchanged.
                    add(book, 1, "2", book == "Matt" ? "The birth" : "", book == "Ps" ? "The first line@the second line" : book + " one two.", "");
                }
                // Chapters downloaded: 66 books × 2, plus Lev 11, plus Rev 3-22 (20) = 153.
                for (int c = 2; c <= (book == "Rev" ? 22 : 2); c++) add(book, c, "1", "", book + " " + c + " one.", "");
                if (book == "Lev")
                {
                    // Verses 13-19 are joined into one row, and the split step expands it to
                    // seven.
                    for (int v = 1; v <= 12; v++) add(book, 11, v.ToString(), "", "Lev eleven " + v + ".", "");
                    add(book, 11, "13-Lev-11-19", "", "The birds.", "");
                    add(book, 11, "20", "", "Lev eleven twenty.", "");
                }
            }
            return lines;
        }

        [Fact]
        public void WebEditionConverterStepsMakeABibFromTheSite()
        {
            string work = Path.Combine(Window.Dir, "web");
            if (Directory.Exists(work)) Directory.Delete(work, true);
            Directory.CreateDirectory(Path.Combine(work, "ERV"));
            File.WriteAllLines(Path.Combine(work, "site.bib"), SiteEdition());
            string stub = Path.GetFullPath(Path.Combine(Window.Dir, "..", "..", "..", "..", "stubs", "erv_site.py"));
            Process site = Process.Start(new ProcessStartInfo("python3", "\"" + stub + "\" \"" + Path.Combine(work, "site.bib") + "\" 18932") { UseShellExecute = false });
            IWebProxy proxy = WebRequest.DefaultWebProxy;
            try
            {
                string index = null;
                // Polls up to 50 times at 100 ms while the server starts, bypassing the proxy to
                // reach it directly.
                for (int i = 0; i < 50 && index == null; i++)
                    try { index = new WebClient { Proxy = null }.DownloadString("http://127.0.0.1:18932/"); }
                    catch (WebException) { System.Threading.Thread.Sleep(100); }
                File.WriteAllText(Path.Combine(work, "ERV", "aindex.htm"), index);
                // The previous proxy was saved above and is restored in finally.
                WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:18932");
                // Converter output and the step helper use relative ERV paths.
                Directory.SetCurrentDirectory(work);

                FormBiblia f = Window.Open();
                Window.Menu(f, "menuEgyszeruTeljesBibliaConverter").PerformClick();
                FormEgyszeruTeljesBibliaConverter converter = Window.Open<FormEgyszeruTeljesBibliaConverter>();
                TextBox warning = Window.Get<TextBox>(converter, "tWarning");
                // Copies aout.bib over a.bib only when the handler wrote it, so each step works on
                // the previous step's output and the reload reflects the latest file.
                Func<string, Bible> step = (handler) =>
                {
                    Window.Call(converter, handler, null, null);
                    if (File.Exists(@"ERV/aout.bib")) File.Copy(@"ERV/aout.bib", @"ERV/a.bib", true);
                    return new Bible(@"ERV/a.bib", 0, "a");
                };

                Window.Call(converter, "bDownload_Click", null, null);
                Assert.Equal(153, Directory.GetFiles("ERV", "b*.htm").Length);
                Assert.True(File.Exists(@"ERV/b66c022.htm"));
                Window.Call(converter, "button2ShortenFiles_Click", null, null);

                // Each source row becomes exactly one verse, with no warnings.
                Bible b = step("bConvert_Click");
                Assert.Equal(SiteEdition().Count - 1, b.BibleVersCount);
                Assert.Equal("", warning.Text);
                Assert.Equal(new[] { "Gen-1-1", "The beginning", "First note@Second note" }, new[] { b.BR[0].VersName, b.BR[0].SubChapter, b.BR[0].Comments });
                Assert.Equal("The first line@the second line", b.BR.Single(r => r.VersName == "Ps-1-2").VersText);

                b = step("bSplitDoubleVersesInBible_Click");
                // One extra verse from splitting Gen 2-3, and six extra from splitting Lev
                // 11:13-19 into seven.
                Assert.Equal(SiteEdition().Count - 1 + 1 + 6, b.BibleVersCount);
                Assert.Equal(new[] { "Gen-1-2", "Gen-1-3" }, new[] { b.BR[1].VersName, b.BR[2].VersName });
                Assert.Contains("Gen-1-2  Verses=2  WARNING_COMMENT_REMAINS_IN_FIRST_LINE: A note", warning.Text);
                Assert.Equal(7, b.BR.Count(r => r.VersName.StartsWith("Lev-11-") && int.Parse(r.VersName3) >= 13 && int.Parse(r.VersName3) <= 19));

                Window.Call(converter, "bContinuosVersNames_Click", null, null);
                Assert.Equal("", warning.Text);

                b = step("bRenameBooks_Click");
                Assert.Equal(new[] { "1", "Móz" }, new[] { b.BR[0].VersName0, b.BR[0].VersName1 });
                Assert.Contains(b.BR, r => r.VersName1 == "Ezsd");

                b = step("bConvertVersLinks_Click");
                Assert.Equal("Mózes 1. könyve", b.BR[0].BookTitle);
                // Yields null unless there are 66 books, so a wrong count fails the assertion
                // instead of throwing on the index.
                Assert.Equal("A jelenések könyve", b.BookName.Count == 66 ? b.BR[b.BookInterval[65].First].BookTitle : null);
                Window.Call(converter, "bExportH3_Click", null, null);

                converter.Close();
                f.Close();
                // The main window is reopened after the copy, so it must pick up erv.bib as the
                // current Bible with all 66 books in its contents tree.
                File.Copy(@"ERV/a.bib", Path.Combine(Window.Dir, "erv.bib"));
                Window.Reset(false);
                f = Window.Open();
                Assert.Equal("erv", f.BibleCurrent.BibleShortName);
                Assert.Equal(66, Window.Get<TreeView>(f, "tTOC").Nodes.Count);
            }
            finally
            {
                // Runs even when an assertion fails, so later tests are not left with the
                // redirected proxy, a running server or the wrong directory.
                WebRequest.DefaultWebProxy = proxy;
                site.Kill();
                Directory.SetCurrentDirectory(Window.Dir);
            }
        }
    }
}
