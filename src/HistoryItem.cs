/*
 * Records one visit in the reading history: a Bible short name, a verse name and index, and a time
 * stamp. Each entry is stored as one pipe-separated line. ToHistoryFileString writes that line,
 * and the string constructor and ParseDate read it back, so all three must keep the same four
 * fields and date pattern.
 */
using System;
using System.Globalization;

namespace Biblia
{
  public class HistoryItem
  {
    public const string NoBible = "***";

    public string BibleShortName = "";
    public string VersName = "";
    public int VersIndex = 0;
    public DateTime Date = DateTime.Now;
    public bool IsSaved;

    public override string ToString()
    {
      // An entry made with no Bible open shows only its time stamp, framed by NoBible on both
      // sides.
      if ( BibleShortName == NoBible )
        return NoBible + ( Date.ToString( "yyyy.MM.dd. HH:mm:ss" ) ) + NoBible;

      return VersName + " - " + BibleShortName;
    }

    //used when write
    public string ToHistoryFileString()
    {
      return string.Format( "{0}|{1}|{2}|{3:yyyy.MM.dd. HH:mm:ss}", BibleShortName, VersName, VersIndex, Date );
    }

    //used when read
    public HistoryItem( string historyfile_line )
    {
      // Trimming drops the line break. Fewer than four fields, a non-numeric index or a date not
      // matching the pattern throws.
      string[] fields = historyfile_line.Trim().Split( new char[] { '|' } );
      BibleShortName = fields[0];
      VersName = fields[1];
      VersIndex = int.Parse( fields[2] );
      Date = DateTime.ParseExact( fields[3], "yyyy.MM.dd. HH:mm:ss", CultureInfo.CurrentCulture );
      IsSaved = true;
    }

    public static DateTime ParseDate( string historyfile_line )
    {
      return DateTime.ParseExact( historyfile_line.Split( new char[] { '|' } )[3], "yyyy.MM.dd. HH:mm:ss", CultureInfo.CurrentCulture );
    }

    public HistoryItem( Bible bible, int versindex )
    {
      if ( bible != null )
      {
        // An index past the end is clamped to the last entry of BR; a smaller index is kept as
        // given.
        if ( versindex >= bible.BR.Count )
          versindex = bible.BR.Count - 1;

        BibleShortName = bible.BibleShortName;
        VersName = bible.BR[versindex].VersName;
        VersIndex = versindex;
        return;
      }

      //nincs megnyitva semmilyen biblia
      BibleShortName = NoBible;
    }
  }
}
