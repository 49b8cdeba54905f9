/*
 * Edits Settings.CurrentSettings in place from a three-tab dialog: general options, display styles
 * and copy styles. Every handler writes its change as soon as it happens; nothing is saved on
 * close. BibleStyle entries whose Name ends in "1" go to the display-style list and all others to
 * the copy-style list. Selecting entries calls ShowStyle, which loads the first selected style
 * into the editor controls and repaints a preview through the main form. The disable_ValueChanged
 * and tVersNameFormatX_TextChanged_Enabled flags keep handlers from writing back values that the
 * code itself has just put into controls.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Biblia
{
    public partial class FormSettings : Form
    {
        /// <summary>
        /// Starts true, so the first activation applies translations and rebuilds the lists.
        /// Because it is public, it can be set true again from outside to repeat that on the next
        /// activation.
        /// </summary>
        public bool ApplyTranslationsOnNextActivation = true;

        #region Biblia Form Settings

        /// <summary>
        /// Main window that draws both previews; ShowStyle temporarily replaces its BibleCurrent.
        /// </summary>
        private FormBiblia MainForm;
        /// <summary>
        /// Stays null when sample.bib could not be loaded.
        /// </summary>
        private Bible SampleBible;

        /// <summary>
        /// Tab selected when the constructor runs; being static, it is shared by every instance.
        /// </summary>
        private static int StartUpSelectedTabIndex = 0;
        /// <summary>
        /// Set while code writes NumericUpDown values or the Show check boxes, so their handlers
        /// do not copy those values back into settings or styles.
        /// </summary>
        private bool disable_ValueChanged = false;

        /// <summary>
        /// Registers English defaults for this form's keys, plus one ITM_SECTIONSTYLE_ key per
        /// BibleStyle entry, built from that style's current TranslatedName.
        /// </summary>
        private void InitEnglishTexts()
        {
            TranslationBank.AddT("TEXT_MULTIPLE_STYLES", "Multiple styles...", false);
            TranslationBank.AddT("MSG_COPY_METHOD_1", "At least one copy method should be checked!", false);
            TranslationBank.AddT("TTL_COPY_METHOD_1", "Warning!", false);
            foreach (var item in Settings.CurrentSettings.BibleStyle)
                TranslationBank.AddT("ITM_SECTIONSTYLE_" + item.Key, item.Value.TranslatedName, false);
        }

        /// <summary>
        /// Any exception from the lookup yields "&lt;?&gt;" instead of propagating into a UI
        /// handler.
        /// </summary>
        private string T(string key)
        {
            try { return TranslationBank.T(key); }
            catch { return "<?>"; }
        }

        /// <summary>
        /// Cleared while ShowStyle writes a style's format into a format box, so
        /// tVersNameFormatX_TextChanged neither stores that text back nor re-enters ShowStyle.
        /// </summary>
        private bool tVersNameFormatX_TextChanged_Enabled = true;
                
        /// <summary>
        /// InitializeComponent must run first, because translations and values are applied to the
        /// controls it creates. FillListBoxes' initial selections already trigger ShowStyle while
        /// SampleBible is still null.
        /// </summary>
        public FormSettings(FormBiblia mainform)
        {
            InitializeComponent();
            MainForm = mainform;
            InitEnglishTexts();
            TranslationBank.ApplyLoadedTranslationsOnForm(this, toolTip1);

            FillListBoxes();

            // The guard makes the NumericUpDown ValueChanged handlers skip these loads. The check
            // boxes use Click handlers, which setting Checked in code does not raise. A stored
            // value outside a control's range throws here, for example VersCountPerPage 10 against
            // the minimum of 20.
            disable_ValueChanged = true;
            cCopyAsText.Checked = Settings.CurrentSettings.CopyAsText;
            cCopyAsHtml.Checked = Settings.CurrentSettings.CopyAsHtml;
            cCopyAsRtf.Checked = Settings.CurrentSettings.CopyAsRtf;
            cVersNameBegin.Checked = Settings.CurrentSettings.CopyVersNameAtCopyBegin;
            cVersNameEnd.Checked = Settings.CurrentSettings.CopyVersNameAtCopyEnd;
            cQuoteMarks.Checked = Settings.CurrentSettings.CopyQuoteMarks;
            cStartUpBibleUse.Checked = Settings.CurrentSettings.StartUpBibleUse;
            cStartUpWindowUse.Checked = Settings.CurrentSettings.StartUpWindowUse;
            NUDVersCountPerPage.Value = Settings.CurrentSettings.VersCountPerPage;
            NUDHistoryDays.Value = Settings.CurrentSettings.HistoryDays;
            NUDUpdateCheckDays.Value = Settings.CurrentSettings.UpdateCheckDays;
            // If this differs from the current index, tabControl1_SelectedIndexChanged runs and
            // repaints a preview.
            tabControl1.SelectedIndex = StartUpSelectedTabIndex;
            disable_ValueChanged = false;

            // A missing or unreadable sample file only leaves SampleBible null. ShowStyle then
            // previews from the main window's current Bible.
            try { SampleBible = new Bible("sample.bib", 0, "TMP"); }
            catch { /* Program will work without SampleBible */ }
        }

        /// <summary>
        /// Rebuilds both lists and refreshes each style's TranslatedName, falling back to the
        /// dictionary key when the translation is null or empty. Selecting index 0 requires each
        /// list to receive at least one style.
        /// </summary>
        private void FillListBoxes()
        {
            listStyle1.Items.Clear();
            listStyle2.Items.Clear();

            foreach (var itm in Settings.CurrentSettings.BibleStyle)
            {
                string trans = TranslationBank.T("ITM_SECTIONSTYLE_" + itm.Key);
                if ((trans == null)||(trans == "")) trans = itm.Key;
                itm.Value.TranslatedName = trans;

                // The items are the SectionStyle objects themselves, so editing a selection
                // changes the shared settings directly; the list shows each item's ToString.
                if (itm.Value.Name.EndsWith("1")) listStyle1.Items.Add(itm.Value);
                else listStyle2.Items.Add(itm.Value);
            }

            listStyle1.SelectedIndex = 0;
            listStyle2.SelectedIndex = 0;
        }
                
        // ActListBox represents the one in front from listStyle1 or listStyle2
        private ListBox ActStyleListBox { get { return (tabControl1.SelectedTab == tabPageCopy) ? listStyle2 : listStyle1; } }

        /// <summary>
        /// Fills the active tab's editor from the first selected style only. With several selected,
        /// the group caption shows the multiple-styles text and later edits apply to all of them.
        /// Nothing happens when the active list has no selection.
        /// </summary>
        private void ShowStyle()
        {
            if (ActStyleListBox.SelectedIndices.Count == 0) return;

            if (ActStyleListBox == listStyle1)
            {
                gStyleName1.Text = (listStyle1.SelectedIndices.Count == 1) ? listStyle1.SelectedItem.ToString() : T("TEXT_MULTIPLE_STYLES");
                if (listStyle1.SelectedIndex == -1) listStyle1.SelectedIndex = 0;

                SectionStyle selectedstyle = (SectionStyle)listStyle1.SelectedItems[0];
                tFont1.Text = selectedstyle.Font.Name + ",  " + selectedstyle.Font.SizeInPoints + " pt,  " + selectedstyle.Font.Style;
                // The swatch always shows DarkBlue for Links1, whose Color button is disabled
                // below.
                tColor1.BackColor = (selectedstyle != Settings.CurrentSettings.BibleStyle["Links1"]) ? selectedstyle.Color : Color.DarkBlue;
                disable_ValueChanged = true;
                cShow1.Checked = selectedstyle.Show;
                disable_ValueChanged = false;

                // Only vers-name styles show the superscript check box and the format controls.
                // The format box turns pink when BibleRecord.VersNameFormatValid is false.
                SectionStyleForVersName ssfvn = selectedstyle as SectionStyleForVersName;
                cVersNameSuperScript1.Visible = (ssfvn != null);
                lVersNameFormat1.Visible = (ssfvn != null);
                tVersNameFormat1.Visible = (ssfvn != null);
                if (ssfvn != null) tVersNameFormat1.BackColor = (BibleRecord.VersNameFormatValid) ? Color.Empty : Color.Pink;
                if (ssfvn != null) cVersNameSuperScript1.Checked = ssfvn.SuperScript;

                if (ssfvn != null)
                {
                    tVersNameFormatX_TextChanged_Enabled = false;
                    tVersNameFormat1.Text = ssfvn.VersNameFormat;
                    tVersNameFormatX_TextChanged_Enabled = true;
                }

                // BackGround1 and TableOfContents1 cannot change new lines or Show; BackGround1
                // also cannot change its font.
                NUDNewLinesBefore1.Enabled = lNLBefore1.Enabled = NUDNewLinesAfter1.Enabled = lNLAfter1.Enabled = cShow1.Enabled = 
                    ((selectedstyle != Settings.CurrentSettings.BibleStyle["BackGround1"])&&(selectedstyle != Settings.CurrentSettings.BibleStyle["TableOfContents1"]));

                bColor1.Enabled = (selectedstyle != Settings.CurrentSettings.BibleStyle["Links1"]);
                bFont1.Enabled = (selectedstyle != Settings.CurrentSettings.BibleStyle["BackGround1"]);

                // Writing Value would otherwise run NUDNewLines*_ValueChanged, which re-enters
                // ShowStyle.
                disable_ValueChanged = true;
                NUDNewLinesBefore1.Value = selectedstyle.NewLinesBefore;
                NUDNewLinesAfter1.Value = selectedstyle.NewLinesAfter;
                disable_ValueChanged = false;

                if (SampleBible == null) MainForm.tMainPaintVerses(0, 2, rtbContent1);
                else
                {
                    // Swaps in the sample Bible only for rendering, then restores it. Any code
                    // added between these lines must not leave the main window showing the sample.
                    Bible tmp = MainForm.BibleCurrent;
                    MainForm.BibleCurrent = SampleBible;
                    MainForm.tMainPaintVerses(0, 6, rtbContent1);
                    MainForm.BibleCurrent = tmp;
                }
                return;
            }

            // The copy tab has no per-style exceptions: colour, font, new-line and Show controls
            // stay as they are.
            if (ActStyleListBox == listStyle2)
            {
                gStyleName2.Text = (listStyle2.SelectedIndices.Count == 1) ? listStyle2.SelectedItem.ToString() : T("TEXT_MULTIPLE_STYLES");
                if (listStyle2.SelectedIndex == -1) listStyle2.SelectedIndex = 0;

                SectionStyle selectedstyle = (SectionStyle)listStyle2.SelectedItems[0];
                tFont2.Text = selectedstyle.Font.Name + ",  " + selectedstyle.Font.SizeInPoints + " pt,  " + selectedstyle.Font.Style;
                tColor2.BackColor = selectedstyle.Color;
                disable_ValueChanged = true;
                cShow2.Checked = selectedstyle.Show;
                disable_ValueChanged = false;

                SectionStyleForVersName ssfvn = selectedstyle as SectionStyleForVersName;
                cVersNameSuperScript2.Visible = (ssfvn != null);
                lVersNameFormat2.Visible = (ssfvn != null);
                tVersNameFormat2.Visible = (ssfvn != null);
                if (ssfvn != null) tVersNameFormat2.BackColor = (BibleRecord.VersNameFormatValid) ? Color.Empty : Color.Pink;
                if (ssfvn != null) cVersNameSuperScript2.Checked = ssfvn.SuperScript;

                if (ssfvn != null)
                {
                    tVersNameFormatX_TextChanged_Enabled = false;
                    tVersNameFormat2.Text = ssfvn.VersNameFormat;
                    tVersNameFormatX_TextChanged_Enabled = true;
                }

                disable_ValueChanged = true;
                NUDNewLinesBefore2.Value = selectedstyle.NewLinesBefore;
                NUDNewLinesAfter2.Value = selectedstyle.NewLinesAfter;
                disable_ValueChanged = false;

                // The preview is rebuilt on every call from the main form's clipboard RTF
                // renderer.
                if (SampleBible == null)
                    rtbContent2.Rtf = MainForm.RenderVersesForCopyClipboardInRtf(1, 3);
                else
                {
                    Bible tmp = MainForm.BibleCurrent;
                    MainForm.BibleCurrent = SampleBible;
                    rtbContent2.Rtf = MainForm.RenderVersesForCopyClipboardInRtf(0, 6);
                    MainForm.BibleCurrent = tmp;
                }
                                
            }
            
        }

        /// <summary>
        /// Tab 1 is Bible Styles and tab 2 is Copy Styles, in the order the pages were added. Each
        /// tab previews with its own VersName style's format. On the General tab the global format
        /// is left unchanged.
        /// </summary>
        private void listStyle_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tabControl1.SelectedIndex == 1)
                BibleRecord.VersNameFormat = (Settings.CurrentSettings.BibleStyle["VersName1"] as SectionStyleForVersName).VersNameFormat;
            else if (tabControl1.SelectedIndex == 2)
                BibleRecord.VersNameFormat = (Settings.CurrentSettings.BibleStyle["VersName2"] as SectionStyleForVersName).VersNameFormat;

            ShowStyle();
        }

        /// <summary>
        /// The dialog opens with the first selected style's font. On OK the chosen font goes to
        /// every selected style; Cancel changes nothing but still repaints.
        /// </summary>
        private void bFont_Click(object sender, EventArgs e)
        {
            if (ActStyleListBox.SelectedIndex == -1) return;
            SectionStyle selectedstyle = (SectionStyle)ActStyleListBox.SelectedItems[0];
            fontDialog1.Font = selectedstyle.Font;
            if (System.Windows.Forms.DialogResult.OK == fontDialog1.ShowDialog())
                foreach (object itm in ActStyleListBox.SelectedItems)
                    ((SectionStyle)itm).Font = fontDialog1.Font;

            ShowStyle();
        }

        /// <summary>
        /// Same pattern as bFont_Click, for colour.
        /// </summary>
        private void bColor_Click(object sender, EventArgs e)
        {
            if (ActStyleListBox.SelectedIndex == -1) return;
            SectionStyle selectedstyle = (SectionStyle)ActStyleListBox.SelectedItems[0];
            colorDialog1.Color = selectedstyle.Color;
            if (System.Windows.Forms.DialogResult.OK == colorDialog1.ShowDialog())
                foreach (object itm in ActStyleListBox.SelectedItems)
                    ((SectionStyle)itm).Color = colorDialog1.Color;

            ShowStyle();
        }

        /// <summary>
        /// Applies to every selected style in the active list. The control's 0–9 range bounds the
        /// value, so the int cast cannot truncate.
        /// </summary>
        private void NUDNewLinesBefore_ValueChanged(object sender, EventArgs e)
        {
            if (disable_ValueChanged) return;
            if (ActStyleListBox.SelectedIndex == -1) return;
            foreach (object itm in ActStyleListBox.SelectedItems)
                ((SectionStyle)itm).NewLinesBefore = (int)(((NumericUpDown)sender).Value);

            ShowStyle();
        }

        private void NUDNewLinesAfter_ValueChanged(object sender, EventArgs e)
        {
            if (disable_ValueChanged) return;
            if (ActStyleListBox.SelectedIndex == -1) return;
            foreach (object itm in ActStyleListBox.SelectedItems)
                ((SectionStyle)itm).NewLinesAfter = (int)(((NumericUpDown)sender).Value);

            ShowStyle();
        }

        /// <summary>
        /// The control keeps this within 20–5000 in steps of 10.
        /// </summary>
        private void NUDVersCountPerPage_ValueChanged(object sender, EventArgs e)
        {
            if (disable_ValueChanged) return;
            Settings.CurrentSettings.VersCountPerPage = Convert.ToInt32(NUDVersCountPerPage.Value);
        }

        /// <summary>
        /// Bounded 0–999. The label's tooltip says a restart is needed.
        /// </summary>
        private void NUDHistoryDays_ValueChanged(object sender, EventArgs e)
        {
            if (disable_ValueChanged) return;
            Settings.CurrentSettings.HistoryDays = Convert.ToInt32(NUDHistoryDays.Value);
        }

        /// <summary>
        /// Bounded 0–999 like the history days.
        /// </summary>
        private void NUDUpdateCheckDays_ValueChanged(object sender, EventArgs e)
        {
            if (disable_ValueChanged) return;
            Settings.CurrentSettings.UpdateCheckDays = Convert.ToInt32(NUDUpdateCheckDays.Value);
        }

        /// <summary>
        /// There is no selection check: with nothing selected the loop does nothing and ShowStyle
        /// returns at once.
        /// </summary>
        private void cShow_CheckedChanged(object sender, EventArgs e)
        {
            if (disable_ValueChanged) return;
            foreach (object itm in ActStyleListBox.SelectedItems)
                ((SectionStyle)itm).Show = ((CheckBox)sender).Checked;

            ShowStyle();
        }

        /// <summary>
        /// Unlike the other style editors, this writes only the matching VersName style, whatever
        /// is selected in the list.
        /// </summary>
        private void cVersNameSuperScript_Clicked(object sender, EventArgs e)
        {
            if (sender == cVersNameSuperScript1) ((Settings.CurrentSettings.BibleStyle["VersName1"])as SectionStyleForVersName).SuperScript = cVersNameSuperScript1.Checked;
            if (sender == cVersNameSuperScript2) ((Settings.CurrentSettings.BibleStyle["VersName2"])as SectionStyleForVersName).SuperScript = cVersNameSuperScript2.Checked;
            ShowStyle();
        }

        /// <summary>
        /// Stores the text in the matching VersName style and in the global
        /// BibleRecord.VersNameFormat, then repaints. The caret position is saved first and
        /// restored after refocusing, so typing continues in place; a caret at 3 stays at 3.
        /// </summary>
        private void tVersNameFormatX_TextChanged(object sender, EventArgs e)
        {
            if (!tVersNameFormatX_TextChanged_Enabled) return;
            TextBox tmp = sender as TextBox;
            ((Settings.CurrentSettings.BibleStyle[(sender == tVersNameFormat1) ? "VersName1" : "VersName2"])as SectionStyleForVersName).VersNameFormat = tmp.Text;
            BibleRecord.VersNameFormat = tmp.Text;
            int ss = tmp.SelectionStart;
            ShowStyle();
            tmp.Focus();
            tmp.SelectionLength = 0;
            tmp.SelectionStart = ss;      
        }

        /// <summary>
        /// Click arrives after the box has toggled. If that leaves all three unchecked, the warning
        /// shows and the clicked box is re-checked, so the stored flags keep their previous values.
        /// Otherwise all three flags are written.
        /// </summary>
        private void cCopyAsXXX_Click(object sender, EventArgs e)
        {
            CheckBox cb = (CheckBox)sender;
            if ((!cCopyAsText.Checked) && (!cCopyAsHtml.Checked) && (!cCopyAsRtf.Checked)) // At least one copy method should be checked
            {
                MessageBox.Show(T("MSG_COPY_METHOD_1"), T("TTL_COPY_METHOD_1"));
                cb.Checked = true;
                return;
            }
            Settings.CurrentSettings.CopyAsText = cCopyAsText.Checked;
            Settings.CurrentSettings.CopyAsHtml = cCopyAsHtml.Checked;
            Settings.CurrentSettings.CopyAsRtf = cCopyAsRtf.Checked;
        }

        /// <summary>
        /// Writes the option directly and repaints the active preview.
        /// </summary>
        private void cVersNameBegin_Click(object sender, EventArgs e)
        {
            Settings.CurrentSettings.CopyVersNameAtCopyBegin = cVersNameBegin.Checked;
            ShowStyle();                                                                                                                // Re-paint styles to show changes
        }
        
        private void cVersNameEnd_Click(object sender, EventArgs e)
        {
            Settings.CurrentSettings.CopyVersNameAtCopyEnd = cVersNameEnd.Checked;
            ShowStyle();                                                                                                                // Re-paint styles to show changes
        }

        private void cQuoteMarks_Click(object sender, EventArgs e)
        {
            Settings.CurrentSettings.CopyQuoteMarks = cQuoteMarks.Checked;
            ShowStyle();                                                                                                                // Re-paint styles to show changes
        }

        #endregion

        #region General Settings

        /// <summary>
        /// Works whichever control has focus, because KeyPreview is set on the form.
        /// </summary>
        private void FormSettings_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape) { Close(); } 
        }

        
        private void bClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// The user's closing only hides the form, so the same instance, with its edits and the
        /// loaded sample Bible, is reused the next time it is opened.
        /// </summary>
        private void FormSettings_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Other close reasons, such as application exit or shutdown, are let through so the
            // form can really close.
            if (e.CloseReason != CloseReason.UserClosing) return;
            e.Cancel = true;
            Hide();
        }
        /// <summary>
        /// Every activation repaints the preview. A pending translation pass also rebuilds the
        /// lists, which resets each selection to the first style.
        /// </summary>
        private void FormSettings_Activated(object sender, EventArgs e)
        {
            if (ApplyTranslationsOnNextActivation)
            { // If FormSettings was opened, while user change settings, translations are not applied until restart or min-mux on dialog
                TranslationBank.ApplyLoadedTranslationsOnForm(this, toolTip1);
                FillListBoxes();
                ApplyTranslationsOnNextActivation = false;
            }
            ShowStyle();
        }

        /// <summary>
        /// Same format switch as listStyle_SelectedIndexChanged. ShowStyle then chooses its list
        /// from the newly selected tab.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (((TabControl)sender).SelectedIndex == 1)
                BibleRecord.VersNameFormat = (Settings.CurrentSettings.BibleStyle["VersName1"] as SectionStyleForVersName).VersNameFormat;
            else if (((TabControl)sender).SelectedIndex == 2)
                BibleRecord.VersNameFormat = (Settings.CurrentSettings.BibleStyle["VersName2"] as SectionStyleForVersName).VersNameFormat;
            
            ShowStyle();
        }

        /// <summary>
        /// Only user clicks reach this handler, so the constructor's loading of Checked does not
        /// write back.
        /// </summary>
        private void cStartUpWindowUse_Click(object sender, EventArgs e)
        {
            Settings.CurrentSettings.StartUpWindowUse = this.cStartUpWindowUse.Checked;
        }

        /// <summary>
        /// Same pattern as cStartUpWindowUse_Click, for the startup Bible option.
        /// </summary>
        private void cStartUpBibleUse_Click(object sender, EventArgs e)
        {
            Settings.CurrentSettings.StartUpBibleUse = this.cStartUpBibleUse.Checked;
        }
        #endregion

    }
}
