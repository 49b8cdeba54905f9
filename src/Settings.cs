/*
 * Defines display styles for the parts of rendered Bible text, plus the application-wide settings,
 * and saves and loads both to one XML file. A Settings object starts with built-in defaults, and
 * Load then overwrites whatever the file supplies. Save writes each setting as an attribute of the
 * root element, followed by one child element per style. SectionStyle holds font, colour,
 * visibility and line spacing. SectionStyleForVersName adds superscript and verse-name format
 * options and keeps a smaller derived font in step with its main font through the FontChanged
 * event.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;

namespace Biblia
{
  public class SectionStyle : ICloneable
  {

    public delegate void FontChangedEventHandler();
    /// <summary>
    /// Raised by the Font setter after the new font is stored, so subscribers read the new value.
    /// The other fields change without notice.
    /// </summary>
    public event FontChangedEventHandler FontChanged;
    public string Name = "Style1";
    public bool Show = true;
    private Font font = new Font( "Arial", 12, FontStyle.Bold );
    public Font Font
    {
      get { return font; }
      set
      {
        font = value;
        if ( FontChanged != null ) FontChanged();
      }
    }

    public Color Color = Color.Blue;

    public string TranslatedName;    // a stílus neve a fordításban

    private int newlinesbefore = 1;
    public int NewLinesBefore
    {
      get { return newlinesbefore; }
      set
      {
        newlinesbefore = value;

        // Setting the count also rebuilds NLB and RNLB as that many line breaks in \n and \r\n
        // form, e.g. 2 gives \n\n and \r\n\r\n. A negative value makes PadRight throw. Assign
        // through the property so the strings stay in step.
        NLB = "".PadRight( value, '\n' );
        RNLB = "";
        for ( int i = 0; i < value; i++ )
        {
          RNLB += "\r\n";
        }
      }
    }
    /// <summary>
    /// These start values match the default count of one line break.
    /// </summary>
    public string RNLB = "\r\n";
    public string NLB = "\n";


    private int newlinesafter = 1;
    public int NewLinesAfter
    {
      get { return newlinesafter; }
      set
      {
        newlinesafter = value;

        // Same as NewLinesBefore, filling NLA and RNLA.
        NLA = "".PadRight( value, '\n' );
        RNLA = "";
        for ( int i = 0; i < value; i++ )
        {
          RNLA += "\r\n";
        }
      }
    }
    public string RNLA = "\r\n";
    public string NLA = "\n";


    public virtual void Save( XmlDocument d, XmlElement parent )
    {
      // The element name records the type: the derived class writes its own name, and Load uses
      // that name to choose which constructor to call.
      XmlElement e = d.CreateElement( "SectionStyle" );
      parent.AppendChild( e );
      SaveAttributes( e );
    }

    /// <summary>
    /// Used by both Save overrides, so the XML constructor here can read the common attributes of
    /// either element type.
    /// </summary>
    protected void SaveAttributes( XmlElement e )
    {
      e.SetAttribute( "Name", Name );
      e.SetAttribute( "Show", Show.ToString() );
      e.SetAttribute( "FontName", font.Name );
      // The size is written with a decimal point whatever the culture; a comma written by an
      // earlier version under another culture reads back as well.
      e.SetAttribute( "FontSize", font.Size.ToString( System.Globalization.CultureInfo.InvariantCulture ) );
      // The style flags are stored as their number, e.g. Bold|Italic as 3, and cast back on load.
      e.SetAttribute( "FontStyle", ( (int)font.Style ).ToString() );
      // Written as hex ARGB, e.g. Color.Blue as FF0000FF. Parsed back as a hex int, that value is
      // negative, and Color.FromArgb reads it as the same colour.
      e.SetAttribute( "Color", this.Color.ToArgb().ToString( "X" ) );
      e.SetAttribute( "NewLinesBefore", this.NewLinesBefore.ToString() );
      e.SetAttribute( "NewLinesAfter", this.NewLinesAfter.ToString() );
    }


    public SectionStyle() { }

    public SectionStyle( string name, bool show, string fontname, float fontsize, FontStyle fontstyle, Color color, int newlinesbefore, int newlinesafter )
    {
      Name = name;
      Show = show;
      font = new Font( fontname, fontsize, fontstyle );
      Color = color;
      // Assigned through the properties so the cached newline strings get built.
      NewLinesBefore = newlinesbefore;
      NewLinesAfter = newlinesafter;
    }

    public SectionStyle( XmlNode xn )
    {
      // Every attribute is required: a missing one raises a null reference, and a malformed one a
      // format exception, both left to the caller.
      XmlAttributeCollection a = xn.Attributes;

      Name = a["Name"].Value;

      Show = bool.Parse( a["Show"].Value );

      // FONT
      Font = new System.Drawing.Font( a["FontName"].Value, float.Parse( a["FontSize"].Value.Replace( ',', '.' ), System.Globalization.CultureInfo.InvariantCulture ), (FontStyle)int.Parse( a["FontStyle"].Value ) );

      Color = Color.FromArgb( int.Parse( a["Color"].Value, System.Globalization.NumberStyles.HexNumber ) );
      NewLinesBefore = int.Parse( a["NewLinesBefore"].Value );
      NewLinesAfter = int.Parse( a["NewLinesAfter"].Value );
    }

    public override string ToString()
    {
      // Falls back to Name when no translated name has been set.
      if ( TranslatedName == null || TranslatedName == "" )
        return Name;

      return TranslatedName;
    }

    public object Clone()
    {
      // Shallow copy: the clone shares the same Font object, and the cached newline strings are
      // copied as they are.
      return this.MemberwiseClone();
    }
  }

  public class SectionStyleForVersName : SectionStyle, ICloneable
  {

    public bool SuperScript = false;
    public Font SuperScriptFont;
    public int SuperScriptOffset = 0;

    /// <summary>
    /// Load copies the VersName1 style's value of this field into BibleRecord.VersNameFormat.
    /// </summary>
    public string VersNameFormat = "1 Jn. 2:3";

    public override void Save( XmlDocument d, XmlElement parent )
    {
      XmlElement e = d.CreateElement( "SectionStyleForVersName" );
      parent.AppendChild( e );
      SaveAttributes( e );
      e.SetAttribute( "SuperScript", SuperScript.ToString() );
      e.SetAttribute( "VersNameFormat", VersNameFormat );
    }

    public SectionStyleForVersName( XmlNode xn )
      : base( xn )
    {
      SuperScript = bool.Parse( xn.Attributes["SuperScript"].Value );
      VersNameFormat = xn.Attributes["VersNameFormat"].Value;
      // The base constructor assigned Font before this handler was subscribed. So the superscript
      // values are computed once here, and the subscription keeps them in step on later Font
      // changes.
      SectionStyleForVersName_FontChanged();
      this.FontChanged += new FontChangedEventHandler( SectionStyleForVersName_FontChanged );
    }

    private void SectionStyleForVersName_FontChanged()
    {
      // The superscript font is 70% of the main size and the offset 60%, truncated, e.g. a
      // 12-point font gives 8.4 and 7.
      SuperScriptFont = new Font( this.Font.FontFamily, this.Font.Size * 0.7f, this.Font.Style );
      SuperScriptOffset = (int)( this.Font.Size * 0.6f );
    }

    public SectionStyleForVersName() { }

    public SectionStyleForVersName( string name, bool show, string fontname, float fontsize, FontStyle fontstyle, Color color, int newlinesbefore, int newlinesafter, bool superscript )
      : base( name, show, fontname, fontsize, fontstyle, color, newlinesbefore, newlinesafter )
    {
      SuperScript = superscript;
    }

    /// <summary>
    /// Hides the base Clone. Both produce a MemberwiseClone of the runtime type, so the superscript
    /// fields are copied too.
    /// </summary>
    public new object Clone()
    {
      return this.MemberwiseClone();
    }
  }

  public class Settings
  {
    /// <summary>
    /// Shared instance, created with default values by the static constructor before first use.
    /// </summary>
    public static Settings CurrentSettings;

    /// <summary>
    /// Keyed by each style's Name, and Load replaces entries by that key, so a key and its style's
    /// Name must stay equal.
    /// </summary>
    public Dictionary<string, SectionStyle> BibleStyle = new Dictionary<string, SectionStyle>();

    public bool CopyAsText = true;
    public bool CopyAsHtml = false;
    public bool CopyAsRtf = true;
    public bool CopyVersNameAtCopyBegin = false;
    public bool CopyVersNameAtCopyEnd = true;
    public bool CopyQuoteMarks = true;
    public int VersCountPerPage = 60;
    public int HistoryDays = 7;
    public string LanguageFile = "";
    public bool StartUpWindowUse = true;
    public Rectangle StartUpWindow = new Rectangle( 0, 0, 800, 560 );
    public int TOCWidth = 250;
    public bool StartUpBibleUse = true;
    public int StartUpBible = 0;

    public string UpdateUrl = "http://updates.example/files/Biblia.txt";
    public DateTime UpdateCheckLastTime = DateTime.Now;
    public int UpdateCheckDays = 14;

    static Settings()
    {
      CurrentSettings = new Settings();
    }

    public Settings()
    {
      // Seventeen default styles. A style in the loaded file overrides the one with the same name,
      // and any style not in the file keeps the values set here.
      BibleStyle.Add( "BackGround1", new SectionStyle( "BackGround1", true, "Arial", 12f, System.Drawing.FontStyle.Bold, System.Drawing.Color.White, 0, 0 ) );
      BibleStyle.Add( "BibleTitle1", new SectionStyle( "BibleTitle1", true, "Arial", 20f, System.Drawing.FontStyle.Bold, System.Drawing.Color.Blue, 0, 0 ) );
      BibleStyle.Add( "Book1", new SectionStyle( "Book1", true, "Arial", 16f, System.Drawing.FontStyle.Bold, System.Drawing.Color.Black, 2, 0 ) );
      BibleStyle.Add( "Chapter1", new SectionStyle( "Chapter1", true, "Arial", 14f, System.Drawing.FontStyle.Bold, System.Drawing.Color.Blue, 2, 0 ) );
      BibleStyle.Add( "SubChapter1", new SectionStyle( "SubChapter1", true, "Arial", 14f, System.Drawing.FontStyle.Bold, System.Drawing.Color.Green, 2, 0 ) );
      BibleStyle.Add( "VersName1", new SectionStyleForVersName( "VersName1", true, "Arial", 12f, System.Drawing.FontStyle.Bold, System.Drawing.Color.Blue, 1, 0, false ) );
      BibleStyle.Add( "VersText1", new SectionStyle( "VersText1", true, "Arial", 12f, System.Drawing.FontStyle.Regular, System.Drawing.Color.Black, 0, 0 ) );
      BibleStyle.Add( "Comments1", new SectionStyle( "Comments1", true, "Arial", 12f, System.Drawing.FontStyle.Italic, System.Drawing.Color.Brown, 1, 0 ) );
      BibleStyle.Add( "Links1", new SectionStyle( "Links1", true, "Arial", 12f, System.Drawing.FontStyle.Regular, System.Drawing.Color.DarkRed, 1, 0 ) );
      BibleStyle.Add( "TableOfContents1", new SectionStyle( "TableOfContents1", true, "Microsoft Sans Serif", 8f, System.Drawing.FontStyle.Regular, System.Drawing.Color.Black, 0, 0 ) );
      BibleStyle.Add( "Book2", new SectionStyle( "Book2", true, "Arial", 16f, System.Drawing.FontStyle.Bold, System.Drawing.Color.Black, 3, 0 ) );
      BibleStyle.Add( "Chapter2", new SectionStyle( "Chapter2", true, "Arial", 14f, System.Drawing.FontStyle.Bold, System.Drawing.Color.Blue, 2, 0 ) );
      BibleStyle.Add( "SubChapter2", new SectionStyle( "SubChapter2", true, "Arial", 14f, System.Drawing.FontStyle.Bold, System.Drawing.Color.Green, 2, 0 ) );
      BibleStyle.Add( "VersName2", new SectionStyleForVersName( "VersName2", true, "Arial", 12f, System.Drawing.FontStyle.Bold, System.Drawing.Color.Blue, 1, 0, false ) );
      BibleStyle.Add( "VersText2", new SectionStyle( "VersText2", true, "Arial", 12f, System.Drawing.FontStyle.Regular, System.Drawing.Color.Black, 0, 0 ) );
      BibleStyle.Add( "Comments2", new SectionStyle( "Comments2", true, "Arial", 12f, System.Drawing.FontStyle.Italic, System.Drawing.Color.Brown, 1, 0 ) );
      BibleStyle.Add( "Links2", new SectionStyle( "Links2", true, "Arial", 12f, System.Drawing.FontStyle.Italic, System.Drawing.Color.DarkRed, 1, 1 ) );

    }

    public void Save( string filename )
    {
      XmlDocument d = new XmlDocument();

      XmlElement e = d.CreateElement( "Settings" );
      d.AppendChild( e );

      e.SetAttribute( "LanguageFile", LanguageFile );
      e.SetAttribute( "CopyAsText", CopyAsText.ToString() );
      e.SetAttribute( "CopyAsHtml", CopyAsHtml.ToString() );
      e.SetAttribute( "CopyAsRtf", CopyAsRtf.ToString() );
      e.SetAttribute( "CopyVersNameAtCopyBegin", CopyVersNameAtCopyBegin.ToString() );
      e.SetAttribute( "CopyVersNameAtCopyEnd", CopyVersNameAtCopyEnd.ToString() );
      e.SetAttribute( "CopyQuoteMarks", CopyQuoteMarks.ToString() );
      e.SetAttribute( "VersCountPerPage", VersCountPerPage.ToString() );
      e.SetAttribute( "HistoryDays", HistoryDays.ToString() );

      e.SetAttribute( "StartUpWindowUse", StartUpWindowUse.ToString() );
      // Window bounds are stored as X;Y;Width;Height and read back by splitting on semicolons.
      e.SetAttribute( "StartUpWindow", string.Format( "{0};{1};{2};{3}", StartUpWindow.X, StartUpWindow.Y, StartUpWindow.Width, StartUpWindow.Height ) );
      e.SetAttribute( "StartUpBibleUse", StartUpBibleUse.ToString() );
      e.SetAttribute( "StartUpBible", StartUpBible.ToString() );
      e.SetAttribute( "TOCWidth", TOCWidth.ToString() );

      e.SetAttribute( "UpdateUrl", UpdateUrl );
      // Written in the current culture with the same pattern that Load parses using the current
      // thread's culture.
      e.SetAttribute( "UpdateCheckLastTime", UpdateCheckLastTime.ToString( "yyyy.MM.dd. HH:mm:ss" ) );
      e.SetAttribute( "UpdateCheckDays", UpdateCheckDays.ToString() );

      // Each style writes its own child element, in the dictionary's enumeration order.
      foreach ( SectionStyle bs in BibleStyle.Values )
      {
        bs.Save( d, e );
      }

      d.Save( filename );
    }

    public void Load( string filename )
    {
      // A failure outside the per-attribute guards is swallowed. Values read before it stay
      // applied, and the rest keep their current values.
      try
      {
        XmlDocument d = new XmlDocument();
        // With no resolver, loading does not fetch external DTDs or entities named in the file.
        d.XmlResolver = null;
        d.Load( filename );

        XmlElement e = d.DocumentElement;
        // Each attribute has its own try, so a missing or malformed one keeps its current value
        // and the others still load.
        try { LanguageFile = e.Attributes["LanguageFile"].Value; }
        catch { }
        try { CopyAsText = bool.Parse( e.Attributes["CopyAsText"].Value ); }
        catch { }
        try { CopyAsHtml = bool.Parse( e.Attributes["CopyAsHtml"].Value ); }
        catch { }
        try { CopyAsRtf = bool.Parse( e.Attributes["CopyAsRtf"].Value ); }
        catch { }
        try { CopyVersNameAtCopyBegin = bool.Parse( e.Attributes["CopyVersNameAtCopyBegin"].Value ); }
        catch { }
        try { CopyVersNameAtCopyEnd = bool.Parse( e.Attributes["CopyVersNameAtCopyEnd"].Value ); }
        catch { }
        try { CopyQuoteMarks = bool.Parse( e.Attributes["CopyQuoteMarks"].Value ); }
        catch { }
        try { VersCountPerPage = int.Parse( e.Attributes["VersCountPerPage"].Value ); }
        catch { }
        try { HistoryDays = int.Parse( e.Attributes["HistoryDays"].Value ); }
        catch { }

        try { StartUpWindowUse = Boolean.Parse( e.Attributes["StartUpWindowUse"].Value ); }
        catch { }

        try
        {
          // Empty entries are dropped before indexing. Fewer than four numbers makes the indexing
          // throw, which keeps the previous rectangle.
          string[] ws = e.Attributes["StartUpWindow"].Value.Split( new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries );
          StartUpWindow = new Rectangle( int.Parse( ws[0] ), int.Parse( ws[1] ), int.Parse( ws[2] ), int.Parse( ws[3] ) );
        }
        catch { }
        try { StartUpBibleUse = Boolean.Parse( e.Attributes["StartUpBibleUse"].Value ); }
        catch { }
        try { StartUpBible = int.Parse( e.Attributes["StartUpBible"].Value ); }
        catch { }
        try { TOCWidth = int.Parse( e.Attributes["TOCWidth"].Value ); }
        catch { }

        try { UpdateUrl = e.Attributes["UpdateUrl"].Value; }
        catch { }
        try { UpdateCheckLastTime = DateTime.ParseExact( e.Attributes["UpdateCheckLastTime"].Value, "yyyy.MM.dd. HH:mm:ss", Thread.CurrentThread.CurrentCulture ); }
        catch { }
        try { UpdateCheckDays = int.Parse( e.Attributes["UpdateCheckDays"].Value ); }
        catch { }

        foreach ( XmlNode xn in e.ChildNodes )
        {
          // Styles named BackGround2 and BibleTitle2 are skipped. A child without a Name
          // attribute, such as a comment node, throws here and ends loading through the outer
          // catch.
          if ( xn.Attributes["Name"].Value == "BackGround2" || xn.Attributes["Name"].Value == "BibleTitle2" )
            continue;

          switch ( xn.Name )
          {
            case "SectionStyle":
              SectionStyle bs = new SectionStyle( xn );

              // Replacing by key lets styles from the file override the defaults. A name not among
              // the defaults is added as a new style.
              if ( BibleStyle.ContainsKey( bs.Name ) )
                BibleStyle.Remove( bs.Name );

              BibleStyle.Add( bs.Name, bs );
              break;
            case "SectionStyleForVersName":
              SectionStyleForVersName bsfvn = new SectionStyleForVersName( xn );

              if ( BibleStyle.ContainsKey( bsfvn.Name ) )
                BibleStyle.Remove( bsfvn.Name );

              BibleStyle.Add( bsfvn.Name, bsfvn );
              break;
            default:
              // An unknown element name ends loading through the outer catch. Later styles and the
              // VersNameFormat copy below are then skipped.
              throw new Exception( "hibas xmlnode : " + xn.Name );
          }
        }

        //átképzelés
        BibleRecord.VersNameFormat = ( (SectionStyleForVersName)BibleStyle["VersName1"] ).VersNameFormat;
      }
      catch
      {
        //lehet hogy hiba volt a beolvasásnál, akkor default értékekkel dolgozunk
      }
    }
  }
}
