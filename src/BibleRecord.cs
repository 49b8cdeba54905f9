/*
 * Represents one line of a Bible file: a record with a four-part verse name (book number, book,
 * chapter, verse) and an optional book title, sub-chapter heading, text, comments and links.
 * ParseOneLineString and ToString convert between a record and its pipe-separated line. Static
 * helpers split free-typed references such as "1 Jn 2:3" into their four parts. They also build
 * display names from those parts, using format strings derived from the sample set through
 * VersNameFormat; every record shares that one format.
 */
using System;
using System.Windows.Forms;

namespace Biblia
{
    public class BibleRecord
    {
        /// <summary>
        /// Book number (empty when the book has none), book name, chapter and verse, stored raw
        /// without display formatting.
        /// </summary>
        public string VersName0 = "";
        public string VersName1 = "";
        public string VersName2 = "";
        public string VersName3 = "";
        public string SubChapter = "";

        /// <summary>
        /// Sample reference in which "1", "Jn", "2" and "3" mark where the book number, book,
        /// chapter and verse go.
        /// </summary>
        private static string versnameformat = "1 Jn. 2:3";
        public static bool VersNameFormatValid = true;
        /// <summary>
        /// Setting turns the sample into format strings: "1 Jn. 2:3" becomes "{0} {1}. {2}:{3}".
        /// All four placeholders must appear in order and string.Format must accept the result;
        /// otherwise only VersNameFormatValid turns false and the previous format strings stay.
        /// </summary>
        public static string VersNameFormat
        {
            get
            {
                return versnameformat;
            }
            set
            {
                string originalformat = value;
                string format = originalformat.Replace("1", "{0}").Replace("Jn", "{1}").Replace("jn", "{1}").Replace("2", "{2}").Replace("3", "{3}");
                try
                {
                    string s = string.Format(format, "1", "Jn", "2", "3");

                    int a = format.IndexOf("{0}");
                    int b = format.IndexOf("{1}");
                    int c = format.IndexOf("{2}");
                    int d = format.IndexOf("{3}");
                    if (a < 0 || b < 0 || c < 0 || d < 0)
                        throw new Exception();
                    if (a > b || b > c || c > d)
                        throw new Exception();

                    // Cut at the placeholder positions: from {1} onward for names without a book
                    // number, and up to the end of the three-character {2} for chapter names; the
                    // example above yields "{1}. {2}:{3}", "{0} {1}. {2}" and "{1}. {2}".
                    VersNameFormat0123 = format;
                    VersNameFormat123 = format.Substring(b);
                    ChapterNameFormat012 = format.Substring(0, c + 3);
                    ChapterNameFormat12 = format.Substring(b, c - b + 3);

                    versnameformat = value;
                    VersNameFormatValid = true;
                }
                catch
                {
                    VersNameFormatValid = false;
                }
            }
        }
        static private string VersNameFormat0123 = "{0} {1}.{2}:{3}";
        static private string VersNameFormat123 = "{1}.{2}:{3}";
        static private string ChapterNameFormat012 = "{0} {1}.{2}";
        static private string ChapterNameFormat12 = "{1}.{2}";

        /// <summary>
        /// Built on each read; the format without {0} is used when there is no book number, so no
        /// leading separator appears. Assigning always throws.
        /// </summary>
        public string VersName { get { return VersNameFormatValid == false ? "[?]" : string.Format(VersName0 == "" ? VersNameFormat123 : VersNameFormat0123, VersName0, VersName1, VersName2, VersName3); } set { throw new Exception("VersName is Readonly. Csak régen volt írható. 20130703-tól számolt mező."); } }
        public static string VersNameBuilder(string VersName0, string VersName1, string VersName2, string VersName3)
        {
            return string.Format(VersName0 == "" ? VersNameFormat123 : VersNameFormat0123, VersName0, VersName1, VersName2, VersName3);
        }
        /// <summary>
        /// Non-empty only for verse "1", so a chapter caption appears once per chapter; it is also
        /// empty while the format is invalid.
        /// </summary>
        public string ChapterName { get { return VersNameFormatValid == false ? "" : (VersName3 != "1") ? "" : string.Format(VersName0 == "" ? ChapterNameFormat12 : ChapterNameFormat012, VersName0, VersName1, VersName2); } set { throw new Exception("ChapterName is Readonly. Csak régen volt írható. 20130703-tól számolt mező."); } }

        public string BookTitle = "";
        public string VersText = "";
        public string Comments = "";
        public string Links = "";

        public int VersIndex;

        /// <summary>
        /// Inverse of ParseOneLineString: the index padded to five digits, then book title,
        /// dot-joined raw name parts, sub-chapter, text, comments and links, e.g.
        /// "00042||1.Jn.2.3||text||".
        /// </summary>
        public override string ToString()
        {
            string s = string.Format("{0:00000}|{1}|{2}.{3}.{4}.{5}|{6}|{7}|{8}|{9}", VersIndex, BookTitle, VersName0, VersName1, VersName2, VersName3, SubChapter, VersText, Comments, Links);
            return s;
        }

        public BibleRecord(string onelinestring)
        {
            ParseOneLineString(onelinestring, -1);
        }
        public BibleRecord(string onelinestring, int forceThisIndex)
        {
            ParseOneLineString(onelinestring, forceThisIndex);
        }
        /// <summary>
        /// Requires exactly seven fields after splitting on "|" with empty entries kept, otherwise
        /// throws; a negative forceThisIndex means the index stored in field 0 is parsed instead.
        /// </summary>
        public void ParseOneLineString(string onelinestring, int forceThisIndex)
        {
            string[] splitted = onelinestring.Split(new string[] { "|" }, StringSplitOptions.None);
            if (splitted.Length == 7)
            {
                if (forceThisIndex >= 0)
                    VersIndex = forceThisIndex;
                else
                    VersIndex = Int32.Parse(splitted[0]);
                BookTitle = splitted[1];

                ParseVersName(splitted[2], out VersName0, out VersName1, out VersName2, out VersName3);

                SubChapter = splitted[3];
                VersText = splitted[4];
                Comments = splitted[5];
                Links = splitted[6];
            }
            else
            {
                throw new Exception("ParseOneLineString():  Not 7. Versindex: " + forceThisIndex);
            }
        }

        public BibleRecord()
        {
        }

        /// <summary>
        /// Returns the shortest tail of versname2 that tells it apart from versname1. That is all
        /// of versname2 if book number or book differ, "chapter.verse" if only the chapter differs,
        /// the verse if only it differs, and "" if they are equal; e.g. "1 Jn 2:3" then "1 Jn 2:5"
        /// gives "5".
        /// </summary>
        public static string GetVersNameDiff(string versname1, string versname2)
        {
            string booknumber2;
            string book2;
            string chapter2;
            string vers2;
            ParseVersName(versname2, out booknumber2, out book2, out chapter2, out vers2);

            string booknumber1;
            string book1;
            string chapter1;
            string vers1;
            ParseVersName(versname1, out booknumber1, out book1, out chapter1, out vers1);

            if (booknumber1 + book1 != booknumber2 + book2)
            {
                return versname2;
            }

            if (chapter1 != chapter2)
            {
                return chapter2 + "." + vers2;
            }

            if (vers1 != vers2)
            {
                return vers2;
            }

            return "";
        }

        /// <summary>
        /// Normalises a typed reference to the display format: splits it like ParseVersName, fills
        /// a missing chapter or verse with "1" and formats the parts. E.g. "1 jn 2:3" gives "1
        /// Jn.2:3" with the initial format strings; blank or punctuation-only input gives "".
        /// </summary>
        public static string VersNameBuilder(string unformattedVersName)
        {
            char[] trimChars = new char[] { ' ', '.', ',', ';', '_', ':' };
            string s = unformattedVersName.Trim().Trim(trimChars);
            if (s == "") return "";

            // Holds the index of the first non-digit character, where the book name starts; it
            // stays 0 for an all-digit string, which is then read wholly as the chapter.
            int digitStartPos = 0;
            for (int i = 0; i < s.Length; i++)
                if (!Char.IsNumber(s[i]))
                { digitStartPos = i; break; }

            // The book name runs up to the next digit, the chapter is the digit run after it, and
            // the verse is whatever remains; e.g. "1 Jn 2:3" gives positions 1, 5 and 6 and parts
            // "1", "Jn", "2", "3".
            int booknameLength = 0;
            for (int i = digitStartPos; i < s.Length; i++)
            {
                if (Char.IsNumber(s[i])) break;
                booknameLength++;
            }
            int booknameEndPos = digitStartPos + booknameLength;

            int chapterLength = 0;
            for (int i = booknameEndPos; i < s.Length; i++)
            {
                if (!Char.IsNumber(s[i])) break;
                chapterLength++;
            }
            int chapterEndPos = booknameEndPos + chapterLength;

            string booknumber = "";
            string book = "";
            string chapter = "";
            string vers = "";
            // A failing Substring leaves that part empty instead of aborting the whole parse.
            try
            {
                booknumber = s.Substring(0, digitStartPos).Trim(trimChars);
            }
            catch
            { }
            try
            {
                book = CorrectCaseOfVersName(s.Substring(digitStartPos, booknameLength).Trim(trimChars));
            }
            catch { }
            try
            {
                chapter = (s.Substring(booknameEndPos, chapterLength)).Trim(trimChars);
            }
            catch { }
            try
            {
                vers = (s.Substring(chapterEndPos)).Trim(trimChars);
            }
            catch { }

            if (chapter == "")
                chapter = "1";
            if (vers == "")
                vers = "1";
            return VersNameBuilder(booknumber, book, chapter, vers);
        }

        public static void ParseVersName(string unformattedVersName, out string booknumber, out string book, out string chapter, out string vers)
        {
            ParseVersName(unformattedVersName, out booknumber, out book, out chapter, out vers, true);
        }


        /// <summary>
        /// Same splitting as VersNameBuilder, but returns the parts. All four are empty for blank
        /// input, and a missing chapter or verse becomes "1" only when the flag is set. The verse
        /// keeps any tail after the chapter, e.g. "Jn 2:3-5" gives verse "3-5".
        /// </summary>
        public static void ParseVersName(string unformattedVersName, out string booknumber, out string book, out string chapter, out string vers, bool return_1_In_Chapter_And_Vers_If_Not_Present)
        {
            booknumber = "";
            book = "";
            chapter = "";
            vers = "";

            char[] trimChars = new char[] { ' ', '.', ',', ';', '_', ':' };
            string s = unformattedVersName.Trim().Trim(trimChars);
            if (s == "") return;

            int digitStartPos = 0;
            for (int i = 0; i < s.Length; i++)
                if (!Char.IsNumber(s[i]))
                { digitStartPos = i; break; }

            int booknameLength = 0;
            for (int i = digitStartPos; i < s.Length; i++)
            {
                if (Char.IsNumber(s[i])) break;
                booknameLength++;
            }
            int booknameEndPos = digitStartPos + booknameLength;

            int chapterLength = 0;
            for (int i = booknameEndPos; i < s.Length; i++)
            {
                if (!Char.IsNumber(s[i])) break;
                chapterLength++;
            }
            int chapterEndPos = booknameEndPos + chapterLength;


            try
            {
                booknumber = s.Substring(0, digitStartPos).Trim(trimChars);
            }
            catch
            { }
            try
            {
                book = CorrectCaseOfVersName(s.Substring(digitStartPos, booknameLength).Trim(trimChars));
            }
            catch { }
            try
            {
                chapter = (s.Substring(booknameEndPos, chapterLength)).Trim(trimChars);
            }
            catch { }
            try
            {
                vers = (s.Substring(chapterEndPos)).Trim(trimChars);
            }
            catch { }

            if (chapter == "" && return_1_In_Chapter_And_Vers_If_Not_Present)
                chapter = "1";
            if (vers == "" && return_1_In_Chapter_And_Vers_If_Not_Present)
                vers = "1";
        }

        /// <summary>
        /// Lowercases everything, then uppercases only the first letter and keeps any leading
        /// non-letters: "1jOHN" becomes "1John". Null returns null.
        /// </summary>
        public static string CorrectCaseOfVersName(string s)
        {
            if (s == null) return null;
            s = s.ToLower();
            string t = "";
            for (int i = 0; i < s.Length; i++)
            {
                char c = s[i];
                if (Char.IsLetter(c))
                {
                    t += c.ToString().ToUpper();
                    if (i + 1 < s.Length)
                        t += s.Substring(i + 1);
                    return t;
                }
                else
                    t += c.ToString();
            }
            return t;
        }
    }
}
