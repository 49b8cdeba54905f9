/*
 * Tests the .bib edition format and its helpers against sample.bib beside the test binary: saving
 * and reloading, record lookup, the word index, verse-name formatting, IntegerSet and Interval,
 * and history lines. The only thing that carries over between tests is the static verse-name
 * format, so the constructor sets it.
 */
using System;
using System.IO;
using System.Linq;
using Xunit;

namespace Biblia.Tests
{
    /// <summary>
    /// The .bib format and the sets and names that reading, moving and switching rest on.
    /// </summary>
    [Collection("MainWindow")]
    public class BibleFormatTests
    {
        /// <summary>
        /// The MainWindow collection runs these tests one at a time with the other tests that also
        /// change this static.
        /// </summary>
        public BibleFormatTests()
        {
            BibleRecord.VersNameFormat = "1 Jn. 2:3";
        }

        [Fact]
        public void SavedEditionReadsBackWithItsBooksAndSyncSection()
        {
            Bible b = new Bible(Path.Combine(Window.Dir, "sample.bib"), 0, "sample");
            // Replaces the base sync lines with two intervals, 0-5 and 8-11, so the reload below
            // shows they are written as they were set.
            b.SyncInfo.BaseContentLines.Clear();
            b.SyncInfo.BaseContentLines.Add(0, 5);
            b.SyncInfo.BaseContentLines.Add(8, 11);
            string file = Path.Combine(Window.Dir, "saved.bib");
            b.Save(file);

            Bible again = new Bible(file, 1, "saved");
            File.Delete(file);
            Assert.Equal(b.BR.Select(r => r.ToString()), again.BR.Select(r => r.ToString()));
            // Book names come back with their leading dot. The intervals show that sample.bib
            // holds twelve records: Gen 0-3, Ps 4-5 and Jn 6-11.
            Assert.Equal(new[] { ".Gen", ".Ps", ".Jn" }, again.BookName);
            Assert.Equal(new[] { "0-3", "4-5", "6-11" }, again.BookInterval.Select(i => i.ToString()));
            Assert.Equal(new[] { "0-5", "8-11" }, again.SyncInfo.BaseContentLines.GetIntervals().Select(i => i.ToString()));
            Assert.Equal("0-11", again.SyncInfo.ThisContentLines.GetIntervals().Single().ToString());
            // The hash worked out while saving is the same one found in the file on reading.
            Assert.Equal(b.HashCalculated, again.HashLoaded);
        }

        [Fact]
        public void RecordLookupNormalisesTheBookAndCanTakeTheNextVerse()
        {
            Bible b = new Bible(Path.Combine(Window.Dir, "sample.bib"), 0, "sample");
            Assert.Equal(11, b.GetBibleRecord("", "JN", "3", "16", false).VersIndex);
            Assert.Null(b.GetBibleRecord("", "Jn", "2", "1", false));
            // Jn 2:1 is not in the edition. With the last flag false the lookup gives null; with
            // it true, the lookup gives the next record in order, Jn 3:16.
            Assert.Equal(11, b.GetBibleRecord("", "Jn", "2", "1", true).VersIndex);
            // Past the last key in sort order, the last key's record: Ps 23:2.
            Assert.Equal(5, b.GetBibleRecord("", "Zz", "1", "1", true).VersIndex);
            // The word index maps a lower-case word to the records that hold it, here Gen 1:3, Jn
            // 1:4 and Jn 1:5.
            Assert.Equal(new[] { 2, 9, 10 }, b.Words["light"]);
            Assert.Equal(new[] { 0 }, b.Words["creation"]);
            Assert.Throws<Exception>(() => new BibleRecord("00001|a|b"));
        }

        [Fact]
        public void VersNamesFollowTheFormatAndAnInvalidFormatIsMarked()
        {
            BibleRecord r = new BibleRecord("00003||1.Jn.2.3||text||");
            Assert.Equal("1 Jn. 2:3", r.VersName);
            Assert.Equal("", r.ChapterName);
            Assert.Equal("1 Jn. 1:1", BibleRecord.VersNameBuilder("1jn"));
            Assert.Equal("Jn. 3:16", BibleRecord.VersNameBuilder(" jn 3:16 "));
            Assert.Equal("18", BibleRecord.GetVersNameDiff("Jn 3:16", "Jn 3:18"));
            Assert.Equal("4.1", BibleRecord.GetVersNameDiff("Jn 3:16", "Jn 4:1"));
            Assert.Equal("Mt 1:1", BibleRecord.GetVersNameDiff("Jn 3:16", "Mt 1:1"));

            // An invalid format is kept out of the getter, which still returns the last valid one,
            // while verse names show [?].
            BibleRecord.VersNameFormat = "Jn 2";
            Assert.False(BibleRecord.VersNameFormatValid);
            Assert.Equal("[?]", r.VersName);
            Assert.Equal("1 Jn. 2:3", BibleRecord.VersNameFormat);
            BibleRecord.VersNameFormat = "1Jn-2-3";
            Assert.Equal("1Jn-2-3", r.VersName);
            Assert.Equal("1Jn-1", new BibleRecord("00003||1.Jn.1.1||text||").ChapterName);
        }

        [Fact]
        public void IntegerSetMergesSplitsCountsAndIndexes()
        {
            IntegerSet s = new IntegerSet();
            s.Add(1, 3);
            s.Add(10, 12);
            s.Add(4, 6);
            Assert.Equal(new[] { "1-6", "10-12" }, s.GetIntervals().Select(i => i.ToString()));
            s.Remove(3, 4);
            Assert.Equal(new[] { "1-2", "5-6", "10-12" }, s.GetIntervals().Select(i => i.ToString()));
            s.Remove(2, 10);
            Assert.Equal(new[] { "1-1", "11-12" }, s.GetIntervals().Select(i => i.ToString()));
            // Called with 12 and then 0, CountBetween counts the members from 0 to 12, which are
            // 1, 11 and 12, so three.
            Assert.Equal(3, s.CountBetween(12, 0));
            // The indexer gives the n-th member in order. An index past the end, such as 7, gives
            // the last member, 12.
            Assert.Equal(new[] { 1, 11, 12, 12 }, new[] { s[0], s[1], s[2], s[7] });
            Assert.False(s.IsIn(5));
            Assert.Equal("0-0", new Interval("3-4-5").ToString());
            Assert.Equal("2-9", new Interval("9-2").ToString());
        }

        [Fact]
        public void HistoryLineReadsBackAndAnIndexPastTheEndIsClamped()
        {
            Bible b = new Bible(Path.Combine(Window.Dir, "sample.bib"), 0, "sample");
            // Index 99 is past the last record, so the item holds record 11, Jn 3:16.
            HistoryItem h = new HistoryItem(b, 99);
            Assert.Equal("Jn. 3:16 - sample", h.ToString());
            HistoryItem again = new HistoryItem(h.ToHistoryFileString());
            Assert.Equal(new object[] { "sample", "Jn. 3:16", 11, true }, new object[] { again.BibleShortName, again.VersName, again.VersIndex, again.IsSaved });
            Assert.True(Math.Abs((again.Date - h.Date).TotalSeconds) < 1);
            Assert.StartsWith(HistoryItem.NoBible, new HistoryItem(null, 0).ToString());
        }
    }
}
