/*
 * Runs the two text converters from the main window's Tools menu on small inputs and checks the
 * records of the .bib each one writes. Each test starts from Window.Reset, so only sample.bib is
 * left over from earlier tests.
 */
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace Biblia.Tests
{
    [Collection("MainWindow")]
    public class ConverterTests
    {
        public ConverterTests()
        {
            Window.Reset();
        }

        /// <summary>
        /// Writes name.txt beside the exe, converts it in the window that the Tools menu item
        /// opens, and loads the .bib that it makes.
        /// </summary>
        static Bible Convert<T>(string menuitem, string name, string input) where T : Form
        {
            string file = Path.Combine(Window.Dir, name);
            File.WriteAllText(file + ".txt", input);
            File.Delete(file + ".bib");
            // Any box with this caption is closed as it opens, which keeps a modal box from
            // stopping the test.
            Window.CloseMessageBoxes("Conversion");
            Window.Menu(Window.Open(), menuitem).PerformClick();
            T converter = Window.Open<T>();
            Window.Get<TextBox>(converter, "tIn").Text = file;
            // The click handler is called directly, with a null sender and null arguments.
            Window.Call(converter, "bConvert_Click", null, null);
            Assert.True(File.Exists(file + ".log"));
            return new Bible(file + ".bib", 0, name);
        }

        [Fact]
        public void NIVConverterMakesABibFile()
        {
            // A # line starts a book, a CHAPTER line starts a chapter and an @ line gives a
            // heading. The lone 3 line is dropped, and the darkness line joins Gen 1:2.
            Bible b = Convert<FormNIVConverter>("menuNIVConverter", "niv", @"New International Version (test)
#Genesis
CHAPTER 1
Ge. 1:1 In the beginning God created the heavens and the earth.
Ge. 1:2 Now the earth was formless [Or possibly became] and empty,
3
darkness was over the surface of the deep.
CHAPTER 2
Ge. 2:1 Thus the heavens and the earth were completed.
#Exodus
CHAPTER 1
@The Israelites Oppressed
Ex. 1:1 These are the names of the sons of Israel.
");
            // There are four verses, because the two extra lines under Gen 1:2 add none.
            Assert.Equal(4, b.BibleVersCount);
            Assert.Equal(new[] { "Genesis", "", "Gen", "1", "1" }, new[] { b.BR[0].BookTitle, b.BR[0].VersName0, b.BR[0].VersName1, b.BR[0].VersName2, b.BR[0].VersName3 });
            // The bracketed note is cut from the text, leaving two spaces, and becomes a comment
            // on the word before it.
            Assert.Equal("Now the earth was formless  and empty, darkness was over the surface of the deep.", b.BR[1].VersText);
            Assert.Equal("formless: formless or possibly became", b.BR[1].Comments);
            Assert.Equal("2", b.BR[2].VersName2);
            Assert.Equal(new[] { "Exodus", "Exo", "The Israelites Oppressed" }, new[] { b.BR[3].BookTitle, b.BR[3].VersName1, b.BR[3].SubChapter });
        }

        [Fact]
        public void NewTestamentConverterMakesABibFile()
        {
            // Here & starts a book, # starts a chapter, @ gives a heading and = adds a comment to
            // the verse before it; numbered lines are verses.
            Bible b = Convert<FormEgyszerUSZConverter>("menuEgyszerUSZConverter", "egyszeru", @"Egyszerű fordítás (test)
&Máté evangéliuma
#Máté 1
@Jézus családfája
1 Jézus Krisztus családfája.
2 Ábrahámnak fia volt Izsák.
=Megjegyzés
#Máté 2
1 Amikor Jézus megszületett.
&Márk evangéliuma
#Márk 1
1 Az evangélium kezdete.
");
            Assert.Equal(4, b.BibleVersCount);
            Assert.Equal(new[] { "Máté evangéliuma", "Jézus családfája", "Mt", "1", "1" }, new[] { b.BR[0].BookTitle, b.BR[0].SubChapter, b.BR[0].VersName1, b.BR[0].VersName2, b.BR[0].VersName3 });
            Assert.Equal(new[] { "2", "Megjegyzés" }, new[] { b.BR[1].VersName3, b.BR[1].Comments });
            Assert.Equal("2", b.BR[2].VersName2);
            Assert.Equal(new[] { "Márk evangéliuma", "Mk" }, new[] { b.BR[3].BookTitle, b.BR[3].VersName1 });
        }
    }
}
