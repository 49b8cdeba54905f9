using System;
using System.Windows.Forms;
using System.Xml;
using System.Collections.Generic;

namespace Biblia
{
    public class TranslationBank
    {
        /// <summary>
        /// az XML fájl XML Body (tag) kiterjesztése
        /// </summary>
        public const string XMLBODY   = "Translations";

        /// <summary>
        /// az XML fájl rekord (tag) kiterjesztése
        /// </summary>
        private const string XMLRECORD= "Translation";

        /// <summary>
        /// az XML egyes rekordjainak XML tag attributumain belüli ID adatok
        /// </summary>
        private const string XMLATTRID    = "ID";

        /// <summary>
        /// az XML egyes rekordjainak XML tag attributumain belüli Translation kifejezés adatok
        /// </summary>
        private const string XMLATTRTRANS = "Translated";

        /// <summary>
        /// az XML egyes rekordjainak XML tag attributumain belüli eredeti kifejezés adatok
        /// </summary>
        private const string XMLATTRORIG  = "Original";

        /// <summary>
        /// az XML egyes rekordjainak XML tag attributumain belüli ToolTip kifejezés adatok
        /// </summary>
        private const string XMLATTRTOOLTIP = "ToolTip";

        /// <summary>
        /// translation file name alapértelmezés szerinti neve
        /// </summary>
        public static string DefaultFileName = "english.lng";


        /// <summary>
        /// fordítási szöveg fileok mentése és betöltése Unicode formátumban (alapértelmezés szerint nincs szükség beállítására)
        /// </summary>
        public static System.Text.Encoding FileEncoding = System.Text.Encoding.Unicode;

        /// <summary>
        /// útvonalak hierarchikus kapcsolatának ábrázolásnál alkalmazott elválasztó karakter (alapértelmezés szerint .)
        /// </summary>
        public static char PathSeparator = '.';

        private static Dictionary<string, Translation> Texts= new Dictionary<string, Translation>();  

        /// <summary>
        /// Lekéri az id kulcshoz tartozó lefordított szöveget
        /// </summary>
        /// <param name="id">a szöveg kulcsa</param>
        /// <returns>a lefordított szöveg, vagy null, ha a kulcs nem szerepel a szótárban</returns>
        public static string T(string id)
        {
            // A missing key makes the indexer throw KeyNotFoundException, and a null id throws as
            // well. Both cases return null instead of propagating.
            try
            {
                return Texts[id].Translated;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Programból az egyszerű Simpletext-ek célzott felvitele a szótárba
        /// </summary>
        /// <param name="simpletextid"></param>
        /// <param name="translation"></param>
        /// <param name="allowOverWrite"></param>
        public static void AddT(string simpletextid, string translation, bool allowOverWrite)
        {
            bool existing=Texts.ContainsKey(simpletextid);
            // Without overwrite permission an existing entry is left as it is. With permission it
            // is removed and re-added, which amounts to a replacement.
            if (existing && !allowOverWrite) return;
            if(existing) Texts.Remove(simpletextid);
            // The entry gets empty Original and ToolTip values. Those empty strings are later
            // written as empty attributes.
            Texts.Add(simpletextid, new Translation(translation,"",""));
        }

        /// <summary>
        /// programból az egyszeres szövegek célzott felvitele a szótárba
        /// </summary>
        /// <param name="simpletextid"></param>
        /// <param name="translation"></param>
        /// <param name="original"></param>
        /// <param name="allowOverWrite"></param>
        public static void AddT(string simpletextid, string translation, string original, bool allowOverWrite)
        {
            bool existing = Texts.ContainsKey(simpletextid);
            if (existing && !allowOverWrite) return;
            if (existing) Texts.Remove(simpletextid);
            Texts.Add(simpletextid, new Translation(translation, original,""));
        }

        /// <summary>
        /// programból az egyszeres szövegek célzott felvitele a szótárba
        /// </summary>
        /// <param name="controlid"></param>
        /// <param name="translation"></param>
        /// <param name="original"></param>
        /// <param name="tooltip"></param>
        /// <param name="allowOverWrite"></param>
        public static void AddT(string controlid, string translation, string original, string tooltip, bool allowOverWrite)
        {
            bool existing = Texts.ContainsKey(controlid);
            if (existing && !allowOverWrite) return;
            if (existing) Texts.Remove(controlid);
            Texts.Add(controlid, new Translation(translation, original, tooltip));
        }
        

        /// <summary>
        /// This is a value type, so reading it from the dictionary yields a copy. Changing a field
        /// of that copy does not alter the stored entry.
        /// </summary>
        private struct Translation
        {
            public string Translated;
            public string Original;
            public string ToolTip;

            public Translation(string translated, string original, string tooltip)
            {
                Translated = translated;
                Original = original;
                ToolTip = tooltip;
            }

            public override string ToString()
            {
                return String.Format("[Orig: {0} | Translated: {1} | Tool: {2}]", Original, Translated, ToolTip);
            }
        }

        /// <summary>
        /// a szótár tartalmának törlése
        /// </summary>
        public static void Clear()
        {
            Texts.Clear();
        }

        /// <summary>
        /// fordítási szótár mentése fájlba adott form és azok controlok neveinek és szövegeinek alapján
        /// </summary>
        /// <param name="filename"></param>
        /// <param name="form"></param>
        /// <param name="tooltip"></param>
        public static void Save(string filename, Form form, ToolTip tooltip)
        {
            // A null tooltip is allowed. Tooltips are then written as empty strings.
            Form[] forms = { form };
            ToolTip[] tooltips = { tooltip };
            Save(filename, forms, tooltips);
        }


        /// <summary>
        /// fordítási szótár mentése fájlba adott form és azok controlok neveinek és szövegeinek alapján
        /// több form és tooltip esetén
        /// </summary>
        /// <param name="filename"></param>
        /// <param name="forms"></param>
        /// <param name="tooltips"></param>
        public static void Save(string filename, Form[] forms, ToolTip[] tooltips)
        {
            // The length check runs before the writer opens the file, so mismatched arrays leave
            // any existing file untouched. Forms and tooltips are paired by index.
            if (forms.Length != tooltips.Length) throw new Exception("forms es tooltips tomb merete kulonbozik");
            XmlTextWriter writer = new XmlTextWriter(filename, FileEncoding);
            writer.Formatting = Formatting.Indented;                        
            writer.WriteStartDocument();            
            writer.WriteStartElement(XMLBODY);
            writer.WriteAttributeString("ApplictionProductName", Application.ProductName);
            writer.WriteAttributeString("ApplictionProductVersion", Application.ProductVersion);

            // Warnings is reset here, but Save itself never adds to it. Only Load reports
            // duplicated keys.
            Warnings = "";
            for(int i=0;i<forms.Length;i++)
                 Save(writer,forms[i], tooltips[i]);

            // The programmatic entries are written after the records taken from the forms, so a
            // key present in both appears twice in the file. On Load the form-derived record,
            // which comes first, is the one kept.
            foreach (KeyValuePair<string, Translation> item in Texts)            
                WriteKeyValuePair(writer,item.Key, item.Value.Translated, item.Value.ToolTip, item.Value.Original);      
      
            writer.WriteEndElement();
            writer.WriteEndDocument();
            writer.Close();
        }

        private static void Save(XmlTextWriter w, Form form, ToolTip tooltip)
        {
           WriteKeyValuePair(w, form.Name, form.Text, tooltip == null ? "" :  tooltip.GetToolTip(form));
 
            if(form.MainMenuStrip!=null)
            {
                // Menu keys continue the path through the strip and each item. For example,
                // "MainForm" + "menuStrip1" + "fileMenu" gives "MainForm.menuStrip1.fileMenu".
                string currentpath = form.Name + PathSeparator + form.MainMenuStrip.Name;
                WriteKeyValuePair(w, currentpath, form.MainMenuStrip.Text, (tooltip ==null ? null : tooltip.GetToolTip(form.MainMenuStrip) ));

                foreach (ToolStripItem item in form.MainMenuStrip.Items)
                {
                    if (item is ToolStripMenuItem)
                            SaveToolStripMenuItem(w, (ToolStripMenuItem)item, currentpath);
                }
            }

            savedcontextmenus.Clear();
            if (form.ContextMenuStrip != null)
            {                     
                SaveContextMenu(w, form.ContextMenuStrip, form.Name, tooltip);
            }

            foreach (Control item in form.Controls)            
             {
                 SaveControl(w, item, form.Name,tooltip);                 
             }
            savedcontextmenus.Clear();          
        }

        /// <summary>
        /// This list holds context menus that several controls share. Each such menu is written
        /// once per form, under the path of the first owner reached: the form itself, then the
        /// controls in collection order. It is cleared before and after each form so that a later
        /// form writes its own copy.
        /// </summary>
        private static List<ContextMenuStrip> savedcontextmenus= new List<ContextMenuStrip>();

        private static void SaveContextMenu(XmlTextWriter w, ContextMenuStrip menu, string path, ToolTip tooltip)
        {
            // This stops a shared menu from being written again within the same form.
            if (savedcontextmenus.Contains(menu)) return;
            savedcontextmenus.Add(menu);
            string currentpath = path + PathSeparator + menu.Name;
            WriteKeyValuePair(w, currentpath, menu.Text, (tooltip == null ? null : tooltip.GetToolTip(menu)));
            foreach (ToolStripItem item in menu.Items)
            {
                if (item is ToolStripMenuItem)
                    SaveToolStripMenuItem(w, (ToolStripMenuItem)item, currentpath);
            }
        }

        private static void SaveToolStripMenuItem(XmlTextWriter w, ToolStripMenuItem menuitem, string path)
        {
            string mypath = path + PathSeparator + menuitem.Name;

            WriteKeyValuePair(w, mypath, menuitem.Text, menuitem.ToolTipText);
            
            foreach (ToolStripItem item in menuitem.DropDownItems) 
            if (item is ToolStripMenuItem) SaveToolStripMenuItem(w, (ToolStripMenuItem)item, mypath);
        }
        

        private static void SaveControl(XmlTextWriter w, Control control, string path, ToolTip tooltip)
        {
            Control item = control;
            // Keys are dotted paths of control names from the form downwards. For example, form
            // "MainForm" with button "okButton" inside group "grp" gives "MainForm.grp.okButton".
            string mypath = path + PathSeparator + item.Name;
            string tp = tooltip != null ? tooltip.GetToolTip(item) : null;

            if (item is Label | item is CheckBox | item is Button | item is GroupBox | item is TabPage | item is TabControl)
            {
                WriteKeyValuePair(w, mypath, item.Text,tp);
            }
           else
            if (item is TextBox | item is NumericUpDown)
            {
                // For input controls only the tooltip is stored, because their Text is user data
                // rather than a caption. A control with no tooltip gets no record at all.
                if (tp!=null && tp!="")
                WriteKeyValuePair(w, mypath, null, tp);
            }


            if (item.ContextMenuStrip != null)
            {
                SaveContextMenu(w, item.ContextMenuStrip, mypath, tooltip);
            }
            

            // Only these container types are descended into while saving, but applying descends
            // into every control's children. Applying therefore also finds keys for nested
            // controls that were added to the dictionary by other means.
            if (item is GroupBox | item is TabControl | item is TabPage | item is Panel)
                foreach (Control child in item.Controls) SaveControl(w, child, mypath, tooltip);
        }

        private static void WriteKeyValuePair(XmlTextWriter w, string id, string translation, string tooltip, string original = null)
        {
            w.WriteStartElement(XMLRECORD);
            // Nulls become empty strings, so every record always carries all four attributes.
            if (id == null) id = "";
            if (translation == null) translation = "";
            if(tooltip==null) tooltip="";
            
            if(id!=null)   w.WriteAttributeString(XMLATTRID, id);
            // A form's record gets the current text as both Original and Translated, so a freshly
            // saved file holds identical pairs. The Translated value is the one a translator edits,
            // and Original keeps the source wording, which a dictionary entry brings along.
            if(translation!=null) w.WriteAttributeString(XMLATTRORIG, original ?? translation);
            if (translation != null) w.WriteAttributeString(XMLATTRTRANS, translation);
            if (tooltip != null) w.WriteAttributeString(XMLATTRTOOLTIP, tooltip);
            w.WriteEndElement();
        }

        /// <summary>
        /// a forrás szótár figyelmeztetéseit jelzi
        /// </summary>
        public static string Warnings = "";

        /// <summary>
        /// a fordítási szótár betöltése XML fájlból; az ismétlődő kulcsokat a Warnings sorolja fel
        /// </summary>
        /// <param name="filename"></param>
        public static void Load(string filename)
        {
            using XmlTextReader reader = new XmlTextReader(filename);
            reader.WhitespaceHandling = WhitespaceHandling.None;
            // With no resolver, external entities and DTD references in the file are not fetched
            // while reading.
            reader.XmlResolver = null;
            reader.MoveToContent();
            Warnings = "";
            reader.ReadStartElement();
            // The dictionary is cleared only after the root element has been read, so a file that
            // fails before that point leaves the previous translations in place.
            Texts.Clear();

            // Each record is an empty element, so one Read moves straight to the next sibling. The
            // loop ends at the first node that is not a record, normally the closing tag of the
            // body, which ReadEndElement below then consumes.
            while (reader.Name == XMLRECORD)
            {
                string keytrans = reader[XMLATTRID];
                string translated = reader[XMLATTRTRANS];
                string orig = reader[XMLATTRORIG];
                string tooltip = reader[XMLATTRTOOLTIP];
                try
                {
                    // Dictionary.Add throws when the key is already present, so the first record
                    // with a given ID is kept and later ones only add a line to Warnings.
                    Texts.Add(keytrans, new Translation(translated,orig, tooltip));
                }
                catch 
                {
                    Warnings += "Duplicated key: "+keytrans +"\n";
                }
            
                if (reader.Read() == false) break;
            }
            reader.ReadEndElement();
            reader.Close();
        }
        /// <summary>
        /// az XML fájlban eltárolt szótár segítségével, egy adott form és controljainak szövegeit leképezi 
        /// a megadott fájl nyelvi szövegeire
        /// </summary>
        /// <param name="form"></param>
        /// <param name="tooltip"></param>
        public static void ApplyLoadedTranslationsOnForm(Form form,ToolTip tooltip)
        {
            // Layout is suspended while many Text values change, so the form lays out once at
            // ResumeLayout. Each lookup swallows its own exception, so a missing key skips only
            // that control.
            form.SuspendLayout();

            try
            {
                // An ID that is absent from the loaded file leaves the form's current caption and
                // tooltip unchanged.
                Translation t = Texts[form.Name];
                if (t.Translated!=null) form.Text = t.Translated;
                if (t.ToolTip!=null & tooltip!=null) tooltip.SetToolTip(form, t.ToolTip);
            }
            catch { }


            MenuStrip ms = form.MainMenuStrip;
            if (ms != null)
            {
                string currentpath = form.Name + PathSeparator + ms.Name;
                try
                {
                    Translation t = Texts[currentpath];
                    if (t.Translated != null) ms.Text = t.Translated;
                    if (t.ToolTip != null & tooltip!=null) tooltip.SetToolTip(ms, t.ToolTip);
                }
                catch { }

                foreach (ToolStripItem item in ms.Items)
                {
                    if (item is ToolStripMenuItem)
                        SetToolStripItemText(currentpath, (ToolStripMenuItem)item);
                }
            }

            // The form's own context menu is saved under the form's name.
            if (form.ContextMenuStrip != null)
                foreach (ToolStripItem item in form.ContextMenuStrip.Items)
                    if (item is ToolStripMenuItem)
                        SetToolStripItemText(form.Name + PathSeparator + form.ContextMenuStrip.Name, (ToolStripMenuItem)item);

            foreach (Control ctrl in form.Controls)            
                SetControlText(form.Name, ctrl, tooltip);

            form.ResumeLayout();
        }

        private static void SetControlText(string path, Control control, ToolTip tooltip)
        {
            string mypath = path + PathSeparator + control.Name;
            try
            {
                Translation t = Texts[mypath];
                // Input controls are skipped: Save keeps only their tooltips, and their Text is user
                // data, so a stored string never replaces it.
                if (t.Translated != null && !(control is NumericUpDown | control is TextBox)) control.Text = t.Translated;
                if (t.ToolTip!=null && tooltip!=null) tooltip.SetToolTip(control, t.ToolTip);
            }
            catch { }
            
            ContextMenuStrip cms = control.ContextMenuStrip;
            if (cms != null)
            {
                string currentpath = mypath + PathSeparator + cms.Name;
                try
                {
                    Translation t = Texts[currentpath];
                     if (t.Translated != null) cms.Text = t.Translated;
                     if (t.ToolTip != null & tooltip!=null) tooltip.SetToolTip(cms, t.ToolTip);
                }
                catch { }
                

                foreach (ToolStripItem item in cms.Items)
                {
                    if (item is ToolStripMenuItem)
                        SetToolStripItemText(currentpath, (ToolStripMenuItem)item);
                }
            }

            // Children are visited for every control, not only the container types that Save
            // descends into.
            foreach (Control ctrl in control.Controls)            
                SetControlText(mypath, ctrl,tooltip);
            
        }

        private static void SetToolStripItemText(string path, ToolStripMenuItem menuitem)
        {
            string mypath = path + PathSeparator + menuitem.Name;
            try
            {
                Translation t = Texts[mypath];
                if (t.Translated != null) menuitem.Text = t.Translated;
                // Menu items use their own ToolTipText, not the ToolTip component passed in to the
                // other methods.
                if (t.ToolTip != null) menuitem.ToolTipText = t.ToolTip;
            }
            catch { }

            foreach (ToolStripItem item in menuitem.DropDownItems)
            {
                if (item is ToolStripMenuItem)
                    SetToolStripItemText(mypath, (ToolStripMenuItem)item);
            }

        }
    }
}
