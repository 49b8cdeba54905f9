/*
 * Holds two sets of record-line intervals, one for the base content and one for this Bible's
 * content. It reads and writes them as a labelled text block: a start label, the base intervals
 * one per line, a middle label, this Bible's intervals, and an end label. Write emits the full
 * block, while Read begins after the start label, which its caller must already have consumed.
 */
using System;
using System.Windows.Forms;
using System.IO;

namespace Biblia
{
    public class BibleSyncInfo
    {
        public static string StartLabelBaseContentLines { get{ return "SyncInfoBaseContentLines"; } }
        public static string StartLabelThisContentLines { get { return "SyncInfoThisContentLines"; } }
        public static string EndLabel { get { return "SyncInfoEnd"; } }

        public IntegerSet BaseContentLines = new IntegerSet();
        public IntegerSet ThisContentLines = new IntegerSet();
        
        public BibleSyncInfo(string filename)
        {
            using (StreamReader r = new StreamReader(filename))
                Read(r);
        }

        public BibleSyncInfo(StreamReader r)
        {
            Read(r);
        }

        public BibleSyncInfo()
        {
        }

        /// <summary>
        /// Reads base intervals until a line starting with the middle label, then this Bible's
        /// intervals until the end label. An empty stream leaves both sets unchanged, and the
        /// method returns early, without adding the line just read, when the stream ends.
        /// </summary>
        public void Read(StreamReader r)
        {
            if (r.EndOfStream) return;

            while (true)
            {
                string line = r.ReadLine();
                if (line.StartsWith(StartLabelThisContentLines))
                    break;

                if (r.EndOfStream) return;

                BaseContentLines.Add(new Interval(line));
            }

            while (true)
            {
                string line = r.ReadLine();
                if (line.StartsWith(EndLabel))
                    break;

                if (r.EndOfStream) return;

                ThisContentLines.Add(new Interval(line));
            }
        }

        /// <summary>
        /// Writes the whole block, labels included, as the only content of its own file.
        /// </summary>
        public void Save(string filename)
        {
            StreamWriter w = new StreamWriter(filename);
            Write(w);
            w.Close();
        }



        public void Write(StreamWriter w)
        {
            w.WriteLine(StartLabelBaseContentLines);
            foreach (var interval in BaseContentLines.GetIntervals())
                w.WriteLine(interval.ToString());

            w.WriteLine(StartLabelThisContentLines);
            foreach (var interval in ThisContentLines.GetIntervals())
                w.WriteLine(interval.ToString());

            w.WriteLine(EndLabel);
        }
    }

}
