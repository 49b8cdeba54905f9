using System;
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
        public static string Dir { get { return AppDomain.CurrentDomain.BaseDirectory; } }

        public static void Reset()
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                f.Dispose();
            Directory.SetCurrentDirectory(Dir);
            foreach (string f in new string[] { "settings.xml", "history.txt", "english.lng", "other.bib" })
                File.Delete(Path.Combine(Dir, f));
            Settings.CurrentSettings = new Settings();
            BibleRecord.VersNameFormat = "1Jn.2:3";
        }

        public static void WriteSettings(string attributes)
        {
            File.WriteAllText(Path.Combine(Dir, "settings.xml"), "<Settings UpdateCheckDays=\"0\" " + attributes + " />");
        }

        public static FormBiblia Open()
        {
            FormBiblia f = new FormBiblia();
            f.Show();
            Application.DoEvents();
            return f;
        }

        public static T Get<T>(object o, string name)
        {
            FieldInfo fi = o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
            return (T)fi.GetValue(o);
        }

        public static object Call(object o, string method, params object[] args)
        {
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
            Assert.Equal(new[] { "Gen", "Ps", "Jn" }, Window.Get<TreeView>(f, "tTOC").Nodes.Cast<TreeNode>().Select(n => n.Text).ToArray());
            string text = Window.Get<RichTextBox>(f, "tMain").Text;
            Assert.StartsWith("King James Version (sample)", text);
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
            Assert.Equal("Jn. 3:16", tVersName.Text);
            Assert.Contains("Jn. 3:16 For God so loved", tMain.Text);
            Assert.StartsWith("Jn. 3:16", tMain.Text.Substring(tMain.SelectionStart));

            Window.Get<Button>(f, "bPrevPage").PerformClick();
            Assert.Equal("Ps. 23:2", tVersName.Text);
            Assert.StartsWith("Ps. 23:2", tMain.Text.Substring(tMain.SelectionStart));

            TreeNode genesis2 = Window.Get<TreeView>(f, "tTOC").Nodes[0].Nodes[1];
            Window.Call(f, "tTOC_NodeMouseClick", null, new TreeNodeMouseClickEventArgs(genesis2, MouseButtons.Left, 1, 0, 0));
            Assert.Equal("Gen. 2:1", tVersName.Text);
            Assert.Contains("Gen. 1:1 In the beginning", tMain.Text);

            Window.Get<Button>(f, "bNextPage").PerformClick();
            Assert.Equal("Ps. 23:2", tVersName.Text);
        }
    }
}
