/*
 * Finds verses that contain all the typed words within a chosen verse distance, limited to the
 * checked books, and lists them with the query words coloured. bStart_Click splits the query and
 * sorts the words rarest first by their occurrence counts. Search expands wildcards through
 * GetWords and walks every combination of expanded words, calling SearchX for each. SearchX grows
 * verse intervals from the first word's positions. Hits are kept unique by starting verse, sorted,
 * filtered by book and capped at 500. The Searching flag is shared by the Start/Stop button and
 * Search's loop, which calls Application.DoEvents so a second click can stop the work. Closing
 * only hides the form, and Activated reloads translations or the Bible when the main window's
 * Bible changes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Text.RegularExpressions;

namespace Biblia
{
    public partial class FormSearch : Form
    {
        /// <summary>
        /// Bible being searched: its Words index maps a word to a list of verse indices, and BR
        /// holds the verse records. Only SetBible assigns it, and only with a non-null value.
        /// </summary>
        Bible bible;
        FormBiblia formbible;
        /// <summary>
        /// Backing field of Searching. Search's outer loop reads it on every pass, so clearing it
        /// stops the scan.
        /// </summary>
        bool searching;
        /// <summary>
        /// Static, so the Auto Close choice carries over to any later instance of the form.
        /// </summary>
        public static bool AutoCloseSearchWindow;
        /// <summary>
        /// Starts as true, so the first activation applies translations and loads the main window's
        /// current Bible.
        /// </summary>
        public bool ApplyTranslationsOnNextActivation = true;
        /// <summary>
        /// Number of mouse moves over the results left before the result tooltip is cleared; reset
        /// to 4 whenever the selection changes.
        /// </summary>
        int movesToHideToolTip = 4;
        /// <summary>
        /// Fraction from 0 to 1 of the word combinations walked so far; Search writes it and
        /// timerProgress_Tick reads it.
        /// </summary>
        float progressPercent = 1f;

        #region translation


        /// <summary>
        /// Registers English defaults for the keys that T looks up. The constructor calls it before
        /// SetBible, because SetBible needs the testament labels.
        /// </summary>
        void InitEnglishTexts()
        {
            TranslationBank.AddT("ITM_OLD_TESTAMENT","Old Testament",false);
            TranslationBank.AddT("ITM_NEW_TESTAMENT","New Testament",false);
            TranslationBank.AddT("BTN_STOP","&Stop",false);
            TranslationBank.AddT("BTN_START","&Start",false);
            TranslationBank.AddT("MSG_SEARCH_ERROR_WORD", "* is not a valid word", false);
            TranslationBank.AddT("TTL_SEARCH_ERROR", "Search", false);

        }
        /// <summary>
        /// Returns "&lt;?&gt;" whenever the lookup throws, so a missing key shows a marker instead
        /// of raising an error in a UI handler.
        /// </summary>
        private string T(string key) // translate
        {
            try { return TranslationBank.T(key); }
            catch { return "<?>"; }

        }

        #endregion translation

        /// <summary>
        /// Order matters: the loaded translations and the English defaults must exist before
        /// SetBible translates the two testament items. A progress width of 0 keeps the bar hidden
        /// until a search runs.
        /// </summary>
        public FormSearch(Bible bible, FormBiblia formBible)
        {
            InitializeComponent();
            formbible = formBible;
            cbAutoClose.Checked = AutoCloseSearchWindow;
            progress.Width = 0;
            LettersInit();
            TranslationBank.ApplyLoadedTranslationsOnForm(this, toolTip1);
            InitEnglishTexts();
            SetBible(bible);
        }
        /// <summary>
        /// Builds the book list in a fixed layout: index 0 is Old Testament, index 1 is New
        /// Testament, and book k sits at index k+2. bStart_Click and clbBooks_ItemCheck depend on
        /// this layout. A null Bible leaves the list empty and keeps the previous bible field.
        /// </summary>
        public void SetBible(Bible bible)
        {
            clbBooks.Items.Clear();
            if (bible == null) return;
            this.bible = bible;
            clbBooks.Items.Add(T("ITM_OLD_TESTAMENT"));
            clbBooks.Items.Add(T("ITM_NEW_TESTAMENT"));
            foreach (string s in bible.BookName) clbBooks.Items.Add(s.Trim('.'));
            for (int i = 0; i < clbBooks.Items.Count; i++)
                clbBooks.SetItemChecked(i, true);
        }

        /// <summary>
        /// Adds one button per character from index 2 onward, because "*" and "?" already exist as
        /// designer buttons at positions 0 and 1. Each button is placed at bLetter0.Width * i, so
        /// with width 14 the button for index 2 sits at x = 28.
        /// </summary>
        void LettersInit()
        {
            string chars = "*?áéíóöőúüűäßëï";
            gLetters.Visible = false;
            gLetters.SuspendLayout();
            for (int i = 2; i < chars.Length; i++)
            {
                Button b = new Button();
                b.Name = "bLetter" + i.ToString("00");
                b.Size = bLetter0.Size;
                b.Top = bLetter0.Top;
                b.Left = bLetter0.Width * i;
                b.Font = bLetter0.Font;
                b.Text = chars.Substring(i, 1);
                b.Click += new EventHandler(bLetter_Click);
                gLetters.Controls.Add(b);
            }
            gLetters.ResumeLayout();
            gLetters.Visible = true;
        }
        /// <summary>
        /// Replaces the current selection in the query box with the button's character and then
        /// returns focus to the box.
        /// </summary>
        void bLetter_Click(object sender, EventArgs e)
        {
            Button b = (Button)sender;
            tSearch.SelectedText = b.Text;
            tSearch.Select();
        }
        /// <summary>
        /// Expands a wildcard word into matching index words. Regex.Escape turns * and ? into \*
        /// and \?, which become \w* and \w. For example, "lov?" becomes ^lov\w$, which matches
        /// "love". A plain word is returned as it is, even if it is not in the index. The result is
        /// empty when nothing matches.
        /// </summary>
        List<string> GetWords(string pattern)
        {
            List<string> words = new List<string>();
            if (pattern.Contains("*") || pattern.Contains("?"))
            {
                Regex re = new Regex("^" + Regex.Escape(pattern).Replace(@"\*", @"\w*").Replace(@"\?", @"\w") + "$");
                foreach (string word in bible.Words.Keys)
                    if (re.IsMatch(word)) words.Add(word);
            }
            else
                words.Add(pattern);
            return words;
        }


        #region search
        /// <summary>
        /// Setting the property also relabels the Start button as Stop or Start.
        /// </summary>
        public bool Searching
        {
            get { return searching; }
            set { searching = value; bStart.Text = value ? T("BTN_STOP") : T("BTN_START"); }
        }
        /// <summary>
        /// Search pumps messages, so this handler can run again during a search. On that second run
        /// it only clears Searching, and the running loop then exits.
        /// </summary>
        void bStart_Click(object sender, EventArgs e)
        {
            if (Searching) { Searching = false; return; }
            Searching = true;
            listResults.Items.Clear();
            listVerses.Items.Clear();
            // Commas and spaces separate words; RemoveEmptyEntries drops the blanks left by
            // repeated separators.
            string[] words = tSearch.Text.ToLower().Split(new char[] { ' ',',' }, StringSplitOptions.RemoveEmptyEntries);
            if (words == null || words.Length == 0) { Searching = false; return; }
            // A bare "*" is rejected because it would expand to every index word made of word
            // characters.
            foreach (string s in words)
                if (s == "*")
                {
                    MessageBox.Show(T("MSG_SEARCH_ERROR_WORD"), T("TTL_SEARCH_ERROR"));
                    Searching = false;
                    return;
                }

            #region sorting words for faster searching
            // Each word's count adds up the index lists of all its expansions. A word missing from
            // the index throws, is caught and adds nothing.
            int[] occurrences = new int[words.Length];
            for (int i = 0; i < words.Length; i++)
            {
                int count = 0;
                foreach (string w in GetWords(words[i]))
                    try { count += bible.Words[w].Count; }
                    catch { }
                occurrences[i] = count;
            }
            // Sorts the words by count, smallest first. For example, counts god=4000 and love=300
            // order the words as love, god. SearchX then seeds its intervals from the rarest word,
            // which gives the fewest intervals to test.
            Array.Sort(occurrences, words);
            Array.Sort(occurrences);
            for (int i = 0; i < words.Length; i++)
                listVerses.Items.Add(words[i] + "  " + occurrences[i]);
            #endregion sorting words for faster searching

            // Search stops once it has 500 unique hits before books are filtered, so the list can
            // show fewer than 500 even when more hits exist in the checked books.
            int maxhitcount = 500;
            int searchwindowsize = (int)NUDSearchWindowSize.Value;
            List<ResultItem> results = Search(words, maxhitcount, searchwindowsize);
            results.Sort();

            #region filtering books
            // Each checked book item at index i adds bible.BookInterval[i-2]. A hit is then kept
            // only if its starting verse index lies in the resulting set.
            IntegerSet checkedbooks = new IntegerSet();
            for (int i = 2; i < clbBooks.Items.Count; i++)
                if (clbBooks.GetItemChecked(i)) checkedbooks.Add(bible.BookInterval[i - 2]);
            #endregion  filtering books

            listResults.SuspendLayout();
            foreach (ResultItem r in results)
                if (checkedbooks.IsIn(r.VersIndex))
                {
                    listResults.Items.Add(r);
                    if (listResults.Items.Count >= maxhitcount) break;
                }

            // For example, 37 shown hits display "37", while a list that reached 500 displays
            // ">500".
            tHitCount.Text =   listResults.Items.Count != maxhitcount  ?"" + listResults.Items.Count : ">"+maxhitcount;




            listResults.ResumeLayout();
            if (listResults.Items.Count > 0) { listResults.SelectedIndex = 0; listResults.Select(); }
            else tSearch.Select();
            // Stops the timer and hides the progress bar once the results are shown.
            timerProgress.Enabled = false;
            progress.Width = 0;

            Searching = false;

        }
        /// <summary>
        /// Returns an empty list as soon as any word expands to nothing, because no combination
        /// could then match. all is the number of combinations, used only for the progress
        /// fraction.
        /// </summary>
        List<ResultItem> Search(string[] words, int maxhitcount, int searchwindowsize)
        {
            List<string>[] wordlists = new List<string>[words.Length];
            for (int i = 0; i < words.Length; i++) wordlists[i] = GetWords(words[i]);

            List<ResultItem> listResultItems = new List<ResultItem>();

            foreach (List<string> wordlist in wordlists) if (wordlist.Count == 0) return listResultItems;
            this.progressPercent = 0;
            int all = 1;
            foreach (List<string> wordlist in wordlists) all *= wordlist.Count;
            int act = 0;
            long ticks = DateTime.Now.Ticks;
            timerProgress.Enabled = true;
            // Calls the tick once directly so the bar shows its 10-pixel minimum before the loop
            // starts; DoEvents lets it paint.
            timerProgress_Tick(null, null);
            Application.DoEvents();
            int[] odometer = new int[words.Length];
            // Walks every combination of expanded words like an odometer: odometer[0] turns
            // fastest, and a wrap carries into the next position. Example: 3 and 4 candidates give
            // all = 12 combinations.
            do
            {
                string[] cwords = new string[wordlists.Length]; //current words
                for (int i = 0; i < wordlists.Length; i++)
                    cwords[i] = wordlists[i][odometer[i]];
                // A hit whose starting verse already appears in the list is dropped, so the first
                // combination that finds a verse keeps it. The check is a linear scan of the whole
                // list.
                foreach (ResultItem ri in SearchX(cwords, searchwindowsize))
                {
                    bool bfound = false;
                    foreach (ResultItem ri1 in listResultItems)
                        if (ri1.VersIndex == ri.VersIndex)
                        {
                            bfound = true; break;
                        }
                    if (!bfound) listResultItems.Add(ri);
                }
                if (listResultItems.Count >= maxhitcount) break;
                int idx = 0;
                do
                {
                    odometer[idx]++;
                    if (odometer[idx] >= wordlists[idx].Count)
                    {
                        odometer[idx] = 0;
                        idx++;
                    }
                    else break;
                } while (idx < wordlists.Length);
                // idx passes the last position only after the final combination. For example, with
                // 3 and 4 candidates, [2,3] advances to [0,0] with idx = 2, which ends the walk;
                // [2,0] advances normally to [0,1].
                if (idx >= wordlists.Length) break;
                act++;
                // Updates the progress fraction and the interim hit count at most every tenth of a
                // second. DoEvents then processes pending input such as a Stop click.
                if (DateTime.Now.Ticks - ticks > 1000000) // 1000000 = 0.1s
                {
                    ticks = DateTime.Now.Ticks;
                    this.progressPercent = (float)act / all;
                    tHitCount.Text = listResultItems.Count + " ...";
                    Application.DoEvents();
                }
            } while (Searching);
            return listResultItems;
        }
        /// <summary>
        /// Seeds one single-verse interval for each occurrence of the first word; if that word is
        /// missing from the index, the list stays empty. Each later word keeps an interval only if
        /// one of its occurrences lies within delta of it, and the first such occurrence widens the
        /// interval to include it. A later word missing from the index clears all intervals.
        /// </summary>
        List<ResultItem> SearchX(string[] words, int searchwindowsize)
        {
            List<Interval> intervals = new List<Interval>();
            try
            {
                foreach (int i in bible.Words[words[0]])
                    intervals.Add(new Interval(i, i));
            }
            catch { }





            for (int i = 1; i < words.Length; i++)
            {
                string word = words[i];
                try
                {
                    List<int> li = bible.Words[word];
                    // Walks backwards so that removing an interval does not shift the ones still
                    // to be visited.
                    for (int j = intervals.Count - 1; j >= 0; j--)
                    {
                        Interval interval = intervals[j];
                        int delta = searchwindowsize - interval.Count;                        
                        bool stored = false;
                        foreach (int value in li)
                        {
                            // Tests how far the value lies outside [First, Last], with a value
                            // inside giving at most 0. For example, with interval 100..100 and
                            // delta 2, values 98 to 102 pass, and 102 widens the interval to
                            // 100..102; with delta 0, only values inside the interval pass.
                            if (Math.Max(interval.First - value, value - interval.Last) <= delta)
                            {
                                if (value < interval.First) interval.First = value;
                                else if (value > interval.Last) interval.Last = value;
                                stored = true;
                                break;
                            }
                        }
                        if (!stored) intervals.Remove(interval);
                    }
                }
                catch
                {
                    intervals.Clear();
                    break;
                }
            }
            List<ResultItem> results = new List<ResultItem>();
            // Each surviving interval becomes one hit covering verses First to Last, with the
            // current combination's words used for highlighting.
            foreach (Interval x in intervals) results.Add(new ResultItem(bible, x.First, x.Last, words));
            return results;
        }


        /// <summary>
        /// One search hit, identified and ordered by its first verse index. The list box shows it
        /// through listResults_DrawItem, which reads Text and HighLightedWords.
        /// </summary>
        class ResultItem : IComparable
        {
            public int VersIndex;


            public string Text
            {
                get
                {
                    return VersName + " " + VersText;
                }
            }
            public string VersName = ""; //without being shortened
            string SubChapter = "";
            string VersText = "";
            public List<String> HighLightedWords = new List<string>();

            public ResultItem(Bible bible, int versindex, string[] highlightedwords)
            {
                BibleRecord br = bible.BR[versindex];
                this.VersIndex = br.VersIndex;
                this.VersName = br.VersName;
                this.SubChapter = br.SubChapter;
                this.VersText = br.VersText;
                HighLightedWords.AddRange(highlightedwords);
            }
            /// <summary>
            /// Builds a hit over a range of verses. The name gets " - " plus the GetVersNameDiff
            /// result when the range covers more than one verse. Each verse's text is prefixed with
            /// "[SubChapter] " when that value is not empty.
            /// </summary>
            public ResultItem(Bible bible, int versindexfrom, int versindexto, string[] highlightedwords)
            {
                this.VersIndex = versindexfrom;
                this.VersName = bible.BR[versindexfrom].VersName;

                if (versindexfrom != versindexto)
                    this.VersName += " - " + BibleRecord.GetVersNameDiff(bible.BR[versindexfrom].VersName, bible.BR[versindexto].VersName);
                this.VersName += " ";
                for (int i = versindexfrom; i <= versindexto; i++)
                    this.VersText += (bible.BR[i].SubChapter == "" ? "" : "[" + bible.BR[i].SubChapter + "] ") + bible.BR[i].VersText + " ";

                HighLightedWords.AddRange(highlightedwords);
            }

            #region IComparable Members

            /// <summary>
            /// Orders by the difference of verse indices and also accepts a bare int index. Any
            /// other argument throws. results.Sort in bStart_Click relies on this ordering.
            /// </summary>
            int IComparable.CompareTo(object obj)
            {
                if (obj is ResultItem)
                {
                    int obji = ((ResultItem)obj).VersIndex;
                    if (obji == this.VersIndex) return 0;
                    else return this.VersIndex - obji;
                }
                else if (obj is int)
                {
                    int obji = (int)obj;
                    if (obji == this.VersIndex) return 0;
                    else return this.VersIndex - obji;
                }
                else throw new Exception("The method or operation is not implemented.");
            }

            #endregion
        }


        #endregion

        /// <summary>
        /// Treats the last 27 items as New Testament books, so oldtestlength is the index of the
        /// first of them. For example, 2 headers, 39 books and 27 books make 68 items, so items 2
        /// to 40 follow the Old Testament header and items 41 to 67 follow the New one. e.NewValue
        /// is used because ItemCheck fires before the state changes. Cascaded checks land on items
        /// at index 2 or higher, so they do not cascade again.
        /// </summary>
        private void clbBooks_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            int oldtestlength = clbBooks.Items.Count - 27;
            if (e.Index == 0) // "Old Testament"
            {
                for (int i = 2; i < oldtestlength; i++)
                    clbBooks.SetItemChecked(i, e.NewValue == CheckState.Checked);
            }
            if (e.Index == 1 && oldtestlength > 2) // "New Testament"
            {
                for (int i = oldtestlength; i < clbBooks.Items.Count; i++)
                    clbBooks.SetItemChecked(i, e.NewValue == CheckState.Checked);
            }
        }
        private void tSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) bStart_Click(null, null);
        }
        private void listResults_DoubleClick(object sender, EventArgs e)
        {
            bJump_Click(null, null);
        }
        /// <summary>
        /// Close only hides the form, because FormClosing cancels it. The main window then jumps to
        /// the hit's first verse.
        /// </summary>
        private void bJump_Click(object sender, EventArgs e)
        {
            if (listResults.SelectedIndex == -1) return;
            if (cbAutoClose.Checked) Close();
            formbible.GotoVers(((ResultItem)listResults.SelectedItem).VersIndex, true);
        }

        private void cbAutoClose_CheckedChanged(object sender, EventArgs e)
        {
            AutoCloseSearchWindow = cbAutoClose.Checked;
        }

        private void listResults_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) bJump_Click(null, null);


        }

        /// <summary>
        /// KeyPreview is on, so these keys work whatever control has focus. Escape hides the form,
        /// Alt+W or Ctrl+W inserts "*", and F2 selects the whole query.
        /// </summary>
        private void FormSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape) Close();
            if (e.KeyCode == Keys.W)
                if (e.Alt || e.Control)
                {
                    tSearch.SelectedText = "*";
                    tSearch.Select();
                }
            if (e.KeyCode == Keys.F2)
            {
                tSearch.SelectAll();
                tSearch.Focus();
            }
        }

        /// <summary>
        /// Shows the full text of the selected hit as a tooltip, since items are drawn without
        /// wrapping and long lines are cut off.
        /// </summary>
        private void listResults_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (listResults.SelectedIndex < 0) return;
            toolTip1.SetToolTip(listResults, ((ResultItem)listResults.SelectedItem).Text);
            movesToHideToolTip = 4;
        }
        /// <summary>
        /// The counter runs 3, 2, 1, 0, -1, so the fifth move after a selection clears the tooltip.
        /// </summary>
        private void listResults_MouseMove(object sender, MouseEventArgs e)
        {
            if (--movesToHideToolTip < 0)
            {
                movesToHideToolTip = 4;
                toolTip1.SetToolTip(listResults, "");
            }
        }


        /// <summary>
        /// The bar grows from 10 pixels to the Start button's width. For example, with a width of
        /// 63 and progress 0.5, the width is 10 + 53 × 0.5 = 36.
        /// </summary>
        private void timerProgress_Tick(object sender, EventArgs e)
        {
            progress.Width = (int)(10 + ((bStart.Width - 10) * this.progressPercent));
            progress.Refresh();
        }

        /// <summary>
        /// Cancelling and hiding keeps this instance, with its book checks, for reuse.
        /// </summary>
        private void FormSearch_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = true;
            this.Hide();
        }

        /// <summary>
        /// Each time the form is shown it starts with an empty query and empty results.
        /// </summary>
        private void FormSearch_VisibleChanged(object sender, EventArgs e)
        {
            if (this.Visible) ResetTextBoxes();

        }

        private void ResetTextBoxes()
        {
            listResults.Items.Clear();
            listVerses.Items.Clear();
            tHitCount.Text = "0";
            tSearch.Text = "";
            tSearch.Select();
        }

        /// <summary>
        /// Compares Bible references, so choosing a different Bible in the main window rebuilds the
        /// book list and clears old results on the next activation.
        /// </summary>
        private void FormSearch_Activated(object sender, EventArgs e)
        {
            if (ApplyTranslationsOnNextActivation)
            {
                TranslationBank.ApplyLoadedTranslationsOnForm(this, toolTip1);
                ApplyTranslationsOnNextActivation = false;
                SetBible(formbible.BibleCurrent);
            }
            if (bible != formbible.BibleCurrent)
            {
                SetBible(formbible.BibleCurrent);
                ResetTextBoxes();
            }
            tSearch.SelectAll();
            tSearch.Select();
        }

        /// <summary>
        /// Draws each hit with the query words coloured. The lowercased text is scanned position by
        /// position, and each match of a highlighted word splits the text into alternating plain
        /// and highlighted character ranges. For example, "gen 1:1 in the beginning god" with "god"
        /// gives plain (0,25) and highlighted (25,3). Each range is then measured and drawn at its
        /// own position.
        /// </summary>
        private void listResults_DrawItem(object sender, DrawItemEventArgs e)
        {
            if (e.Index == -1) return;
            listResults.ItemHeight = 18;

            // An item that is not selected gets black text with blue matches; a selected item
            // gets white text with yellow matches.
            bool unselected = (e.State & DrawItemState.Selected) == 0;
            Brush normalbrush = unselected ? Brushes.Black : Brushes.White;
            Brush highlightedbrush = unselected ? Brushes.Blue : Brushes.Yellow;

            e.DrawBackground();
            // Guards against draw calls arriving while the list is empty.
            if (listResults.Items.Count == 0) return;
            ResultItem resultitem = (ResultItem)listResults.Items[e.Index];
            List<CharacterRange> charRanges = new List<CharacterRange>();
            List<int> charRangeHighLightIndex = new List<int>();
            int nonHighlightedIndex = 0;
            string text = resultitem.Text.ToLower();
            int i;
            for (i = 0; i < text.Length; i++)
            {
                string substr = text.Substring(i);
                for (int j = 0; j < resultitem.HighLightedWords.Count; j++)
                {
                    string s = resultitem.HighLightedWords[j];
                    if (substr.StartsWith(s))
                    {
                        // Matches are ignored once 30 ranges exist, leaving room for the trailing
                        // plain range; GDI+ accepts at most 32 measurable character ranges.
                        if (charRanges.Count >= 30) break;
                        if (i - nonHighlightedIndex > 0)
                        {
                            charRanges.Add(new CharacterRange(nonHighlightedIndex, i - nonHighlightedIndex)); charRangeHighLightIndex.Add(-1);
                        }
                        charRanges.Add(new CharacterRange(i, s.Length)); charRangeHighLightIndex.Add(j);
                        i += s.Length;
                        nonHighlightedIndex = i;
                    }
                }
            }
            if (i - nonHighlightedIndex > 0)
            {
                charRanges.Add(new CharacterRange(nonHighlightedIndex, i - nonHighlightedIndex)); charRangeHighLightIndex.Add(-1);
            }


            #region DrawString
            Font f = listResults.Font;
            StringFormat sf = new StringFormat(StringFormatFlags.NoWrap);
            sf.SetMeasurableCharacterRanges(charRanges.ToArray());
            Region[] rs = e.Graphics.MeasureCharacterRanges(resultitem.Text,f,e.Bounds,sf);
            foreach (CharacterRange cr in charRanges)
            {
                i = charRanges.IndexOf(cr);
                RectangleF rect = rs[i].GetBounds(e.Graphics);
                // The measured bounds are padded so that each separately drawn piece is not
                // clipped.
                rect.Width += 10;
                rect.Height += 5;
                Brush b = charRangeHighLightIndex[i] == -1 ? normalbrush : highlightedbrush;
                e.Graphics.DrawString(resultitem.Text.Substring(cr.First, cr.Length), f, b,  rect, sf);
            }
            sf.Dispose();
            foreach (Region r in rs) r.Dispose();
            #endregion
            e.DrawFocusRectangle();
            return;
        }

        /// <summary>
        /// Redraws the owner-drawn items so their measured ranges match the new width.
        /// </summary>
        private void FormSearch_ResizeEnd(object sender, EventArgs e)
        {
            listResults.Refresh();
        }



    }
}
