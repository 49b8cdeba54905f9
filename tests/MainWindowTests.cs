/*
 * Drives the real main window and its child forms in the test process. The Window helpers reset
 * the shared files and statics, write settings.xml, open forms, reach private controls and
 * handlers by reflection, and answer modal message boxes and file dialogs with timers. Each test
 * then goes through one feature from end to end, often closing the window and opening a new one to
 * check what was saved. All tests share the MainWindow collection, so none of them run at the same
 * time.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Biblia.Tests
{
    /// <summary>
    /// Opens the main window beside the exe as the program does, with settings.xml and the other
    /// files of a test written there first, and reaches its controls by name.
    /// </summary>
    public static class Window
    {
        /// <summary>
        /// Every file a test writes or deletes goes here, and sample.bib is here too.
        /// </summary>
        public static string Dir { get { return AppDomain.CurrentDomain.BaseDirectory; } }

        /// <summary>
        /// Brings the process back to a fresh start: no open forms, the test folder as the working
        /// directory, default settings and the test verse-name format. With deleteFiles false, the
        /// files that a previous window saved are kept, so a new window can read them.
        /// </summary>
        public static void Reset(bool deleteFiles = true)
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                f.Dispose();
            Directory.SetCurrentDirectory(Dir);
            if (deleteFiles)
                foreach (string f in Directory.GetFiles(Dir, "*.bib").Where(f => !f.EndsWith("sample.bib"))
                    .Concat(new[] { "settings.xml", "history.txt", "english.lng" }.Select(f => Path.Combine(Dir, f))))
                    File.Delete(f);
            // Settings.CurrentSettings is static, so without this a window opened later would see
            // the last test's values.
            Settings.CurrentSettings = new Settings();
            BibleRecord.VersNameFormat = "1Jn.2:3";
        }

        public static void WriteSettings(string attributes)
        {
            // Every file written here carries UpdateCheckDays 0; the update test writes its own
            // file instead.
            File.WriteAllText(Path.Combine(Dir, "settings.xml"), "<Settings UpdateCheckDays=\"0\" " + attributes + " />");
        }

        public static FormBiblia Open()
        {
            FormBiblia f = new FormBiblia();
            f.Show();
            // Lets the messages queued while showing the window run before the test reads it.
            Application.DoEvents();
            return f;
        }

        public static ToolStripMenuItem Menu(Form f, string name)
        {
            return Get<ToolStripMenuItem>(f, name);
        }

        public static T Open<T>() where T : Form
        {
            // After pending messages have run, the newest form of type T is taken to be the one
            // the last click opened.
            Application.DoEvents();
            return Application.OpenForms.OfType<T>().Last();
        }

        /// <summary>
        /// Closes each message box with this caption as it opens, keeping what it said.
        /// </summary>
        public static List<string> CloseMessageBoxes(string caption)
        {
            List<string> shown = new List<string>();
            // A WinForms timer ticks on the UI thread, including inside a modal box's message
            // loop. That lets it close boxes that would otherwise block the test.
            Timer timer = new Timer();
            timer.Interval = 200;
            timer.Tick += (s, e) =>
            {
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(b => b.Text == caption).ToList())
                {
                    // What the box said is the text of all its controls joined with spaces. The
                    // list fills as boxes close, so callers read it after the action.
                    shown.Add(string.Join(" ", box.Controls.Cast<Control>().Select(c => c.Text)));
                    box.Close();
                }
            };
            timer.Start();
            return shown;
        }

        /// <summary>
        /// Answers the dialog when it next opens as a user does in Mono's file dialog: the file's
        /// name typed, then Open or Save.
        /// </summary>
        public static void AnswerFileDialog(FileDialog dialog, string filename)
        {
            BindingFlags field = BindingFlags.NonPublic | BindingFlags.Instance;
            Timer timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                // Mono's FileDialog keeps its name box and its Open/Save button in these private
                // fields.
                ComboBox name = (ComboBox)typeof(FileDialog).GetField("fileNameComboBox", field).GetValue(dialog);
                // Until the dialog's form is showing there is nothing to answer, so the tick
                // waits.
                if (name.FindForm() == null || !name.FindForm().Visible) return;
                // The timer is stopped before the click so the dialog is answered only once.
                timer.Stop();
                name.Text = filename;
                ((Button)typeof(FileDialog).GetField("openSaveButton", field).GetValue(dialog)).PerformClick();
            };
            timer.Start();
        }

        public static T Get<T>(object o, string name)
        {
            // Looks in both public and non-public instance fields, so private designer controls
            // can be read by name.
            FieldInfo fi = o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
            return (T)fi.GetValue(o);
        }

        public static object Call(object o, string method, params object[] args)
        {
            // Only non-public instance methods are found. Event handlers are called this way with
            // a null sender and null arguments.
            return o.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, args);
        }
    }

    [Collection("MainWindow")]
    public class MainWindowTests
    {
        public MainWindowTests()
        {
            Window.Reset();
        }

        [Fact]
        public void StartShowsTheStartUpEditionWithTheSettingsApplied()
        {
            Window.WriteSettings("VersCountPerPage=\"5\" TOCWidth=\"180\"");
            FormBiblia f = Window.Open();

            Assert.Equal("King James Version (sample)", f.BibleCurrent.BibleTitle);
            // The contents tree lists the books without the dot they have in the file.
            Assert.Equal(new[] { "Gen", "Ps", "Jn" }, Window.Get<TreeView>(f, "tTOC").Nodes.Cast<TreeNode>().Select(n => n.Text).ToArray());
            string text = Window.Get<RichTextBox>(f, "tMain").Text;
            Assert.StartsWith("King James Version (sample)", text);
            // With five records a page counted from record 0, the first page ends at record 4, Ps
            // 23:1, so Ps 23:2 is on the next page.
            Assert.Contains("Ps. 23:1 The LORD is my shepherd", text);
            Assert.DoesNotContain("Ps. 23:2", text);
            // Mono puts the splitter a pixel off the distance it is given.
            Assert.InRange(Window.Get<SplitContainer>(f, "splitContainer1").SplitterDistance, 179, 181);
        }

        [Fact]
        public void ContentsReferenceBoxAndPageButtonsMoveTheText()
        {
            Window.WriteSettings("VersCountPerPage=\"5\"");
            FormBiblia f = Window.Open();
            RichTextBox tMain = Window.Get<RichTextBox>(f, "tMain");
            TextBox tVersName = Window.Get<TextBox>(f, "tVersName");

            tVersName.Text = "jn 3:16";
            Window.Get<Button>(f, "bGo").PerformClick();
            // The typed reference is written back in the program's verse-name format.
            Assert.Equal("Jn. 3:16", tVersName.Text);
            Assert.Contains("Jn. 3:16 For God so loved", tMain.Text);
            Assert.StartsWith("Jn. 3:16", tMain.Text.Substring(tMain.SelectionStart));

            Window.Get<Button>(f, "bPrevPage").PerformClick();
            // The expected names fit pages of five records counted from record 0. Jn 3:16, record
            // 11, is on the page starting at record 10, and the page before that starts at record
            // 5, Ps 23:2.
            Assert.Equal("Ps. 23:2", tVersName.Text);
            Assert.StartsWith("Ps. 23:2", tMain.Text.Substring(tMain.SelectionStart));

            // This is the second chapter node under Genesis; the click handler is called directly
            // with mouse arguments for it.
            TreeNode genesis2 = Window.Get<TreeView>(f, "tTOC").Nodes[0].Nodes[1];
            Window.Call(f, "tTOC_NodeMouseClick", null, new TreeNodeMouseClickEventArgs(genesis2, MouseButtons.Left, 1, 0, 0));
            Assert.Equal("Gen. 2:1", tVersName.Text);
            Assert.Contains("Gen. 1:1 In the beginning", tMain.Text);

            Window.Get<Button>(f, "bNextPage").PerformClick();
            Assert.Equal("Ps. 23:2", tVersName.Text);

            // Letters above 127 leave the styles in place.
            File.WriteAllLines(Path.Combine(Window.Dir, "zhun.bib"), new[] { "Próba kiadás",
                "00000|Pál levele a rómaiakhoz|.Róm.1.1|Köszöntés|Pál, Jézus Krisztus szolgája, elhívott apostol.||",
                "00001||.Róm.1.2||Mert úgy szerette Isten a világot. Az első könyvemet megírtam, türelmes és jóságos.||" });
            // The window is reopened without deleting files, so the new window lists zhun.bib as
            // the second edition, after sample.
            f.Close();
            Window.Reset(false);
            f = Window.Open();
            Window.Menu(f, "menuBible").DropDownItems[1].PerformClick();
            tMain = Window.Get<RichTextBox>(f, "tMain");
            foreach (string versetext in new[] { "Pál, Jézus", "Mert úgy" })
            {
                tMain.Select(tMain.Text.IndexOf(versetext), 1);
                Assert.Equal(System.Drawing.Color.Black.ToArgb(), tMain.SelectionColor.ToArgb());
                Assert.False(tMain.SelectionFont.Bold);
            }
        }

        [Fact]
        public void SearchFindsWordsInTheTickedBooksAndJumpsToAHit()
        {
            FormBiblia f = Window.Open();
            Window.Menu(f, "menuSearch").PerformClick();
            FormSearch search = Window.Open<FormSearch>();
            ListBox results = Window.Get<ListBox>(search, "listResults");

            // ligh? matches light, which is found in records 2, 9 and 10 of the word index.
            Window.Get<TextBox>(search, "tSearch").Text = "ligh?";
            Window.Get<Button>(search, "bStart").PerformClick();
            Assert.Equal(new[] { "Gen. 1:3", "Jn. 1:4", "Jn. 1:5" }, results.Items.Cast<object>().Select(r => Window.Get<string>(r, "VersName").Trim()).ToArray());

            // With the third book entry unticked, a two-word search gives two hits, and the second
            // is Jn 1:5.
            Window.Get<CheckedListBox>(search, "clbBooks").SetItemChecked(2, false);
            Window.Get<TextBox>(search, "tSearch").Text = "the light";
            Window.Get<Button>(search, "bStart").PerformClick();
            Assert.Equal(2, results.Items.Count);

            results.SelectedIndex = 1;
            Window.Get<Button>(search, "bJump").PerformClick();
            Assert.Equal("Jn. 1:5", Window.Get<TextBox>(f, "tVersName").Text);
            // Jumping to a hit goes to that verse and puts it at the top of the history menu.
            Assert.Equal("Jn. 1:5 - sample", Window.Menu(f, "menuHistory").DropDownItems[0].Text);
        }

        [Fact]
        public void SettingsAreInForceAtOnceAndAfterARestart()
        {
            FormBiblia f = Window.Open();
            Window.Menu(f, "menuSettings").PerformClick();
            FormSettings settings = Window.Open<FormSettings>();
            Window.Get<TabControl>(settings, "tabControl1").SelectedIndex = 1;
            ListBox styles = Window.Get<ListBox>(settings, "listStyle1");
            styles.SelectedItem = Settings.CurrentSettings.BibleStyle["Comments1"];
            // Unticking Show while Comments1 is selected turns that style off in the current
            // settings at once.
            Window.Get<CheckBox>(settings, "cShow1").Checked = false;
            // Taking a shown style into the selection changes neither.
            styles.SetSelected(styles.Items.IndexOf(Settings.CurrentSettings.BibleStyle["Book1"]), true);
            Assert.False(Settings.CurrentSettings.BibleStyle["Comments1"].Show);
            Assert.True(Settings.CurrentSettings.BibleStyle["Book1"].Show);
            Window.Get<NumericUpDown>(settings, "NUDVersCountPerPage").Value = 20;
            // The open window's text keeps the comment while the settings form is open, and loses
            // it when that form closes.
            Assert.Contains("Light is the first work", Window.Get<RichTextBox>(f, "tMain").Text);
            settings.Close();
            Assert.DoesNotContain("Light is the first work", Window.Get<RichTextBox>(f, "tMain").Text);
            // Only the user's close is turned into hiding; the program's exit is not stopped.
            FormClosingEventArgs exit = new FormClosingEventArgs(CloseReason.ApplicationExitCall, false);
            Window.Call(settings, "FormSettings_FormClosing", null, exit);
            Assert.False(exit.Cancel);

            // After a restart from the saved settings.xml, the page size and the hidden style are
            // still in force.
            f.Close();
            Window.Reset(false);
            f = Window.Open();
            Assert.Equal(20, Settings.CurrentSettings.VersCountPerPage);
            Assert.False(Settings.CurrentSettings.BibleStyle["Comments1"].Show);
            Assert.DoesNotContain("Light is the first work", Window.Get<RichTextBox>(f, "tMain").Text);
        }

        [Fact]
        public void ExportWritesTheEditionThroughTheTemplates()
        {
            FormBiblia f = Window.Open();
            Window.Menu(f, "menuExport").PerformClick();
            FormExport export = Window.Open<FormExport>();
            string file = Path.Combine(Window.Dir, "export.html");
            // Export is called directly with the output path, which skips the file dialog.
            Window.Call(export, "Export", file);
            string html = File.ReadAllText(file);
            Assert.Contains("King James Version (sample)", html);
            // Verse links point at record indices as anchors and are named in the export's own
            // format, so record 9 appears as Jn.1.4.
            Assert.Contains("<a href=\"#9\">Jn.1.4</a>", html);
            Assert.Contains("For God so loved the world", html);
            // A link labelled 2 points at record 3, where Genesis chapter 2 begins.
            Assert.Contains(" <a href=\"#3\">2</a>", html);
            // The export's own verse name format is gone when it is done.
            f.GotoVers(11, true);
            Assert.Equal("Jn. 3:16", Window.Get<TextBox>(f, "tVersName").Text);

            // A template that fails is reported, and what was written before it is in the file.
            Window.Get<TextBox>(export, "tMainFormatter").Text = "[9]";
            string failed = Path.Combine(Window.Dir, "failed.html");
            File.Delete(failed);
            List<string> shown = Window.CloseMessageBoxes("Export");
            // The save dialog is set up to be answered with failed.html before the click opens it.
            Window.AnswerFileDialog(Window.Get<SaveFileDialog>(export, "saveFileDialogExportTo"), failed);
            Window.Call(export, "bExportTo_Click", null, null);
            Assert.Single(shown);
            Assert.Contains("King James Version (sample)", File.ReadAllText(failed));

            // An edition that can't be read is reported, and the one loaded stays.
            string bad = Path.Combine(Window.Dir, "bad.bib");
            File.WriteAllText(bad, "Bad edition\nnot a record\n");
            shown = Window.CloseMessageBoxes("Loading bible");
            Window.AnswerFileDialog(Window.Get<OpenFileDialog>(export, "openFileDialogInputBible"), bad);
            Window.Call(export, "bInputBibleBrowse_Click", null, null);
            Assert.Single(shown);
            Assert.Equal("King James Version (sample)", Window.Get<Bible>(export, "b").BibleTitle);
        }

        [Fact]
        public void CopyPutsTheSelectedVersesOnTheClipboardInTheFormatsTurnedOn()
        {
            // HTML copying is turned off in the settings file, so only text and RTF are expected
            // on the clipboard.
            Window.WriteSettings("CopyAsHtml=\"False\"");
            FormBiblia f = Window.Open();
            RichTextBox tMain = Window.Get<RichTextBox>(f, "tMain");
            int start = tMain.Text.IndexOf("without form");
            // The selection starts inside Gen 1:2 and ends before "God said" in Gen 1:3, yet whole
            // verses are copied.
            tMain.Select(start, tMain.Text.IndexOf("God said") - start);
            Window.Menu(f, "menuCopy").PerformClick();

            IDataObject data = Clipboard.GetDataObject();
            string text = (string)data.GetData(DataFormats.UnicodeText);
            // The plain text opens with „ and a line break, lists each verse with its name, and
            // ends with ” followed by the verse range.
            Assert.StartsWith("„\r\nGen. 1:2 And the earth was without form", text);
            Assert.Contains("\r\nGen. 1:3 And God said", text);
            Assert.EndsWith("”\u0020Gen. 1:2-3", text);
            Assert.Contains(@"\i\up0 \par Light is the first work of creation.", (string)data.GetData(DataFormats.Rtf));
            Assert.False(data.GetDataPresent(DataFormats.Html));
        }

        /// <summary>
        /// other.bib: sample.bib behind a preface line, with a sync section that says so.
        /// </summary>
        static void WriteShiftedEdition()
        {
            List<string> lines = File.ReadAllLines(Path.Combine(Window.Dir, "sample.bib")).ToList();
            lines[0] = "Other edition";
            lines.Insert(1, "00000|Preface|.Pref.1.1||To the reader.||");
            lines.AddRange(new[] { "Hash", "0", "SyncInfoBaseContentLines", "0-11", "SyncInfoThisContentLines", "1-12", "SyncInfoEnd" });
            File.WriteAllLines(Path.Combine(Window.Dir, "other.bib"), lines);
        }

        [Fact]
        public void SwitchingEditionsKeepsThePlaceAndTheLastOneOpensNextTime()
        {
            WriteShiftedEdition();
            // Editions are listed by name, with other before sample, so start-up edition 1 is
            // sample.
            Window.WriteSettings("StartUpBible=\"1\"");
            FormBiblia f = Window.Open();
            Assert.Equal("sample", f.BibleCurrent.BibleShortName);
            f.GotoVers(2, false);

            ToolStripItemCollection editions = Window.Menu(f, "menuBible").DropDownItems;
            editions[0].PerformClick();
            Assert.Equal("other", f.BibleCurrent.BibleShortName);
            // Sample's record 2, Gen 1:3, maps through the sync section to record 3 of other, the
            // same verse placed after the preface.
            Assert.Equal(3, Window.Get<int>(f, "CurrentVers"));
            Assert.Equal("Gen. 1:3", Window.Get<TextBox>(f, "tVersName").Text);

            editions[1].PerformClick();
            Assert.Equal(2, Window.Get<int>(f, "CurrentVers"));

            editions[0].PerformClick();
            f.Close();
            Window.Reset(false);
            Assert.Equal("other", Window.Open().BibleCurrent.BibleShortName);
        }

        [Fact]
        public void HistoryListsTheVersesGoneToAndKeepsThemForHistoryDays()
        {
            FormBiblia f = Window.Open();
            // Both visits are passed true, and both appear in the history after the restart.
            f.GotoVers(2, true);
            f.GotoVers(11, true);
            f.Close();

            Window.Reset(false);
            f = Window.Open();
            ToolStripItemCollection history = Window.Menu(f, "menuHistory").DropDownItems;
            // history.txt is read back on start, newest entry first.
            Assert.Equal(new[] { "Jn. 3:16 - sample", "Gen. 1:3 - sample" }, history.Cast<ToolStripItem>().Select(i => i.Text).ToArray());
            history[1].PerformClick();
            Assert.Equal("Gen. 1:3", Window.Get<TextBox>(f, "tVersName").Text);
            f.Close();

            Window.Reset(false);
            // With HistoryDays 0, no saved entry is recent enough to be listed.
            Window.WriteSettings("HistoryDays=\"0\"");
            f = Window.Open();
            Assert.Equal(0, Window.Menu(f, "menuHistory").DropDownItems.Count);
        }

        [Fact]
        public void SavedLanguageFileTranslatedAndOpenedChangesTheWindowsTexts()
        {
            WriteShiftedEdition();
            FormBiblia f = Window.Open();
            f.GotoVers(2, true);
            f.GotoVers(3, true);
            // Saving writes english.lng with an ID for each control, built from the form,
            // container and control names, and it includes forms that have not been opened yet.
            Window.Menu(f, "menuLanguageSave").PerformClick();
            string english = File.ReadAllText(Path.Combine(Window.Dir, "english.lng"));
            Assert.Contains("ID=\"FormBiblia.menuStrip1.menuTools\"", english);
            Assert.Contains("ID=\"FormSettings.tabControl1.tabPageGeneral\"", english);
            Assert.Contains("ID=\"FormExport.gSettings\"", english);

            string hungarian = Path.Combine(Window.Dir, "hungarian.lng");
            // The copy is written as UTF-16, with two Translated values changed.
            File.WriteAllText(hungarian, english.Replace("Translated=\"&amp;Tools\"", "Translated=\"&amp;Eszközök\"")
                .Replace("Translated=\"Search\"", "Translated=\"Keresés\""), System.Text.Encoding.Unicode);

            Window.AnswerFileDialog(Window.Get<OpenFileDialog>(f, "openFileDialogLanguage"), hungarian);
            Window.Menu(f, "menuLanguageOpen").PerformClick();
            Assert.Equal("&Eszközök", Window.Menu(f, "menuTools").Text);
            // Edition names and history entries keep the program's own text. Other's records 2 and
            // 3 are Gen 1:2 and Gen 1:3 because of the preface.
            Assert.Equal(new[] { "other", "sample" }, Window.Menu(f, "menuBible").DropDownItems.Cast<ToolStripItem>().Select(i => i.Text).ToArray());
            Assert.Equal(new[] { "Gen. 1:3 - other", "Gen. 1:2 - other" }, Window.Menu(f, "menuHistory").DropDownItems.Cast<ToolStripItem>().Select(i => i.Text).ToArray());

            f.Close();
            Window.Reset(false);
            f = Window.Open();
            // The opened language file is used again after a restart, including for forms opened
            // later.
            Assert.Equal("&Eszközök", Window.Menu(f, "menuTools").Text);
            Window.Menu(f, "menuSearch").PerformClick();
            Assert.Equal("Keresés", Window.Open<FormSearch>().Text);
        }

        [Fact]
        public void LanguageFileLeavesTypedTextAndTranslatesTheFormsOwnMenu()
        {
            // A standalone form: Save and the apply step are given this form and its tooltip
            // directly.
            Form form = new Form { Name = "FormTest", ContextMenuStrip = new ContextMenuStrip { Name = "menu" } };
            ToolStripMenuItem item = new ToolStripMenuItem("Copy") { Name = "menuCopy" };
            form.ContextMenuStrip.Items.Add(item);
            TextBox box = new TextBox { Name = "tBox", Text = "typed" };
            form.Controls.Add(box);
            ToolTip tip = new ToolTip();
            tip.SetToolTip(box, "A tip");
            string file = Path.Combine(Window.Dir, "test.lng");
            TranslationBank.Save(file, form, tip);
            File.WriteAllText(file, File.ReadAllText(file).Replace("Translated=\"Copy\"", "Translated=\"Másolás\""), System.Text.Encoding.Unicode);

            box.Text = "typed again";
            TranslationBank.Load(file);
            TranslationBank.ApplyLoadedTranslationsOnForm(form, tip);
            Assert.Equal("typed again", box.Text);
            Assert.Equal("Másolás", item.Text);
            form.Dispose();
        }

        [Fact]
        public void UpdateCheckReportsANewerVersionFromUpdateUrl()
        {
            // A local HttpListener answers one request with a version line, 99.0, followed by a
            // message.
            System.Net.HttpListener server = new System.Net.HttpListener();
            server.Prefixes.Add("http://127.0.0.1:18931/");
            server.Start();
            server.BeginGetContext(r =>
            {
                System.Net.HttpListenerResponse response = server.EndGetContext(r).Response;
                byte[] body = System.Text.Encoding.UTF8.GetBytes("99.0\nA new version is out.");
                response.OutputStream.Write(body, 0, body.Length);
                response.Close();
            }, null);
            // The last check was two days ago and checks are due every day, so opening the window
            // runs a check at once.
            File.WriteAllText(Path.Combine(Window.Dir, "settings.xml"), "<Settings UpdateUrl=\"http://127.0.0.1:18931/Biblia.txt\" UpdateCheckDays=\"1\" UpdateCheckLastTime=\""
                + DateTime.Now.AddDays(-2).ToString("yyyy.MM.dd. HH:mm:ss") + "\" />");

            List<string> shown = Window.CloseMessageBoxes("New version");
            Window.Open();
            server.Stop();
            Assert.True(DateTime.Now - Settings.CurrentSettings.UpdateCheckLastTime < TimeSpan.FromMinutes(1));
            // The higher version is reported in exactly one New version box.
            Assert.Single(shown);
        }
    }
}
