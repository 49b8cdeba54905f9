/*
 * Drives a window that turns the loaded bible into a text or HTML file from templates the user can
 * edit, and shows a live preview of the same output. Every text box and checkbox directly inside
 * the settings group is hooked to Settings_Changed, which marks the settings as modified and, when
 * auto preview is on, reruns the export in preview mode. The export button and the preview both go
 * through Export, which sets the static BibleRecord.VersNameFormat for the run and restores it
 * afterwards. Rendering writes the beginning, an optional table of contents, one formatted block
 * per record and the ending, either to a UTF-8 file or, cut down to a few books and records, to a
 * buffer. The shared errorhelp field is set before each step, so a caught exception can name the
 * step where rendering stopped.
 */
namespace Biblia
{
    using System;
    using System.Windows.Forms;
    using System.IO;
    using System.Text;

    public partial class FormExport : Form
    {
        private char[] EkezetNelkulBetukFastSearch;
        /// <summary>
        /// Parallel to EkezetNelkulBetuk: the letter at position i here maps to the letter at the
        /// same position there, so both strings must keep the same length (18).
        /// </summary>
        private string EkezetesBetuk = "ÍÖÜÓŐÚÉÁŰíöüóőúéáű";
        private string EkezetNelkulBetuk = "IOUOOUEAUiouooueau";

        /// <summary>
        /// The bible being exported; it stays null if the startup load fails, and the export then
        /// throws "No bible loaded.".
        /// </summary>
        private Bible b;

        /// <summary>
        /// Label of the rendering step in progress, shown with the exception message when an export
        /// or preview fails.
        /// </summary>
        private string errorhelp = "";

        public FormExport()
        {
            // InitializeComponent must run before init, because init walks gSettings.Controls to
            // attach the change handlers.
            InitializeComponent();
            init();

            string ba = System.Windows.Forms.Application.StartupPath + "\\export";
            openFileDialogInputBible.InitialDirectory = System.Windows.Forms.Application.StartupPath;
            saveFileDialogExportTo.InitialDirectory = ba;
            openFileDialogSettings.InitialDirectory = ba;
            saveFileDialogSettings.InitialDirectory = ba;

            TranslationBank.ApplyLoadedTranslationsOnForm(this, toolTip1);

            try {
                // The relative name is resolved against the current directory; on failure b stays
                // null and the preview below reports the error in the preview box.
                b = new Bible("sample.bib", 0, "TMP");
            } catch(Exception ex) {
                MessageBox.Show("Error:\n" + ex.Message, "Loading bible");
            }
            this.bInputBibleBrowse.Focus();
            // Fills the preview once at startup, before any setting has been changed.
            this.bRefreshPreview_Click(null, null);
        }


        private void init()
        {
            // Lookup table indexed by char code; only the accented letters listed in EkezetesBetuk
            // get an entry, and any other char maps to '\0'.
            EkezetNelkulBetukFastSearch = new char[500];
            for(int i = 0; i < EkezetesBetuk.Length; i++)
                EkezetNelkulBetukFastSearch[EkezetesBetuk[i]] = EkezetNelkulBetuk[i];


            // Only controls placed directly in gSettings are hooked; the input path box, the
            // preview box and the auto checkbox sit outside it and never mark the settings as
            // changed.
            foreach(Control c in gSettings.Controls) {
                if(c is TextBox)
                    ((TextBox)c).TextChanged += new System.EventHandler(this.Settings_Changed);
                if(c is CheckBox)
                    ((CheckBox)c).CheckedChanged += new System.EventHandler(this.Settings_Changed);
            }
        }

        private void Settings_Changed(object sender, System.EventArgs e)
        {
            // The asterisk marks unsaved changes; saving or loading settings later overwrites the
            // label with a file name.
            if(!labelSettingsIO.Text.EndsWith("*"))
                labelSettingsIO.Text += "*";

            if(this.cAutoPreview.Checked) {
                // Rebuilding the preview replaces its text and moves the caret, so the caret
                // position is saved and restored to keep the user's place while typing.
                int i = tPreview.SelectionStart;
                bRefreshPreview_Click(null, null);
                tPreview.SelectionStart = i;
                tPreview.ScrollToCaret();
            }
        }

        private string GetTextBoxCorrectedText(TextBox t)
        {
            // Turns the two-character escapes typed in a box into real characters, e.g. the
            // default main formatter text ending in backslash-r backslash-n becomes a real CR LF.
            // The line-break box is read raw elsewhere and gets no such conversion.
            return t.Text.Replace("\\r", "\r").Replace("\\n", "\n").Replace("\\\"", "\"");
        }

        private void bExportTo_Click(object sender, EventArgs e)
        {
            if(DialogResult.OK == saveFileDialogExportTo.ShowDialog()) {
                toolTip1.Show("Started...", bExportTo, bExportTo.Width - 10, bExportTo.Height - 10, 3000);
                // Repaints the window so the "Started..." tooltip shows before the export, which
                // runs on the UI thread, blocks it.
                this.Refresh();

                try {
                    Export(saveFileDialogExportTo.FileName);
                } catch(Exception ex) {
                    MessageBox.Show("Error at: " + errorhelp + "\r\n" + ex.Message, "Export");
                    // Returning here skips the "Done" tooltip, so it appears only after a complete
                    // export.
                    return;
                }

                toolTip1.Show("Done", bExportTo, bExportTo.Width - 10, bExportTo.Height - 10, 3000);
            }
        }

            private void bRefreshPreview_Click(object sender, EventArgs e)
    {
        try {
            // An empty file name selects preview mode; any exception's message is appended to the
            // preview box instead of being shown in a dialog.
            Export("");
        } catch(Exception ex) {
            tPreview.Text += Environment.NewLine + "ERROR AT: " + errorhelp + Environment.NewLine + ex.Message;
        }
    }

    private void Export(string targetFilename)
    {
        // The export's verse name format is in force only while it runs.
        string versnameformat = BibleRecord.VersNameFormat;
        try { ExportInVersNameFormat(targetFilename); }
        finally { BibleRecord.VersNameFormat = versnameformat; }
    }

    // targetFilename empty =>  we export only a 1st few records into preview area
    private void ExportInVersNameFormat(string targetFilename)
    {
        // When rendering fails, the preview box keeps only this cleared text (or the "Exporting
        // to" line) plus the error that the caller appends.
        tPreview.Text = "";
        if(b == null)
            throw new Exception("No bible loaded.");

        StringBuilder previewContents = new StringBuilder();
        bool onlyPreview = (targetFilename == ""); // if nothing given, we print out only a few verses on screen, for preview
        bool writeToFile = (targetFilename != "");

        if(writeToFile) {
            tPreview.Text = String.Format("Exporting to: {0}", targetFilename);
            tPreview.Refresh();
        }

        errorhelp = "Opening output-file for writing";
        // Overwrites any existing file and writes UTF-8; the file is closed when the export ends,
        // also when a template fails.
        using StreamWriter SO = writeToFile ? new StreamWriter(targetFilename, false, Encoding.UTF8) : null;


        // Reused for every record: the vers name after accent removal, and the record with Html
        // codes; each grows as a long one needs.
        StringBuilder fastAppendAccent = new StringBuilder(30);
        StringBuilder fastAppendAscii = new StringBuilder(9000);

        // get settings...
        string a_beginning = GetTextBoxCorrectedText(tBeginning);
        string a_afterTOC = GetTextBoxCorrectedText(tAfterTOC);

        string a_tocBookFormatter = GetTextBoxCorrectedText(tTOCbook);
        string a_tocChapterFormatter = GetTextBoxCorrectedText(tTOCchapter);

        // Square brackets in the main formatter become composite-format braces, so the default
        // text turns into "{0}{1}{2}{3}{4}{5}{6}{7}<br />" plus a CR LF. String.Format receives
        // eight parts, so a placeholder above [7] throws at the main formatter step.
        string a_bibleVersMainFormatter = GetTextBoxCorrectedText(tMainFormatter).Replace('[', '{').Replace(']', '}');
        // A part formatter is read only when the main formatter uses its placeholder; otherwise it
        // stays empty and that part is never rendered for any record.
        string a_versindexFormatter = a_bibleVersMainFormatter.Contains("{0}") ? GetTextBoxCorrectedText(tVersIndex) : "";
        string a_bookTitleFormatter = a_bibleVersMainFormatter.Contains("{1}") ? GetTextBoxCorrectedText(tBookTitle) : "";
        string a_chapterFormatter = a_bibleVersMainFormatter.Contains("{2}") ? GetTextBoxCorrectedText(tChapter) : "";
        string a_subchapterFormatter = a_bibleVersMainFormatter.Contains("{3}") ? GetTextBoxCorrectedText(tSubChapter) : "";
        string a_versnameFormatter = a_bibleVersMainFormatter.Contains("{4}") ? GetTextBoxCorrectedText(tVersName) : "";
        string a_verstextFormatter = a_bibleVersMainFormatter.Contains("{5}") ? GetTextBoxCorrectedText(tVersText) : "";
        string a_commentFormatter = a_bibleVersMainFormatter.Contains("{6}") ? GetTextBoxCorrectedText(tComment) : "";
        string a_linksFormatter = a_bibleVersMainFormatter.Contains("{7}") ? GetTextBoxCorrectedText(tLink) : "";

        string a_oneLinkFormatter = GetTextBoxCorrectedText(tOneLinkFormat);
        string a_separatorFrom = GetTextBoxCorrectedText(tSeparatorFrom);
        string a_separatorTo = GetTextBoxCorrectedText(tSeparatorTo);

        string a_ending = GetTextBoxCorrectedText(tEnding);


            // Static setting: Export puts the format it found back when done.
            BibleRecord.VersNameFormat = this.tVersNameFormat.Text;

        // Rendering...
        errorhelp = "Beginning of export-file";
        // The beginning template receives one argument, so only {0}, the bible title, is available
        // to it.
        if(onlyPreview) previewContents.Append(string.Format(a_beginning, b.BibleTitle));
        else SO.Write(string.Format(a_beginning, b.BibleTitle));


        if(this.cTOC.Checked) {
            errorhelp = "Table of contents";

            // The preview lists at most the first 3 books in the table of contents.
            int numberOfBooksInTOC = onlyPreview ? Math.Min(b.BookName.Count, 3) : b.BookName.Count;
            for(int Xk = 0; Xk < numberOfBooksInTOC; Xk++) {
                errorhelp = "TOC-Book";
                // BookInterval holds record indexes into b.BR, and this first index is also the
                // anchor number a book entry links to.
                int biblerecordIndexForTheBook = b.BookInterval[Xk].First;

                // Book entry arguments: {0} index of the book's first record, {1} book name, {2}
                // chapter name of that record, {3} book position.
                if(onlyPreview) previewContents.Append(string.Format(a_tocBookFormatter, biblerecordIndexForTheBook, b.BookName[Xk], b.BR[biblerecordIndexForTheBook].ChapterName, Xk));
                else SO.Write(string.Format(a_tocBookFormatter, biblerecordIndexForTheBook, b.BookName[Xk], b.BR[biblerecordIndexForTheBook].ChapterName, Xk));
                
                errorhelp = "TOC-Chapters";
                int chapterListCount = 0; 
                // Chapter starts are found as records whose VersName3 is "1". The first one is
                // skipped because the book entry already links to it. Last is inclusive.
                for(int Xi = (b.BookInterval[Xk].First); Xi <= (b.BookInterval[Xk].Last); Xi++) {
                    if(b.BR[Xi].VersName3 == "1") {
                        chapterListCount++;
                        if(chapterListCount != 1) {
                            // In preview, chapter starts 2 and 3 are listed and the loop stops at
                            // the 4th; e.g. a book with 50 chapters shows two chapter links.
                            if(onlyPreview && chapterListCount > 3) break;

                            // Chapter entry arguments: {0} record index of the chapter start, {1}
                            // its chapter name, {2} the chapter's count within the book.
                            if(onlyPreview) previewContents.Append(string.Format(a_tocChapterFormatter, Xi, b.BR[Xi].ChapterName, chapterListCount));
                            else SO.Write(string.Format(a_tocChapterFormatter, Xi, b.BR[Xi].ChapterName, chapterListCount));
                        }
                    }

                }
            }

            errorhelp = "After TOC";

            if(onlyPreview) previewContents.Append(a_afterTOC);
            else SO.Write(a_afterTOC);
        }

        // Preview renders at most the first 7 records, the count the preview label announces.
        int numberOfBibleRecordsToGo = onlyPreview ? Math.Min(b.BR.Count, 7) : b.BR.Count;
        for(int ri = 0; ri < numberOfBibleRecordsToGo; ri++) {
            BibleRecord br = b.BR[ri];

            string a_versindex = "";
            string a_bookTitle = "";
            string a_chapter = "";
            string a_subchapter = "";
            string a_versname = "";
            string a_verstext = "";
            string a_comment = "";
            string a_links = "";

            errorhelp = "Versindex";
            // The index is the record's position in b.BR, the same number the table of contents
            // and the link formatter use, so the default anchor name and href targets match.
            if(a_versindexFormatter != "")
                a_versindex = string.Format(a_versindexFormatter, ri);

            errorhelp = "BookTitle";
            // Empty record fields leave their part empty, so the main formatter gets "" there and
            // no wrapping markup appears.
            if(a_bookTitleFormatter != "" && br.BookTitle != "")
                a_bookTitle = string.Format(a_bookTitleFormatter, br.BookTitle);

            errorhelp = "ChapterName";
            if(a_chapterFormatter != "" && br.ChapterName != "")
                a_chapter = string.Format(a_chapterFormatter, br.ChapterName);

            errorhelp = "SubChapter";
            if(a_subchapterFormatter != "" && br.SubChapter != "")
                a_subchapter = string.Format(a_subchapterFormatter, br.SubChapter);

            errorhelp = "VersName";
            if(a_versnameFormatter != "") {
                // With accent removal on, e.g. a vers name containing 'É' (code 201) is looked up
                // at index 201 and written as 'E'.
                if(this.cVersNameRemoveAccents.Checked) {
                    fastAppendAccent.Length = 0;
                    for(int i = 0; i < br.VersName.Length; i++) {
                        char c = br.VersName[i];
                        int ci = c;
                        // Only the letters that the lookup table lists lose their accents; every
                        // other char passes through unchanged.
                        if(ci < 192 || ci >= EkezetNelkulBetukFastSearch.Length || EkezetNelkulBetukFastSearch[ci] == '\0')
                            fastAppendAccent.Append(c);
                        else fastAppendAccent.Append(EkezetNelkulBetukFastSearch[ci]);
                    }
                    a_versname = string.Format(a_versnameFormatter, fastAppendAccent.ToString());
                } else
                    a_versname = string.Format(a_versnameFormatter, br.VersName);
            }

            errorhelp = "VersText";
            if(a_verstextFormatter != "") {
                a_verstext = string.Format(a_verstextFormatter, br.VersText);
            }

            errorhelp = "Comments";
            if(a_commentFormatter != "" && br.Comments != "") {
                a_comment = string.Format(a_commentFormatter, br.Comments);
            }

            errorhelp = "Links";
            if(a_linksFormatter != "" && br.Links != "") {

                // Only records with a non-empty Links field reach this call, and the finished link
                // list fills {0} of the links formatter.
                string hl = RenderBibleRecordLinksToHtmlLinks(b, br, a_oneLinkFormatter, a_separatorFrom, a_separatorTo);
                a_links = string.Format(a_linksFormatter, hl);
            }

            errorhelp = "Bible vers main formatter";
            string whole = string.Format(a_bibleVersMainFormatter, a_versindex, // [0]
                a_bookTitle, a_chapter, a_subchapter, a_versname, // [1] [2] [3] [4]
                a_verstext, a_comment, a_links // [5] [6] [7]
                );

            errorhelp = "Use Html Codes and Linebreaks";
            if(cUseHtmlCodes.Checked) {
                fastAppendAscii.Length = 0;
                for(int i = 0; i < whole.Length; i++) {
                    char c = whole[i];
                    int ci = c;
                    // The '@' line-break marker is replaced by the raw line-break text, which is
                    // appended without entity encoding.
                    if(c == '@')
                        fastAppendAscii.Append(tLineBreakString.Text);
                    else {
                        // Chars at or above code 192 become decimal entities, e.g. 'Á' (193) ->
                        // "&#193;". Chars below 192 are written as they are.
                        if(ci < 192)
                            fastAppendAscii.Append(c);
                        else {
                            fastAppendAscii.Append("&#");
                            fastAppendAscii.Append(ci);
                            fastAppendAscii.Append(';');
                        }
                    }
                }
                whole = fastAppendAscii.ToString();
            } else
                whole = whole.Replace("@", tLineBreakString.Text);


            errorhelp = "Writing bible vers to file";
            if(onlyPreview) previewContents.Append(whole);
            else SO.Write(whole);
        }

        errorhelp = "Ending";
        if(onlyPreview) previewContents.Append(a_ending);
        else SO.Write(a_ending);

        // The preview box is filled only after all parts render; for a file, "Done." is appended
        // to the "Exporting to" line.
        if(onlyPreview)
            tPreview.Text = previewContents.ToString();
        else {
            SO.Close();
            tPreview.Text += "   Done.";
        }
    }

    private string RenderBibleRecordLinksToHtmlLinks(Bible b, BibleRecord BR, string onelinkFormatter, string separatorFrom, string separatorTo)
    {
        string res = "";
        string s;
        // The field is a ';'-separated list of signed record indexes; empty items between
        // separators are dropped.
        string[] ls = BR.Links.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
        string prevVersName = "";

        foreach(string ax in ls) {
            try {
                // normal verslink: " ; 513"
                // reverse to prev.: " ; -13"
                // 513=versindex
                int i = int.Parse(ax);

                // The first link gets no separator whatever its sign; later ones get separatorFrom
                // if non-negative and separatorTo if negative.
                if(res != "") {
                    if(i >= 0)
                        res += separatorFrom;
                    else
                        res += separatorTo;
                }

                // For "513;-520": 513 renders with the name of record 513; -520 adds separatorTo,
                // and the name of record 520 is passed with the previous name to GetVersNameDiff
                // before formatting.
                s = b.BR[Math.Abs(i)].VersName;
                if(i < 0)
                    s = BibleRecord.GetVersNameDiff(prevVersName, s);

                // Overwrites the "Links" step label, so a later failure in this record's export is
                // reported under this label.
                errorhelp = "Links/OneLink formatter";
                // One link's arguments: {0} the signed index, {1} its absolute value, {2} the name
                // text chosen above.
                res += String.Format(onelinkFormatter, i, Math.Abs(i), s);
                // After a range end, the previous name becomes the shortened text, not the full
                // vers name.
                prevVersName = s;
            } catch {
                // A token that is not a number, or whose index is outside b.BR, is copied into the
                // output unchanged.
                res += ax;
            }
        }

        return res;
    }

        private void bInputBibleBrowse_Click(object sender, EventArgs e)
        {
            if(DialogResult.OK == openFileDialogInputBible.ShowDialog()) {
                tInput.Text = openFileDialogInputBible.FileName;
                // The new bible replaces the old one only if construction succeeds.
                try {
                    b = new Bible(tInput.Text, 0, "TMP");
                } catch(Exception ex) {
                    MessageBox.Show("Error:\n" + ex.Message, "Loading bible");
                    return;
                }
                // With auto preview off, the new bible is loaded but the preview keeps the old
                // bible's output until refreshed.
                if(cAutoPreview.Checked) {
                    toolTip1.Show("Loading...", bInputBibleBrowse, bInputBibleBrowse.Width - 10, bInputBibleBrowse.Height - 10, 6000);
                    bRefreshPreview_Click(null, null);
                    toolTip1.Show("Loaded.", bInputBibleBrowse, bInputBibleBrowse.Width - 10, bInputBibleBrowse.Height - 10, 6000);
                }
            }
        }

        private void bSaveSettings_Click(object sender, EventArgs e)
        {
            if(DialogResult.OK == saveFileDialogSettings.ShowDialog()) {
                try {
                    // Writes one line per setting in a fixed order that bOpenSettings_Click reads
                    // back; texts are stored as typed, escapes included, and checkboxes as "1" or
                    // "0".
                    StreamWriter szw = new StreamWriter(saveFileDialogSettings.FileName, false, Encoding.UTF8);
                    szw.WriteLine(tBeginning.Text);
                    szw.WriteLine(this.cTOC.Checked ? "1" : "0");
                    szw.WriteLine(tTOCbook.Text);
                    szw.WriteLine(tTOCchapter.Text);
                    szw.WriteLine(tAfterTOC.Text);
                    szw.WriteLine(tMainFormatter.Text);
                    szw.WriteLine(cUseHtmlCodes.Checked ? "1" : "0");
                    szw.WriteLine(tLineBreakString.Text);
                    szw.WriteLine(tVersIndex.Text);
                    szw.WriteLine(tBookTitle.Text);
                    szw.WriteLine(tChapter.Text);
                    szw.WriteLine(tSubChapter.Text);
                    szw.WriteLine(tVersName.Text);

                    szw.WriteLine(tVersNameFormat.Text);
                    szw.WriteLine(cVersNameRemoveAccents.Checked ? "1" : "0");

                    szw.WriteLine(tVersText.Text);
                    szw.WriteLine(tComment.Text);
                    szw.WriteLine(tLink.Text);
                    szw.WriteLine(tOneLinkFormat.Text);
                    szw.WriteLine(tSeparatorFrom.Text);
                    szw.WriteLine(tSeparatorTo.Text);
                    szw.WriteLine(tEnding.Text);
                    szw.Close();

                    // Setting the full path here also drops the unsaved-changes asterisk.
                    labelSettingsIO.Text = saveFileDialogSettings.FileName;
                } catch(Exception ex) {
                    MessageBox.Show("Error:\r\n" + ex.Message, "Save Settings");
                }
            }
        }

        private void bOpenSettings_Click(object sender, EventArgs e)
        {
            if(DialogResult.OK == openFileDialogSettings.ShowDialog()) {
                try {
                    // Lines are read in exactly the order bSaveSettings_Click writes them, so
                    // adding a setting means changing both methods at the same position.
                    StreamReader szr = new StreamReader(openFileDialogSettings.FileName);
                    tBeginning.Text = szr.ReadLine();
                    // Any line other than "0" checks a box, so a missing line at the end of the
                    // file leaves the box checked.
                    this.cTOC.Checked = (szr.ReadLine() != "0");
                    tTOCbook.Text = szr.ReadLine();
                    tTOCchapter.Text = szr.ReadLine();
                    tAfterTOC.Text = szr.ReadLine();
                    tMainFormatter.Text = szr.ReadLine();
                    cUseHtmlCodes.Checked = (szr.ReadLine() != "0");
                    tLineBreakString.Text = szr.ReadLine();
                    tVersIndex.Text = szr.ReadLine();
                    tBookTitle.Text = szr.ReadLine();
                    tChapter.Text = szr.ReadLine();
                    tSubChapter.Text = szr.ReadLine();
                    // Each assignment fires Settings_Changed, so with auto preview on the preview
                    // is rebuilt after every line read.
                    tVersName.Text = szr.ReadLine();

                    this.tVersNameFormat.Text = szr.ReadLine();
                    this.cVersNameRemoveAccents.Checked = (szr.ReadLine() != "0");

                    tVersText.Text = szr.ReadLine();
                    tComment.Text = szr.ReadLine();
                    tLink.Text = szr.ReadLine();
                    tOneLinkFormat.Text = szr.ReadLine();
                    tSeparatorFrom.Text = szr.ReadLine();
                    tSeparatorTo.Text = szr.ReadLine();
                    tEnding.Text = szr.ReadLine();
                    szr.Close();


                    // Set after all the reads, so it replaces the asterisk those change events
                    // added.
                    labelSettingsIO.Text = openFileDialogSettings.SafeFileName;
                } catch(Exception ex) {
                    MessageBox.Show("Error:\r\n" + ex.Message, "Load Settings");
                }
            }

        }
    }
}
