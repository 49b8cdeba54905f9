/*
 * Holds a closed integer range first..last with first never greater than last. The setters keep
 * this by moving the other end when a new value would cross it, e.g. setting First to 9 on 3-5
 * gives 9-9. The numeric constructor orders its two arguments.
 */
using System;

namespace Biblia
{
  public class Interval
  {
    private int first;
    private int last;

    public int First
    {
      get { return first; }
      set
      {
        first = value;
        if ( value > last ) last = value;
      }
    }


    public int Last
    {
      get { return last; }
      set
      {
        last = value;
        if ( value < first ) first = value;
      }
    }

    public int Count
    {
      // Both ends count, so 3-5 has 3 members.
      get { return last - first + 1; }
    }

    public Interval( int firstnumber, int lastnumber )
    {
      first = Math.Min( firstnumber, lastnumber );
      last = Math.Max( firstnumber, lastnumber );
    }

    /// <summary>3-19 vagy 12-12 típusú sztringet parszol</summary>
    public Interval( string s )
    {
      // An empty string, or one that does not split into exactly two parts, leaves the range at
      // 0-0. A part that is not a number parses as 0.
      if ( s.Length > 0 )
      {
        string[] v = s.Split( new char[] { '-' } );
        if ( v.Length == 2 )
        {
          int a1;
          int.TryParse( v[0], out a1 );
          int a2;
          int.TryParse( v[1], out a2 );

          first = Math.Min( a1, a2 );
          last = Math.Max( a1, a2 );
        }
      }
    }

    public override string ToString()
    {
      return First.ToString() + "-" + Last.ToString();
    }

  }
}
