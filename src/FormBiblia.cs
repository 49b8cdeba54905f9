using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Net;
using System.Text;
using System.Windows.Forms;

namespace Biblia
{
    /// <summary>
    /// The main window: the editions beside the exe, the contents, the page of verses drawn with
    /// the display styles (names ending in 1), copying with the copy styles (names ending in 2),
    /// history, and the windows of the tools.
    /// </summary>
    public partial class FormBiblia : Form
    {
        public Bible BibleCurrent;

        /// <summary>
        /// The *.bib files beside the exe sorted by name; an edition's BibleIndex is its position
        /// here, and Bibles keeps each one once it is loaded.
        /// </summary>
        string[] BibleFiles = new string[0];
        Bible[] Bibles = new Bible[0];

        int CurrentVers;
        /// <summary>
        /// First verse of the page shown in tMain, -1 when the page must be drawn again.
        /// VersStarts holds where each verse of that page begins in tMain's text.
        /// </summary>
        int PageFirst = -1;
        List<int> VersStarts = new List<int>();

        List<HistoryItem> History = new List<HistoryItem>();

        FormSearch formsearch;
        FormSettings formsettings;

        public FormBiblia()
        {
            InitializeComponent();
        }

        void InitEnglishTexts()
        {
            TranslationBank.AddT("TTL_UPDATE", "New version", false);
        }

        private string T(string key)
        {
            return TranslationBank.T(key);
        }

        /// <summary>
        /// Applies the loaded language file; the editions and the history keep their own texts.
        /// </summary>
        void ApplyTranslations()
        {
            InitEnglishTexts();
            TranslationBank.ApplyLoadedTranslationsOnForm(this, toolTip1);
            foreach (ToolStripItem item in menuBible.DropDownItems) item.Text = Path.GetFileNameWithoutExtension(BibleFiles[(int)item.Tag]);
            foreach (ToolStripItem item in menuHistory.DropDownItems) item.Text = item.Tag.ToString();
        }

        /// <summary>
        /// The folder of the exe (also under a test host, where Application.StartupPath is the
        /// host's).
        /// </summary>
        static string StartupFile(string name)
        {
            return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, name);
        }

        static SectionStyle Style(string name)
        {
            return Settings.CurrentSettings.BibleStyle[name];
        }

        /// <summary>Verse names are written in the format of the named verse name style.</summary>
        static void UseVersNameFormat(string stylename)
        {
            BibleRecord.VersNameFormat = ((SectionStyleForVersName)Style(stylename)).VersNameFormat;
        }

        #region start and exit

        private void FormBiblia_Load(object sender, EventArgs e)
        {
            Settings s = Settings.CurrentSettings;
            s.Load(StartupFile("settings.xml"));
            UseVersNameFormat("VersName1");
            if (s.StartUpWindowUse) Bounds = s.StartUpWindow;
            splitContainer1.SplitterDistance = s.TOCWidth;
            tTOC.Font = Style("TableOfContents1").Font;

            if (s.LanguageFile != "")
                try { TranslationBank.Load(s.LanguageFile); }
                catch { }
            ApplyTranslations();

            string historyfile = StartupFile("history.txt");
            if (File.Exists(historyfile))
                foreach (string line in File.ReadAllLines(historyfile))
                    if (line != "" && (DateTime.Now - HistoryItem.ParseDate(line)).TotalDays < s.HistoryDays)
                        AddHistory(new HistoryItem(line));

            BibleFiles = Directory.GetFiles(StartupFile(""), "*." + Bible.FileExtension);
            Array.Sort(BibleFiles, StringComparer.Ordinal);
            Bibles = new Bible[BibleFiles.Length];
            for (int i = 0; i < BibleFiles.Length; i++)
            {
                ToolStripMenuItem item = new ToolStripMenuItem(Path.GetFileNameWithoutExtension(BibleFiles[i]));
                item.Tag = i;
                item.Click += new EventHandler(menuBibleItem_Click);
                menuBible.DropDownItems.Add(item);
            }
            if (BibleFiles.Length > 0)
            {
                OpenBible(s.StartUpBibleUse && s.StartUpBible < BibleFiles.Length ? s.StartUpBible : 0);
                GotoVers(0, false);
            }

            CheckForUpdate();
        }

        /// <summary>
        /// Every UpdateCheckDays days the text at UpdateUrl is fetched; a first line holding a
        /// newer version than this program's is shown with the whole text. A failed download
        /// says nothing.
        /// </summary>
        void CheckForUpdate()
        {
            Settings s = Settings.CurrentSettings;
            if (s.UpdateCheckDays <= 0 || (DateTime.Now - s.UpdateCheckLastTime).TotalDays < s.UpdateCheckDays) return;
            try
            {
                string text = new WebClient().DownloadString(s.UpdateUrl);
                s.UpdateCheckLastTime = DateTime.Now;
                if (new Version(text.Split('\n')[0].Trim()) > new Version(Application.ProductVersion))
                    MessageBox.Show(text, T("TTL_UPDATE"));
            }
            catch { }
        }

        private void FormBiblia_FormClosed(object sender, FormClosedEventArgs e)
        {
            Settings s = Settings.CurrentSettings;
            s.StartUpWindow = WindowState == FormWindowState.Normal ? Bounds : RestoreBounds;
            s.TOCWidth = splitContainer1.SplitterDistance;
            if (BibleCurrent != null) s.StartUpBible = BibleCurrent.BibleIndex;
            s.Save(StartupFile("settings.xml"));

            using (StreamWriter w = File.AppendText(StartupFile("history.txt")))
                foreach (HistoryItem h in History)
                    if (!h.IsSaved)
                    {
                        w.WriteLine(h.ToHistoryFileString());
                        h.IsSaved = true;
                    }
        }

        #endregion

        #region editions

        Bible LoadBible(int index)
        {
            if (Bibles[index] == null)
            {
                FormProgress formprogress = new FormProgress();
                formprogress.Show();
                formprogress.Refresh();
                Bibles[index] = new Bible(BibleFiles[index], index, Path.GetFileNameWithoutExtension(BibleFiles[index]), formprogress);
                formprogress.Close();
                // Closing the progress window leaves Mono's keyboard focus off the main window.
                BeginInvoke(new MethodInvoker(delegate { Activate(); tMain.Focus(); }));
            }
            return Bibles[index];
        }

        void OpenBible(int index)
        {
            BibleCurrent = LoadBible(index);
            foreach (ToolStripMenuItem item in menuBible.DropDownItems)
                item.Checked = ((int)item.Tag == index);
            FillTOC();
            PageFirst = -1;
        }

        /// <summary>
        /// The n-th line of an edition's ThisContentLines stands for the n-th line of its
        /// BaseContentLines, so a verse goes through the base lines from one edition to the other.
        /// </summary>
        static int SyncVers(Bible from, Bible to, int versindex)
        {
            int n = Math.Max(0, from.SyncInfo.ThisContentLines.CountBetween(0, versindex) - 1);
            int baseline = from.SyncInfo.BaseContentLines[n];
            int n2 = Math.Max(0, to.SyncInfo.BaseContentLines.CountBetween(0, baseline) - 1);
            return to.SyncInfo.ThisContentLines[n2];
        }

        private void menuBibleItem_Click(object sender, EventArgs e)
        {
            Bible from = BibleCurrent;
            OpenBible((int)((ToolStripItem)sender).Tag);
            GotoVers(from == null ? 0 : SyncVers(from, BibleCurrent, CurrentVers), false);
        }

        #endregion

        #region moving

        void FillTOC()
        {
            tTOC.BeginUpdate();
            tTOC.Nodes.Clear();
            for (int b = 0; b < BibleCurrent.BookName.Count; b++)
            {
                Interval interval = BibleCurrent.BookInterval[b];
                TreeNode book = tTOC.Nodes.Add(BibleCurrent.BookName[b].Trim('.'));
                book.Tag = interval.First;
                for (int i = interval.First; i <= interval.Last; i++)
                    if (BibleCurrent.BR[i].ChapterName != "")
                        book.Nodes.Add(BibleCurrent.BR[i].ChapterName).Tag = i;
            }
            tTOC.EndUpdate();
        }

        /// <summary>
        /// Draws the page holding the verse when another page is shown, puts the caret on the
        /// verse and scrolls to it.
        /// </summary>
        public void GotoVers(int versindex, bool addtohistory)
        {
            if (BibleCurrent == null) return;
            versindex = Math.Max(0, Math.Min(versindex, BibleCurrent.BibleVersCount - 1));
            int perpage = Settings.CurrentSettings.VersCountPerPage;
            int first = versindex / perpage * perpage;
            if (first != PageFirst)
            {
                PageFirst = first;
                tMainPaintVerses(first, first + perpage - 1, tMain);
            }
            CurrentVers = versindex;
            tMain.Select(VersStarts[versindex - first], 0);
            tMain.ScrollToCaret();
            tVersName.Text = BibleCurrent.BR[versindex].VersName;
            if (addtohistory) AddHistory(new HistoryItem(BibleCurrent, versindex));
        }

        private void tTOC_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            GotoVers((int)e.Node.Tag, true);
        }

        private void bGo_Click(object sender, EventArgs e)
        {
            string versname = BibleRecord.VersNameBuilder(tVersName.Text);
            if (versname == "" || BibleCurrent == null) return;
            string booknumber, book, chapter, vers;
            BibleRecord.ParseVersName(versname, out booknumber, out book, out chapter, out vers);
            GotoVers(BibleCurrent.GetBibleRecord(booknumber, book, chapter, vers, true).VersIndex, true);
        }

        private void tVersName_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) bGo_Click(null, null);
        }

        private void bPrevPage_Click(object sender, EventArgs e)
        {
            GotoVers(PageFirst - Settings.CurrentSettings.VersCountPerPage, false);
        }

        private void bNextPage_Click(object sender, EventArgs e)
        {
            GotoVers(PageFirst + Settings.CurrentSettings.VersCountPerPage, false);
        }

        #endregion

        #region history

        void AddHistory(HistoryItem historyitem)
        {
            History.Add(historyitem);
            ToolStripMenuItem item = new ToolStripMenuItem(historyitem.ToString());
            item.Tag = historyitem;
            item.Click += new EventHandler(menuHistoryItem_Click);
            menuHistory.DropDownItems.Insert(0, item);
        }

        private void menuHistoryItem_Click(object sender, EventArgs e)
        {
            HistoryItem historyitem = (HistoryItem)((ToolStripItem)sender).Tag;
            for (int i = 0; i < BibleFiles.Length; i++)
                if (Path.GetFileNameWithoutExtension(BibleFiles[i]) == historyitem.BibleShortName)
                {
                    if (BibleCurrent != Bibles[i]) OpenBible(i);
                    GotoVers(historyitem.VersIndex, false);
                }
        }

        #endregion

        #region drawing

        /// <summary>
        /// One run of text in one style. VersIndex is the verse it belongs to, -1 for the title and
        /// for the quote marks and references of a copy.
        /// </summary>
        class Part
        {
            public SectionStyle Style;
            public string Text;
            public int VersIndex;

            public Part(SectionStyle style, string text, int versindex)
            {
                Style = style;
                Text = text;
                VersIndex = versindex;
            }

            /// <summary>A verse name raised as superscript.</summary>
            public bool Raised
            {
                get
                {
                    SectionStyleForVersName s = Style as SectionStyleForVersName;
                    return s != null && s.SuperScript && VersIndex >= 0;
                }
            }

            public Font Font
            {
                get
                {
                    SectionStyleForVersName s = Style as SectionStyleForVersName;
                    return Raised && s.SuperScriptFont != null ? s.SuperScriptFont : Style.Font;
                }
            }

            public int Offset { get { return Raised ? ((SectionStyleForVersName)Style).SuperScriptOffset : 0; } }
        }

        static void AddPart(List<Part> parts, string stylename, string text, int versindex)
        {
            SectionStyle style = Style(stylename);
            if (text == "" || !style.Show) return;
            parts.Add(new Part(style, style.NLB + text + style.NLA, versindex));
        }

        /// <summary>
        /// The parts of verses from..to of BibleCurrent in the styles whose names end in n; '@' is
        /// a line break in verse texts and separates comments, and links (verse indexes, a
        /// negative one ending a range) show as references. The display styles start with the
        /// edition's title.
        /// </summary>
        List<Part> RenderParts(int from, int to, string n)
        {
            List<Part> parts = new List<Part>();
            if (n == "1") AddPart(parts, "BibleTitle1", BibleCurrent.BibleTitle, -1);
            for (int i = from; i <= to; i++)
            {
                BibleRecord br = BibleCurrent.BR[i];
                AddPart(parts, "Book" + n, br.BookTitle, i);
                AddPart(parts, "Chapter" + n, br.ChapterName, i);
                AddPart(parts, "SubChapter" + n, br.SubChapter, i);
                AddPart(parts, "VersName" + n, br.VersName + " ", i);
                AddPart(parts, "VersText" + n, br.VersText.Replace('@', '\n'), i);
                AddPart(parts, "Comments" + n, br.Comments.Replace('@', '\n'), i);
                AddPart(parts, "Links" + n, FormEgyszeruTeljesBibliaConverter.RenderBibleRecordLinksToReadableText(BibleCurrent, br.Links), i);
            }
            return parts;
        }

        /// <summary>
        /// Draws verses from..to of BibleCurrent into rtb with the display styles; without a
        /// BibleCurrent the box is only cleared.
        /// </summary>
        public void tMainPaintVerses(int from, int to, RichTextBox rtb)
        {
            rtb.Clear();
            if (BibleCurrent == null) return;
            to = Math.Min(to, BibleCurrent.BibleVersCount - 1);
            rtb.BackColor = Style("BackGround1").Color;
            List<Part> parts = RenderParts(from, to, "1");
            if (rtb == tMain)
            {
                VersStarts.Clear();
                int length = 0;
                foreach (Part part in parts)
                {
                    while (VersStarts.Count <= part.VersIndex - from) VersStarts.Add(length + part.Style.NLB.Length);
                    length += part.Text.Length;
                }
                while (VersStarts.Count <= to - from) VersStarts.Add(length);
            }
            rtb.Rtf = Rtf(parts);
        }

        /// <summary>
        /// Mono's RTF reader moves each later style boundary by one character per \uN escape, so
        /// the characters that code page 1250 holds are written as its bytes.
        /// </summary>
        static readonly Encoding Cp1250 = Encoding.GetEncoding(1250);

        static string Rtf(List<Part> parts)
        {
            List<string> fonts = new List<string>();
            List<int> colors = new List<int>();
            StringBuilder body = new StringBuilder();
            foreach (Part part in parts)
            {
                Font font = part.Font;
                if (!fonts.Contains(font.Name)) fonts.Add(font.Name);
                if (!colors.Contains(part.Style.Color.ToArgb())) colors.Add(part.Style.Color.ToArgb());
                body.AppendFormat("{{\\f{0}\\fs{1}\\cf{2}{3}{4}{5}\\up{6} ", fonts.IndexOf(font.Name), (int)(font.SizeInPoints * 2), colors.IndexOf(part.Style.Color.ToArgb()) + 1,
                    font.Bold ? "\\b" : "", font.Italic ? "\\i" : "", font.Underline ? "\\ul" : "", part.Offset * 2);
                foreach (char c in part.Text)
                {
                    if (c == '\n') body.Append("\\par ");
                    else if (c == '\\' || c == '{' || c == '}') body.Append("\\" + c);
                    else if (c > 127)
                    {
                        byte[] b = Cp1250.GetBytes(c.ToString());
                        body.Append(Cp1250.GetString(b) == c.ToString() ? string.Format("\\'{0:x2}", b[0]) : "\\u" + (short)c + "?");
                    }
                    else body.Append(c);
                }
                body.Append("}");
            }
            StringBuilder rtf = new StringBuilder("{\\rtf1\\ansi\\ansicpg1250\\deff0{\\fonttbl");
            for (int i = 0; i < fonts.Count; i++) rtf.AppendFormat("{{\\f{0} {1};}}", i, fonts[i]);
            rtf.Append("}{\\colortbl ;");
            foreach (int argb in colors)
            {
                Color c = Color.FromArgb(argb);
                rtf.AppendFormat("\\red{0}\\green{1}\\blue{2};", c.R, c.G, c.B);
            }
            return rtf.Append("}").Append(body).Append("}").ToString();
        }

        #endregion

        #region copy

        /// <summary>
        /// The verses from..to in the copy styles, inside quote marks and with the range's
        /// reference at the start and / or the end as the copy options say.
        /// </summary>
        List<Part> RenderCopyParts(int from, int to)
        {
            if (BibleCurrent == null) return new List<Part>();
            List<Part> parts = RenderParts(from, to, "2");
            Settings s = Settings.CurrentSettings;
            string first = BibleCurrent.BR[from].VersName;
            string reference = first + (from == to ? "" : "-" + BibleRecord.GetVersNameDiff(first, BibleCurrent.BR[to].VersName));
            if (s.CopyQuoteMarks)
            {
                parts.Insert(0, new Part(Style("VersText2"), "„", -1));
                parts.Add(new Part(Style("VersText2"), "”", -1));
            }
            if (s.CopyVersNameAtCopyBegin) parts.Insert(0, new Part(Style("VersName2"), reference + " ", -1));
            if (s.CopyVersNameAtCopyEnd) parts.Add(new Part(Style("VersName2"), " " + reference, -1));
            return parts;
        }

        public string RenderVersesForCopyClipboardInRtf(int from, int to)
        {
            return Rtf(RenderCopyParts(from, to));
        }

        string RenderVersesForCopyClipboardInText(int from, int to)
        {
            StringBuilder text = new StringBuilder();
            foreach (Part part in RenderCopyParts(from, to))
                text.Append(part.Text.Replace("\n", "\r\n"));
            return text.ToString();
        }

        /// <summary>
        /// The HTML clipboard format: a header giving the byte offsets of the page and of the
        /// copied fragment in it.
        /// </summary>
        string RenderVersesForCopyClipboardInHtml(int from, int to)
        {
            StringBuilder fragment = new StringBuilder();
            foreach (Part part in RenderCopyParts(from, to))
            {
                Font font = part.Font;
                fragment.AppendFormat("<span style=\"font-family:{0};font-size:{1}pt;color:#{2:X6};font-weight:{3};font-style:{4}{5}\">{6}</span>",
                    font.Name, font.SizeInPoints, part.Style.Color.ToArgb() & 0xFFFFFF, font.Bold ? "bold" : "normal", font.Italic ? "italic" : "normal",
                    part.Offset > 0 ? ";vertical-align:super" : "", WebUtility.HtmlEncode(part.Text).Replace("\n", "<br>"));
            }
            string header = "Version:0.9\r\nStartHTML:{0:0000000000}\r\nEndHTML:{1:0000000000}\r\nStartFragment:{2:0000000000}\r\nEndFragment:{3:0000000000}\r\n";
            string before = "<html><body><!--StartFragment-->";
            string after = "<!--EndFragment--></body></html>";
            int start = string.Format(header, 0, 0, 0, 0).Length;
            int fragmentstart = start + Encoding.UTF8.GetByteCount(before);
            int fragmentend = fragmentstart + Encoding.UTF8.GetByteCount(fragment.ToString());
            int end = fragmentend + Encoding.UTF8.GetByteCount(after);
            return string.Format(header, start, end, fragmentstart, fragmentend) + before + fragment + after;
        }

        int VersAt(int position)
        {
            int k = 0;
            while (k + 1 < VersStarts.Count && VersStarts[k + 1] <= position) k++;
            return PageFirst + k;
        }

        /// <summary>
        /// Copies the verses that tMain's selection touches, or the caret's verse, in each format
        /// that the copy settings turn on, with VersName2's reference format.
        /// </summary>
        private void menuCopy_Click(object sender, EventArgs e)
        {
            if (tVersName.Focused) { tVersName.Copy(); return; }
            if (BibleCurrent == null) return;
            int from = VersAt(tMain.SelectionStart);
            int to = VersAt(tMain.SelectionStart + Math.Max(0, tMain.SelectionLength - 1));
            Settings s = Settings.CurrentSettings;
            UseVersNameFormat("VersName2");
            DataObject data = new DataObject();
            if (s.CopyAsText) data.SetData(DataFormats.UnicodeText, RenderVersesForCopyClipboardInText(from, to));
            if (s.CopyAsRtf) data.SetData(DataFormats.Rtf, RenderVersesForCopyClipboardInRtf(from, to));
            if (s.CopyAsHtml) data.SetData(DataFormats.Html, RenderVersesForCopyClipboardInHtml(from, to));
            UseVersNameFormat("VersName1");
            Clipboard.SetDataObject(data, true);
        }

        #endregion

        #region windows of the tools

        FormSearch Search()
        {
            if (formsearch == null) formsearch = new FormSearch(BibleCurrent, this);
            return formsearch;
        }

        FormSettings SettingsWindow()
        {
            if (formsettings == null)
            {
                formsettings = new FormSettings(this);
                formsettings.VisibleChanged += new EventHandler(formsettings_VisibleChanged);
            }
            return formsettings;
        }

        private void menuSearch_Click(object sender, EventArgs e)
        {
            Search().Show();
            formsearch.Activate();
        }

        private void menuSettings_Click(object sender, EventArgs e)
        {
            SettingsWindow().Show();
            formsettings.Activate();
        }

        /// <summary>
        /// When the settings window is hidden the display takes the changed styles, VersName1's
        /// format and the page size.
        /// </summary>
        private void formsettings_VisibleChanged(object sender, EventArgs e)
        {
            if (formsettings.Visible) return;
            UseVersNameFormat("VersName1");
            tTOC.Font = Style("TableOfContents1").Font;
            if (BibleCurrent == null) return;
            FillTOC();
            PageFirst = -1;
            GotoVers(CurrentVers, false);
        }

        private void menuTool_Click(object sender, EventArgs e)
        {
            Form form;
            if (sender == menuExport) form = new FormExport();
            else if (sender == menuNIVConverter) form = new FormNIVConverter();
            else if (sender == menuEgyszerUSZConverter) form = new FormEgyszerUSZConverter();
            else if (sender == menuEgyszeruTeljesBibliaConverter) form = new FormEgyszeruTeljesBibliaConverter();
            else form = new FormReformatusImporter();
            form.Show();
        }

        #endregion

        #region languages

        private void menuLanguageOpen_Click(object sender, EventArgs e)
        {
            if (openFileDialogLanguage.ShowDialog() != DialogResult.OK) return;
            TranslationBank.Load(openFileDialogLanguage.FileName);
            Settings.CurrentSettings.LanguageFile = openFileDialogLanguage.FileName;
            ApplyTranslations();
            if (formsearch != null) formsearch.ApplyTranslationsOnNextActivation = true;
            if (formsettings != null) formsettings.ApplyTranslationsOnNextActivation = true;
        }

        /// <summary>
        /// Writes the English template from the texts of all the windows that show translations.
        /// </summary>
        private void menuLanguageSave_Click(object sender, EventArgs e)
        {
            FormExport formexport = new FormExport();
            TranslationBank.Save(StartupFile(TranslationBank.DefaultFileName),
                new Form[] { this, Search(), SettingsWindow(), formexport },
                new ToolTip[] { toolTip1, formsearch.toolTip1, formsettings.toolTip1, formexport.toolTip1 });
            formexport.Dispose();
        }

        #endregion
    }
}
