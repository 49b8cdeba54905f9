/*
 * Loads a Bible text file into memory and builds the indexes the rest of the program queries. The
 * constructor reads a title line, then one pipe-separated verse record per line until a line
 * starting with the hash label, then an optional stored hash and sync-info block. While reading,
 * it records where each book starts and which records carry a sub-chapter heading. Afterwards it
 * builds a sorted verse-name table for GetBibleRecord and a lowercase word index via buildwords.
 * Save writes the same layout back, so the constructor can reopen a saved file.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Globalization;

namespace Biblia
{
    public class Bible
    {
        public string BibleTitle = "Bible";
        public string BibleShortName = "";
        public int BibleIndex;

        /// <summary>
        /// One record per line after the title, in file order; when loaded by the file constructor
        /// a record's position here equals its VersIndex, because that index is forced to the loop
        /// counter.
        /// </summary>
        public List<BibleRecord> BR = new List<BibleRecord>(40000);

        /// <summary>
        /// One entry per book, in the same order as BookInterval: the book number and book name
        /// joined by a dot, e.g. "1.Jn".
        /// </summary>
        public List<string> BookName = new List<string>(100);
        /// <summary>
        /// Inclusive record-index ranges, one per book; a book runs from a record with a non-empty
        /// BookTitle up to the record before the next such one.
        /// </summary>
        public List<Interval> BookInterval = new List<Interval>(100);
        /// <summary>
        /// Positions in BR of records whose SubChapter is non-empty, in ascending order.
        /// </summary>
        public List<Int32> SubChapterIndexes = new List<int>(3000);

        public BibleSyncInfo SyncInfo = new BibleSyncInfo();

        /// <summary>
        /// Save writes HashCalculated; HashLoaded only holds the line read after the hash label.
        /// </summary>
        public string HashCalculated = "";
        public string HashLoaded = "";

        public int BibleVersCount { get { return BR.Count; } }

        public static string FileExtension = "bib";
        public static string StartLabelHash { get { return "Hash"; } }

        /// <summary>
        /// Maps each lowercased word to the ascending, duplicate-free list of VersIndex values of
        /// the records that contain it; buildwords fills it.
        /// </summary>
        public Dictionary<string, List<int>> Words = new Dictionary<string, List<int>>(30000);

        public Bible()
        {

        }

        public Bible(string filename, int bibleindex, string bibleshortname)
            : this(filename, bibleindex, bibleshortname, null)
        {
        }

        public Bible(string filename, int bibleindex, string bibleshortname, FormProgress formprogress)
        {
            BibleIndex = bibleindex;
            BibleShortName = bibleshortname;
            var uHash = 845859914;

            using StreamReader r = new StreamReader(filename);
            BibleTitle = r.ReadLine();

            int lastIndex = 0;

            string line = "";
            int i;
            // Reads at most 99999 record lines. The loop also stops at end of file or at the hash
            // label line, leaving that label in line for the checks below.
            for (i = 0; i < 99999; i++)
            {
                if (r.EndOfStream) break;
                line = r.ReadLine();


                if (formprogress != null && i % 1000 == 0)
                    formprogress.progressbar.Value = Math.Min(100, (int)(45 * (i / 31000.0)));

                if (line.StartsWith(StartLabelHash))
                {
                    i--;
                    break;
                }

                BibleRecord br = new BibleRecord(line, i);

                BR.Add(br);


                if (br.BookTitle != "")
                {
                    string versname0, versname1, versname2, versname3;
                    // Book number and name come from re-parsing the formatted VersName, whose
                    // digit and non-digit runs ParseVersName splits apart.
                    BibleRecord.ParseVersName(br.VersName, out versname0, out versname1, out versname2, out versname3);
                    BookName.Add(versname0 + "." + versname1);

                    // The first record has no previous book to close; each later book title closes
                    // the previous book at the record before it.
                    if (i != 0)
                    {
                        BookInterval.Add(new Interval(lastIndex, i - 1));
                        lastIndex = i;
                    }
                }

                if (br.SubChapter != "")
                {
                    SubChapterIndexes.Add(i);
                }

                if (r.EndOfStream) break;
            }

            // Runs only when the loop stopped on an exact hash label: the next line is the stored
            // hash, and the one after it may open the sync-info block.
            if (line == StartLabelHash)
            {
                line = r.ReadLine();
                HashLoaded = line;
                line = r.ReadLine();
            }

            // SyncInfo.Read starts with the intervals, so this start label must already be
            // consumed, as it is here.
            if (line == BibleSyncInfo.StartLabelBaseContentLines)
            {
                SyncInfo.Read(r);
            }

            r.Close();

            // Closes the last book at the final record; with no records this adds the range 0 to
            // -1.
            BookInterval.Add(new Interval(lastIndex, BibleVersCount - 1));


            // Files without sync info get the span 0 to count-1 in both sets.
            if (SyncInfo.BaseContentLines.Count == 0)
            {
                SyncInfo.BaseContentLines.Add(0, BibleVersCount - 1);
            }
            if (SyncInfo.ThisContentLines.Count == 0)
            {
                SyncInfo.ThisContentLines.Add(0, BibleVersCount - 1);
            }


            //Build lookup arrays
            LookupVersName = new string[BibleVersCount];
            // Parallel arrays: keys in the raw "booknumber.book.chapter.verse" form (e.g.
            // "1.Jn.2.3", or ".Mt.3.5" when there is no book number) and the record positions they
            // came from.
            LookupVersIndex = new int[BibleVersCount];
            for (i = 0; i < BibleVersCount; i++)
            {
                BibleRecord temp = BR[i];
                LookupVersName[i] = string.Format("{0}.{1}.{2}.{3}", temp.VersName0, temp.VersName1, temp.VersName2, temp.VersName3);
                LookupVersIndex[i] = i;
            }

            // The sort below reorders the positions together with their keys, so GetBibleRecord
            // can binary-search with the same default string comparer.
            if (formprogress != null)
                formprogress.progressbar.Value = 47;

            //Sort by LookupVersName
            Array.Sort(LookupVersName, LookupVersIndex);

            if (formprogress != null)
                formprogress.progressbar.Value = 50;

            // Word indexing moves the progress bar from 50 towards 100.
            buildwords(formprogress);

            // The seed is multiplied once, formatted as eight hex digits, and each digit is
            // replaced by the table entry at that digit's value.
            uHash *= 7919;
            string sHash = uHash.ToString("x").PadLeft(8, '0');
            char[] tableToHex = new char[] { '0', '7', 'd', 'e', '6', 'b', '8', '2', '5', '4', 'a', '1', 'c', 'f', '3', '9' };
            string temp2 = "";
            for (int c = 0; c < sHash.Length; c++)
            {
                temp2 += tableToHex[Int32.Parse(sHash.Substring(c, 1), NumberStyles.HexNumber)].ToString();
            }
            HashCalculated = temp2;
        }

        /// <summary>
        /// Writes the layout the file constructor reads: the title, one ToString line per record,
        /// the hash label, HashCalculated, then the sync-info block.
        /// </summary>
        public void Save(string filename)
        {
            StreamWriter w = new StreamWriter(filename);
            w.WriteLine(BibleTitle);
            string s;
            for (int i = 0; i < BibleVersCount; i++)
            {
                s = BR[i].ToString();
                w.WriteLine(s);
            }

            w.WriteLine(StartLabelHash);
            w.WriteLine(HashCalculated);

            SyncInfo.Write(w);
            w.Close();
        }

        /// <summary>
        /// Finds a record by its four name parts through binary search on the sorted key table,
        /// which only the file constructor builds. When the exact name is missing, it returns null
        /// unless the flag is set; with the flag it returns the record whose key sorts next, or the
        /// last record when the key would sort past the end.
        /// </summary>
        public BibleRecord GetBibleRecord(string versname0, string versname1, string versname2, string versname3, bool returnNextBibleRecordIfDoesntExist)
        {
            //Correct the letter case of versname1
            if (versname1 != null)
            {
                if (versname1.Length > 1)
                {
                    // e.g. "jN" becomes "Jn", matching the case CorrectCaseOfVersName gives stored
                    // book names.
                    versname1 = versname1.Substring(0, 1).ToUpper() + versname1.Substring(1).ToLower();
                }
                else
                {
                    versname1 = versname1.ToLower();
                }
            }

            string ss = string.Format("{0}.{1}.{2}.{3}", versname0, versname1, versname2, versname3);
            int i = Array.BinarySearch(LookupVersName, ss);
            if (i < 0 && !returnNextBibleRecordIfDoesntExist)
            {
                return null;
            }
            // A miss returns the bitwise complement of the insertion point; ~ turns it back into
            // the index of the next larger key.
            if (i < 0)
                i = ~i;
            if (i >= LookupVersIndex.Length)
                i = LookupVersIndex.Length - 1;
            if (i < 0)
                i = 0;
            return BR[LookupVersIndex[i]];
        }

        string[] LookupVersName;
        int[] LookupVersIndex;

        /// <summary>
        /// Splits each record's text, plus its sub-chapter heading, on spaces and punctuation,
        /// lowercases each word and appends the record's VersIndex to that word's list.
        /// </summary>
        public void buildwords(FormProgress formprogress)
        {
            char[] separators = new char[] { ' ', ',', '.', '?', '!', ';', ':', '„', '”', '(', ')', '-', '–', '@' };

            int count = 0;
            foreach (BibleRecord br in BR)
            {
                if (br == null) continue;
                if (formprogress != null)
                    if (++count % 1000 == 0)
                        formprogress.progressbar.Value = Math.Min(100, 50 + (int)(50 * (count / 31000.0)));

                string text = br.VersText;
                if (br.SubChapter.Length != 0)
                    text += " " + br.SubChapter;
                string[] words = text.Split(separators, StringSplitOptions.RemoveEmptyEntries);

                foreach (var word_ in words)
                {
                    if (word_.Length == 0) continue;

                    string word = word_.ToLower();

                    if (!Words.ContainsKey(word))
                    {
                        List<int> ints = new List<int>();
                        ints.Add(br.VersIndex);
                        Words.Add(word, ints);
                    }
                    else
                    {
                        List<int> t = Words[word];
                        // Checking only the last entry is enough because records are visited in
                        // order, so a repeat of a word within one record always finds that
                        // record's index at the end of the list.
                        if(t[t.Count - 1] != br.VersIndex)
                        {
                            t.Add(br.VersIndex);
                        }
                    }
                }
            }

        }
    }
}
