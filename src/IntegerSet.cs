/*
 * Stores a set of integers as a list of disjoint intervals, sorted by First, where no two
 * intervals touch, so a run like 1,2,3 takes one entry. Add and Remove find the affected run of
 * intervals by linear scans, then merge, trim, split or delete them in place. Every query (IsIn,
 * Count, CountBetween, the indexer, First, Last) relies on that sorted, non-overlapping order.
 */
using System;
using System.Collections.Generic;

namespace Biblia
{
  public class IntegerSet
  {
    private List<Interval> intervals = new List<Interval>();

    public void Clear()
    {
      intervals.Clear();
    }

    public void Add( int number )
    {
      Add( number, number );
    }

    public void Remove( int number )
    {
      Remove( number, number );
    }

    public void Add( Interval interval )
    {
      Add( interval.First, interval.Last );
    }


    public void Add( int first, int last )
    {
      if ( first > last ) { int h = first; first = last; last = h; }

      int n = 0;

      // n is the first interval that overlaps or directly adjoins [first, last], and the -1 and +1
      // let neighbours merge. For {1-3, 8-10} plus 5-7, n=1 and m=2, the merge gives 5-10, and the
      // set becomes {1-3, 5-10}.
      for ( ; n < intervals.Count && ( intervals[n].Last < first - 1 ); n++ ) { }

      int m = n;

      for ( ; m < intervals.Count && ( intervals[m].First <= last + 1 ); m++ ) { }

      // Every interval in n..m-1 is absorbed: the bounds widen to cover them, and a single
      // interval replaces them at position n, which keeps the order.
      if ( m > n )
      {
        last = Math.Max( last, intervals[m - 1].Last );
        first = Math.Min( first, intervals[n].First );
        intervals.RemoveRange( n, m - n );
      }

      intervals.Insert( n, new Interval( first, last ) );
    }

    public void Remove( int first, int last )
    {
      if ( first > last ) { int h = first; first = last; last = h; }

      int n = 0;

      // Unlike Add, these scans use no ±1, so only intervals that really overlap [first, last]
      // fall in n..m-1. When m equals n there is nothing to remove.
      for ( ; n < intervals.Count && ( intervals[n].Last < first ); n++ ) { }

      int m = n;

      for ( ; m < intervals.Count && ( intervals[m].First <= last ); m++ ) { }

      if ( m == n ) return;

      if ( n < intervals.Count )
      {
        // With several overlapping intervals, the first and last are trimmed at the range edges.
        // Any left wholly inside are deleted from the back so indexes stay valid, e.g. {1-5, 8-12}
        // minus 3-9 gives {1-2, 10-12}.
        if ( m > n + 1 )
        {
          if ( intervals[n].First < first && intervals[n].Last >= first )
          {
            intervals[n].Last = first - 1;
          }

          if ( intervals[m - 1].First <= last && intervals[m - 1].Last > last )
          {
            intervals[m - 1].First = last + 1;
          }

          for ( int i = m - 1; i >= n; i-- )
          {
            if ( intervals[i].First >= first && intervals[i].Last <= last )
            {
              intervals.RemoveAt( i );
            }
          }
        }
        else if ( intervals[n].First < first && last < intervals[n].Last )
        {
          // Removing from strictly inside one interval splits it: {1-10} minus 4-6 gives 1-3 and
          // 7-10. The new tail reads intervals[n].Last before that value is shortened.
          intervals.Insert( n + 1, new Interval( last + 1, intervals[n].Last ) );
          intervals[n].Last = first - 1;
        }
        else if ( first <= intervals[n].First && intervals[n].Last <= last )
        {
          // The single overlapping interval lies wholly inside the range and is dropped.
          intervals.RemoveAt( n );
        }
        else if ( intervals[n].First < first )
        {
          // The range covers the tail of the interval, so Last drops to first - 1, e.g. {1-10}
          // minus 8-12 gives 1-7.
          intervals[n].Last = first - 1;
        }
        else
        {
          // Otherwise the range covers the head, so First rises to last + 1, e.g. {5-10} minus 3-6
          // gives 7-10.
          intervals[n].First = last + 1;
        }

      }

    }

    public List<Interval> GetIntervals()
    {
      // Returns the internal list itself, so any change a caller makes to it changes the set.
      return intervals;
    }

    public bool IsIn( int number )
    {
      // Because the intervals are sorted, the first one ending at or after number is the only one
      // that could hold it.
      foreach ( Interval i in intervals )
        if ( number <= i.Last )
          return ( i.First <= number );

      return false;
    }

    public int Count
    {
      get
      {
        int result = 0;
        foreach ( Interval i in intervals )
          result += i.Count;

        return result;
      }
    }

    public int CountBetween( int from, int to )
    {
      int result = 0;
      if ( from > to )
      {
        result = from;
        from = to;
        to = result;
      }
      result = 0;
      foreach ( Interval i in intervals )
      {
        // Each overlapping interval adds the size of its intersection with [from, to], e.g. {1-5,
        // 8-12} between 4 and 9 counts 4-5 and 8-9, giving 4. The scan stops at the first interval
        // starting past to.
        if ( i.Last >= from )
        {
          if ( i.First > to )
            break;

          int p = Math.Max( from, i.First );
          int q = Math.Min( to, i.Last );

          result += q - p + 1;
        }
      }
      return result;
    }


    public int this[ int index ]
    {
      get
      {
        if ( index < 0 )
          throw new Exception( "Out of bounds" );

        if ( intervals.Count == 0 )
          throw new Exception( "No numbers in IntegerSet" );

        // Subtracts interval sizes to reach the index-th smallest member, counting from zero, e.g.
        // in {1-3, 10-12} index 4 gives 11. An index past the end returns the largest member
        // instead of throwing.
        int n = index;
        foreach ( Interval i in intervals )
          if ( n < i.Count )
            return i.First + n;
          else
            n -= i.Count;

        return intervals[intervals.Count - 1].Last;
      }
    }



    public int First
    {
      get
      {
        if ( intervals.Count == 0 )
          throw new Exception( "No numbers in IntegerSet" );

        return intervals[0].First;
      }
    }

    public int Last
    {
      get
      {
        if ( intervals.Count == 0 )
          throw new Exception( "No numbers in IntegerSet" );

        return intervals[intervals.Count - 1].Last;
      }
    }

  }
}
