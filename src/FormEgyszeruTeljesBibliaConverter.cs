/*
 * Builds a Bible file from downloaded chapter pages in steps started by the numbered buttons. Step
 * 1 follows the links in .\ERV\aindex.htm and saves each chapter as bBBcCCC.htm, step 2 cuts those
 * to their passage part as .html, and step 3 parses the .html files in name order into
 * BibleRecords saved as .\ERV\a.bib. Steps 4 to 8 load a.bib or the .html files again to split,
 * check, rename, title or report. Parsing shares one cursor: f holds the text and pos the
 * position, FindNext, ReadUntil and PeekNext move or test pos, and lastfound names the pattern
 * matched. A miss throws an exception with the message "EOF", which loops catch as their normal
 * end.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Net;

namespace Biblia
{
  public partial class FormEgyszeruTeljesBibliaConverter : Form
  {
    /// <summary>
    /// One WebClient serves every chapter download; DownloadFile blocks, so the UI thread waits for
    /// each file.
    /// </summary>
    WebClient wc = new WebClient();
    /// <summary>
    /// Text being scanned; every step that scans reloads it and sets pos back to 0 before calling
    /// FindNext.
    /// </summary>
    string f = "";
    /// <summary>
    /// Cursor into f; after a successful FindNext it points just past the matched pattern, where
    /// ReadUntil starts.
    /// </summary>
    int pos;
    /// <summary>
    /// The pattern the last successful FindNext matched; callers compare it by value with the
    /// patterns they passed to choose a branch.
    /// </summary>
    string lastfound = "";
    /// <summary>
    /// Report text that steps 4 to 7 build and then show in tWarning; each of those steps empties
    /// it first.
    /// </summary>
    string warnings = "";

    public FormEgyszeruTeljesBibliaConverter()
    {
      InitializeComponent();
      // While this window works, verse names are the site's dash names ("Gen-1-1"); the main
      // window's format comes back when it closes.
      BibleRecord.VersNameFormat = "1Jn-2-3";
      FormClosed += delegate { BibleRecord.VersNameFormat = ((SectionStyleForVersName)Settings.CurrentSettings.BibleStyle["VersName1"]).VersNameFormat; };
    }

    /// <summary>
    /// Stores a dash name split at its first two dashes, so that "Gen-1-1" and a joined verse
    /// such as "Lev-11-13-Lev-11-19" come back unchanged as VersName.
    /// </summary>
    static void SetVersName(BibleRecord br, string versname)
    {
      // A limit of three keeps everything after the second dash in the last part: "Gen-1-1" gives
      // Gen, 1, 1 and "Lev-11-13-Lev-11-19" gives Lev, 11, 13-Lev-11-19. A name with fewer than
      // two dashes has no parts[2] and throws.
      string[] parts = versname.Split(new char[] { '-' }, 3);
      // VersName0 is set empty; step 6 builds its book lookup key from VersName0 + VersName1.
      br.VersName0 = "";
      br.VersName1 = parts[0];
      br.VersName2 = parts[1];
      br.VersName3 = parts[2];
    }

    private void bDownload_Click(object sender, EventArgs e)
    {
      // The whole download runs on the UI thread; the window title changes to "Done." only after
      // the last chapter is fetched.
      TartalomjegyzekenVegigmegyLetoltMindenChaptert();
      this.Text = "Done.";
    }

    void TartalomjegyzekenVegigmegyLetoltMindenChaptert()
    {
      // The table of contents is read as Windows code page 1250; the chapter pages in later steps
      // are read with the reader's default encoding.
      StreamReader sr = new StreamReader(@".\ERV\aindex.htm", Encoding.GetEncoding(1250));
      f = sr.ReadToEnd();
      sr.Close();
      // Scanning starts at the top of the index; konyvsorszam counts books from 1, fejezetszam
      // chapters within the book, and x every download for the progress label.
      pos = 0;
      int konyvsorszam = 1;
      int fejezetszam = 1;
      int x = 1;
      while (true)
      {
        try
        {
          // For the very first chapter only a link is sought, so a book-row cell before it does
          // not move the count to book 2; after that the nearer of a link and the cell decides. A
          // scan failure is swallowed here, and lastfound keeps its earlier value.
          if (konyvsorszam == 1 && fejezetszam == 1) FindNext("<a href=\"/passage");
          else FindNext("<a href=\"/passage", "<td style=\"white-space: nowrap;\">");
        }
        catch { }
        // A cell matched before the next link marks a new book: no file is fetched for it, the
        // book number goes up and chapters restart at 1. Clearing lastfound keeps this branch from
        // firing again if the next scan fails.
        if (lastfound.StartsWith("<td"))
        {
          lastfound = "";
          konyvsorszam++;
          fejezetszam = 1;
          continue;
        }
        // Book and chapter are zero-padded so ordinal name order matches Bible order: book 5
        // chapter 12 becomes b05c012.htm. The chapter counter is advanced after use.
        string filename = string.Format(@".\ERV\b{0:00}c{1:000}.htm", konyvsorszam, fejezetszam++);
        labelDownloadJelzo.Text = filename + " [" + x++ + "]";
        labelDownloadJelzo.Refresh();
        // The rest of the link's path runs to the closing quote of the href; its &amp; entities
        // are turned back into & before the site address is put in front.
        string tmp = ReadUntil("\"");
        tmp = tmp.Replace("&amp;", "&");
        string url = "http://www.biblegateway.com/passage" + tmp;
        // DownloadFile writes the page to the numbered file, replacing one from an earlier run.
        // The label is repainted by Refresh above because no window messages are processed during
        // the loop.
        wc.DownloadFile(url, filename);
        // The loop stops only after book 66 chapter 22 has been downloaded; that pair is its only
        // exit.
        if (konyvsorszam == 66 && fejezetszam == 23)
          break;
      }
    }

    /// <summary>
    /// Moves pos just past the next s1 at or after pos and records s1 in lastfound. At or beyond
    /// the end, or when s1 is absent, it throws "EOF"; in the absent case pos has already been set
    /// to -1.
    /// </summary>
    void FindNext(string s1)
    {
      if (pos >= f.Length) throw new Exception("EOF");
      pos = f.IndexOf(s1, pos);
      if (pos == -1) throw new Exception("EOF");
      pos += s1.Length;
      lastfound = s1;
    }

    /// <summary>
    /// Finds whichever of s1 and s2 comes first from pos; on equal positions s2 is taken. Example:
    /// s1 at 40 and s2 at 25 leave pos at 25 + s2.Length with lastfound = s2. When both are
    /// missing, pos and lastfound stay unchanged.
    /// </summary>
    void FindNext(string s1, string s2)
    {
      if (pos >= f.Length) throw new Exception("EOF");
      int p1 = f.IndexOf(s1, pos);
      int p2 = f.IndexOf(s2, pos);
      if (p1 == -1 && p2 == -1) throw new Exception("EOF");
      // 99999999 ranks a missing pattern after any real match as long as f is shorter than that.
      if (p1 == -1) p1 = 99999999;
      if (p2 == -1) p2 = 99999999;
      if (p1 < p2)
      {
        pos = p1 + s1.Length;
        lastfound = s1;
      }
      else
      {
        pos = p2 + s2.Length;
        lastfound = s2;
      }
    }

    /// <summary>
    /// Three-pattern form of the same search; ties go to the earlier argument, s1 before s2 before
    /// s3.
    /// </summary>
    void FindNext(string s1, string s2, string s3)
    {
      if (pos >= f.Length) throw new Exception("EOF");
      int p1 = f.IndexOf(s1, pos);
      int p2 = f.IndexOf(s2, pos);
      int p3 = f.IndexOf(s3, pos);
      if (p1 == -1 && p2 == -1 && p3 == -1) throw new Exception("EOF");
      if (p1 == -1) p1 = 99999999;
      if (p2 == -1) p2 = 99999999;
      if (p3 == -1) p3 = 99999999;
      if (p1 <= p2 && p1 <= p3)
      {
        pos = p1 + s1.Length;
        lastfound = s1;
      }
      else if (p2 <= p1 && p2 <= p3)
      {
        pos = p2 + s2.Length;
        lastfound = s2;
      }
      else
      {
        pos = p3 + s3.Length;
        lastfound = s3;
      }
    }

    /// <summary>
    /// Four-pattern form; the smallest position wins and ties go to the earliest argument.
    /// </summary>
    void FindNext(string s1, string s2, string s3, string s4)
    {
      if (pos >= f.Length) throw new Exception("EOF");
      int p1 = f.IndexOf(s1, pos);
      int p2 = f.IndexOf(s2, pos);
      int p3 = f.IndexOf(s3, pos);
      int p4 = f.IndexOf(s4, pos);
      if (p1 == -1 && p2 == -1 && p3 == -1 && p4 == -1) throw new Exception("EOF");
      if (p1 == -1) p1 = 99999999;
      if (p2 == -1) p2 = 99999999;
      if (p3 == -1) p3 = 99999999;
      if (p4 == -1) p4 = 99999999;
      int p = Math.Min(Math.Min(Math.Min(p1, p2), p3), p4);
      if (p1 == p)
      {
        pos = p1 + s1.Length;
        lastfound = s1;
      }
      else if (p2 == p)
      {
        pos = p2 + s2.Length;
        lastfound = s2;
      }
      else if (p3 == p)
      {
        pos = p3 + s3.Length;
        lastfound = s3;
      }
      else
      {
        pos = p4 + s4.Length;
        lastfound = s4;
      }
    }

    /// <summary>
    /// Returns the trimmed text from pos up to the next stoppattern and leaves pos after that
    /// pattern. Example: with f = abc, two spaces, a quote and x, and pos 0, ReadUntil of a quote
    /// returns "abc" and sets pos to 6. Without a match it throws "EOF".
    /// </summary>
    string ReadUntil(string stoppattern)
    {
      int p0 = pos;
      FindNext(stoppattern);
      return f.Substring(p0, pos - p0 - stoppattern.Length).Trim();
    }

    /// <summary>
    /// Tests whether f continues with commingtext at pos without moving pos. It throws "EOF" when
    /// pos is at the end, and returns false unless at least one character follows the tested span.
    /// </summary>
    bool PeekNext(string commingtext)
    {
      if (f.Length <= pos) throw new Exception("EOF");
      if (f.Length <= pos + commingtext.Length) return false;
      return (f.Substring(pos, commingtext.Length) == commingtext);
    }

    /// <summary>
    /// Removes each startpattern..endpattern span, both patterns included, leftmost first, until no
    /// start is followed by an end. Example: "a&lt;sup&gt;1&lt;/sup&gt;b" with "&lt;sup" and
    /// "&lt;/sup&gt;" gives "ab"; a start with no end after it stops the loop and stays in the
    /// text.
    /// </summary>
    static string CutOutMiddle(string s, string startpattern, string endpattern)
    {
      while (true)
      {
        int p1 = s.IndexOf(startpattern);
        if (p1 < 0) return s;
        int p2 = s.IndexOf(endpattern, p1 + startpattern.Length);
        if (p2 < 0) return s;
        s = s.Substring(0, p1) + s.Substring(p2 + endpattern.Length);
      }
    }

    private void button2ShortenFiles_Click(object sender, EventArgs e)
    {
      string[] files = Directory.GetFiles(@".\ERV");
      int x = 1;
      foreach (string filename in files)
      {
        // Only names starting with b and ending in .htm are taken, which excludes the .html files
        // this step writes, so the step can be run again.
        if (Path.GetFileName(filename).StartsWith("b") && filename.EndsWith(".htm"))
        {
          StreamReader sr = new StreamReader(filename);
          f = sr.ReadToEnd();
          sr.Close();
          pos = 0;
          string ftmp = "";
          // Everything before the parallel-button div is skipped; if that div is missing, the
          // exception leaves the click handler and no later file is processed.
          FindNext("<div class=\"passage-parallel-button\">Add parallel</div>");
          // ReadUntil drops its stop pattern, so the scroller div is appended again and the kept
          // part ends with that tag.
          ftmp = ReadUntil("<div class=\"passage-scroller\">") + "<div class=\"passage-scroller\">";
          // Output goes next to the input with .html in place of .htm, e.g. b01c001.htm to
          // b01c001.html.
          StreamWriter sw = new StreamWriter(filename.Replace(".htm", ".html"));
          sw.Write(ftmp);
          sw.Close();
          labelShortenJelzo.Text = filename + "  [" + x++ + "]";
          labelShortenJelzo.Refresh();
        }
      }
    }

    private void bConvert_Click(object sender, EventArgs e)
    {
      // A fresh Bible receives every verse of every file; ConvertOneHtmlToBible appends to b.BR in
      // call order.
      Bible b = new Bible();
      string[] files = Directory.GetFiles(@".\ERV");
      // Ordinal sort puts the zero-padded names in book and chapter order, which the appended
      // records and their VersIndex values follow.
      Array.Sort(files, StringComparer.Ordinal);
      int x = 1;
      // tWarning is hidden while PostProcessVersText adds lines to it, and is shown again after
      // saving.
      tWarning.Visible = false;
      foreach (string filename in files)
      {
        if (Path.GetFileName(filename).StartsWith("b") && filename.EndsWith(".html"))
        {
          ConvertOneHtmlToBible(b, filename);
          labelConvertJelzo.Text = filename + "  [" + x++ + "]";
          labelConvertJelzo.Refresh();
          // DoEvents lets the window repaint and handle input between files.
          Application.DoEvents();
        }
      }
      // Everything is written to a.bib, the file steps 4 to 7 read.
      b.Save(@".\ERV\a.bib");
      tWarning.Visible = true;
    }

    /// <summary>
    /// Parses one chapter page and appends its verses to b.BR. The first &lt;h3&gt; heading is
    /// skipped, the first verse is read by one of two branches, then a loop reads further verses,
    /// continuation spans and headings until the footnote list, and a second loop attaches each
    /// footnote to a record. Both loops end on a scan miss, so an "EOF" is the normal way out and
    /// is swallowed below; any other error is rethrown with the file name, the current record and
    /// up to 200 characters from pos.
    /// </summary>
    void ConvertOneHtmlToBible(Bible b, string htmlfilename)
    {
      BibleRecord br = null;
      try
      {
        StreamReader sr = new StreamReader(htmlfilename);
        f = sr.ReadToEnd();
        sr.Close();

        pos = 0;
        br = new BibleRecord();
        // vi is the 1-based number of the record being built; VersIndex is vi minus one, the
        // record's position in b.BR once it is added.
        int vi = b.BR.Count + 1;
        br.VersIndex = vi - 1;
        // The text of the first <h3> is read and thrown away; a file without one yields "EOF" here
        // and adds nothing.
        FindNext("<h3>");
        ReadUntil("</h3>");

        string tmp = "<span id=\"hu-ERV-HU-";
        // Whichever comes first decides the shape of the first verse: the verse span itself, or an
        // <h3> or <h4> before it.
        FindNext(tmp, "<h3>", "<h4");
        if (lastfound == tmp)
        {
          // The token after "text" up to the next quote is the verse name, e.g. Gen-1-1.
          FindNext("text");
          SetVersName(br, ReadUntil("\""));
          if (br.VersName == "Phlm-1-1" || br.VersName == "2John-1-1" || br.VersName == "3John-1-1" || br.VersName == "Jude-1-1")
            FindNext("</sup>");
          else
            FindNext("</span>");
          br.VersText = ReadUntil("</span>");
        }
        else
        {
          // With a heading first, the scan moves on to the verse span; here the name ends at the
          // tag's closing quote and bracket, and the text up to the next tag is kept as
          // SubChapter.
          FindNext(tmp);
          FindNext("text");
          SetVersName(br, ReadUntil("\">"));
          br.SubChapter = ReadUntil("<");
          // Obad-1-1 skips to a </sup>; other verses in this branch skip past the chapternum
          // marker and the </span> after it.
          if (br.VersName == "Obad-1-1")
            FindNext("</sup>");
          else
          {
            FindNext("chapternum");
            FindNext("</span>");
          }
          br.VersText = ReadUntil("</span>");
        }
        while (true)
        {
          tmp = "<span id=\"hu-ERV-HU-";
          try
          {
            // Four patterns drive the loop: a new verse span, an <h3> heading, a further "text"
            // span of the same verse, or the footnote list. A miss of all four breaks out of the
            // loop.
            FindNext(tmp, "<h3>", "text", "\"footnotes\"");
          }
          catch { break; }
          if (lastfound == tmp)
          {
            // A new verse closes the current record: its text is cleaned, it is added, and a
            // record with the next index takes its place.
            PostProcessVersText(br);
            b.BR.Add(br);
            br = new BibleRecord();
            vi++;
            br.VersIndex = vi - 1;
            FindNext("text");
            SetVersName(br, ReadUntil("\""));
            FindNext("</sup>");
            // When an indent-1-breaks span follows the verse number directly, its own </span> is
            // skipped so the text read starts after it.
            if (PeekNext("<span class=\"indent-1-breaks\">"))
              FindNext("</span>");
            br.VersText = ReadUntil("</span>");
          }
          else if (lastfound == "<h3>")
          {
            // A heading also closes the current record; the next verse span is found after it, and
            // the text between that span's tag and the next tag becomes SubChapter.
            PostProcessVersText(br);
            b.BR.Add(br);
            br = new BibleRecord();
            vi++;
            br.VersIndex = vi - 1;
            FindNext(tmp);
            FindNext("text");
            SetVersName(br, ReadUntil("\">"));
            br.SubChapter = ReadUntil("<");
            FindNext("</sup>");
            br.VersText = ReadUntil("</span>");
          }
          else if (lastfound == "text")
          {
            // More text of the same verse is appended after an "@", which Szetbont and
            // InsertPipes4 later treat as a possible split point; continue keeps the same record.
            FindNext("\">");
            br.VersText += "@" + ReadUntil("</span>");
            continue;
          }
          else if (lastfound == "\"footnotes\"")
          {
            // Reaching the footnote list ends the verses; the record in progress is added below.
            break;
          }
          else
          {
            throw new Exception("nem várt eset");
          }
        }
        // Only a break from the loop reaches this add; an "EOF" from inside a branch jumps to the
        // catch, and the record in progress is not added.
        PostProcessVersText(br);
        b.BR.Add(br);
        while (true)
        {
          // The number after the anchor prefix, minus one, is used directly as an index into b.BR,
          // so it must equal the record's VersIndex + 1 across all files read so far. Example:
          // anchor 31 attaches to b.BR[30].
          FindNext("<a href=\"#hu-ERV-HU-");
          int vindex = int.Parse(ReadUntil("\"")) - 1;
          // Several footnotes on one verse are joined with "@".
          if (b.BR[vindex].Comments != "") b.BR[vindex].Comments += "@";
          FindNext("</a>");
          // A catch word, with or without a leading space, is stored as "word: rest"; otherwise
          // the whole entry up to </li> is stored.
          if (PeekNext("<i class=\"catch-word\">") || PeekNext(" <i class=\"catch-word\">"))
          {
            FindNext("catch-word\">");
            b.BR[vindex].Comments += ReadUntil("</i>");
            b.BR[vindex].Comments += ": " + ReadUntil("</li>");
          }
          else
          {
            b.BR[vindex].Comments += ReadUntil("</li>").Trim();
          }
        }
      }
      catch (Exception ex)
      {
        if (ex.Message != "EOF") throw new Exception(string.Format("File: {0}\nbr: {1}\nf[pos]: {2}\n\nHiba: {3}", htmlfilename, br.ToString(), f.Substring(pos, Math.Max(0, Math.Min(200, f.Length - pos))), ex.Message));
      }
    }

    /// <summary>
    /// Removes every &lt;sup&gt;..&lt;/sup&gt; span and the opening tags of small-caps, italic and
    /// selah markup from VersText. Any &lt; or &gt; still left puts the record's ToString into
    /// tWarning so it can be checked by hand.
    /// </summary>
    void PostProcessVersText(BibleRecord br)
    {
      br.VersText = CutOutMiddle(br.VersText, "<sup", "</sup>");
      br.VersText = br.VersText.Replace("<span style=\"font-variant: small-caps\" class=\"small-caps\">", "");
      br.VersText = br.VersText.Replace("<i>", "");
      br.VersText = br.VersText.Replace("</i>", "");
      br.VersText = br.VersText.Replace("<span class=\"selah\">", "");
      if (br.VersText.Contains("<") || br.VersText.Contains(">")) tWarning.Text += Environment.NewLine + br.ToString();
    }

    private void bSplitDoubleVersesInBible_Click(object sender, EventArgs e)
    {
      warnings = "";
      tWarning.Visible = false;
      // '#' separates pieces; InsertPipes4 throws if the separator is one of its special
      // characters, so it must stay outside that set.
      char pipechar = '#';
      // Reads a.bib and later saves to aout.bib, so running the step again starts from a.bib each
      // time.
      Bible b = new Bible(@".\ERV\a.bib", 0, "tmpbible");
      int brcount = b.BR.Count;
      for (int i = 0; i < brcount; i++)
      {
        // Records shift right when pieces are inserted, so each VersIndex is reset to its current
        // position when the loop reaches it.
        b.BR[i].VersIndex = i;
        // Names of at most 11 characters count as single verses; "Gen-14-22" has 9, while a joined
        // name such as "Gen-14-22-Gen-14-24" has 19.
        if (b.BR[i].VersName.Length <= 11) continue;

        string[] tmp = b.BR[i].VersName.Split('-'); //GEN-14-22-GEN-14-24
        // A joined name must have six dash-separated parts; otherwise the step stops with an
        // exception.
        if (tmp.Length != 6) throw new Exception("versname nem 5");
        // chapter starts as the first verse number, and darab is the number of verses: 24 - 22 + 1
        // = 3 for Gen-14-22-Gen-14-24. Only the last verse is taken from the second half of the
        // name.
        int chapter = int.Parse(tmp[2]);
        int darab = int.Parse(tmp[5]) - chapter + 1;
        // Szetbont returns the text with '#' between pieces; outer spaces and separators are
        // trimmed before splitting.
        string s2 = Szetbont(b.BR[i].VersName, b.BR[i].VersText, darab, pipechar);
        s2 = s2.Trim(new char[] { ' ', pipechar });
        string[] sv = s2.Split(pipechar);
        // A count that differs from darab is only reported; the pieces found are still used.
        if (sv.Length != darab)
          warnings += string.Format("{0}WARNING_SPLITCOUNTDIFF Vers: '{1}' szetbontasidarabszam={2}  SplitCount={3}{0}", Environment.NewLine, b.BR[i].VersName, darab, sv.Length);

        // firstpiece is the original record, so its comments and other fields stay with the first
        // piece only.
        BibleRecord firstpiece = b.BR[i];
        for (int j = 0; j < sv.Length; j++)
        {
          // The first piece reuses the existing record; each later piece is a new record inserted
          // just after the previous one, and brcount grows so the loop still reaches the end.
          BibleRecord newbr = ((j == 0) ? (b.BR[i]) : (new BibleRecord()));
          newbr.VersIndex = i;
          // Pieces get consecutive verse numbers in the first half's book and chapter: Gen-14-22,
          // Gen-14-23, Gen-14-24.
          SetVersName(newbr, string.Format("{0}-{1}-{2}", tmp[0], tmp[1], chapter));
          newbr.VersText = sv[j];
          if (j != 0)
          {
            b.BR.Insert(i, newbr);
            brcount++;
          }
          i++;
          chapter++;
        }
        // i now points past the last piece; stepping back one lets the for loop's i++ land on the
        // record after the pieces.
        i--;
        // firstpiece.VersName is already the first single name here, e.g. Gen-14-22.
        warnings += string.Format("{0}{1}  Verses={2}  {3}{0}", Environment.NewLine, firstpiece.VersName, darab, (firstpiece.Comments == "" ? "" : "WARNING_COMMENT_REMAINS_IN_FIRST_LINE: " + firstpiece.Comments));
        string[] sv2 = s2.Split(pipechar);
        foreach (string ss in sv2)
        {
          warnings += string.Format("{0}{1}", ss, Environment.NewLine);
        }
        labelSplitJelzo.Text = i.ToString();
        labelSplitJelzo.Refresh();
        Application.DoEvents();
      }
      tWarning.Text = warnings;
      tWarning.Visible = true;
      b.Save(@".\ERV\aout.bib");
    }

    /// <summary>
    /// Returns the text of a joined verse with '#' between verse pieces. For up to four verses the
    /// split points come from InsertPipes4's scoring. For more than four, a set of named verses get
    /// hand-written text whose "@" marks the verse boundaries, and other names are cut only where
    /// an "@" already stands.
    /// </summary>
    string Szetbont(string versname, string verstext, int darab, char pipechar)
    {
      // A space is put before each "@" so that spot counts as a split opportunity: InsertPipes4
      // scores only spaces, and "@" is one of its special characters.
      verstext = verstext.Replace("@", " @"); //nehogy valahova beszúrjon
      if (darab > 4)
      {
        // Each hand-written text replaces the downloaded text entirely, including any "@" it
        // carried.
        if (versname == "Lev-11-13-Lev-11-19")
        {
          verstext = "A madarak közül a következő fajokat kerüljétek el, mivel tisztátalanok. @Ezeket ne egyétek, mert utálatosak: minden ragadozó madár: @sas, sólyom, kánya, héja, ölyv, és ezek rokonai, @minden dögevő madár: keselyű-félék, holló, minden bagoly-féle, @a halevő vízimadarak: gém, gólya, pelikán, sirály, kormorán, íbisz, és ezek rokonai, @ezeken kívül a szarka, a búbos banka, valamint a denevér. @Ezeket nem szabad megennetek.";
        }
        else if (versname == "Lev-11-24-Lev-11-28")
        {
          verstext = "Minden négylábú állat, amely nem egészen hasadt körmű, vagy nem kérődző, @valamint minden négylábú állat, amely a talpán jár tisztátalan. @Ha valaki megérinti ezeknek az állatoknak a tetemét, akkor aznap estig maga is tisztátalanná válik. @Ha valaki az ilyen állatok tetemét fel kell vegye, hogy eltávolítsa, az is tisztátalanná válik estig, @és ki kell mossa még a ruháit is.";
        }
        else if (versname == "Num-29-17-Num-29-34")
        {
          verstext = "Az ünnep második napjától a hetedik napjáig minden nap ugyanezeket az áldozatokat hozzátok az Örökkévalónak. @Csak a második napon 12, a harmadikon 11, a negyediken 10, az ötödiken 9, a hatodikon 8 és a hetedik napon 7 bikaborjút áldozzatok fel, @a hozzá tartozó liszt- és italáldozattal együtt. @Mindezek a mindennapi égőáldozaton és a hozzá tartozó liszt- és italáldozatokon fölül legyenek.";
        }
        else if (versname == "Deut-14-12-Deut-14-18")
        {
          verstext = "De a következő madarak tisztátalanok, ezeket ne egyétek: @minden ragadozó madár: sas, sólyom, kánya, héja, ölyv és ezek rokonai, @minden dögevő madár: keselyűfélék, holló, @minden bagolyféle, @a halevő vízimadarak: gém, gólya, pelikán, sirály, kormorán, íbisz és ezek rokonai, @ezeken kívül a strucc, szarka, búbos banka, @és a denevérfélék.";
        }
        else if (versname == "Josh-6-16-Josh-6-20")
        {
          verstext = "Miután a hetedik kört is befejezték, Józsué kihirdette a seregnek: „Ebben a városban mindenki és minden az Örökkévalónak szentelt áldozat! Tehát mindenkit meg kell ölnötök, és mindent el kell pusztítanotok! @Csak Ráháb, a prostituált maradjon életben és mindazok, akik a házában vannak. Őket ne bántsátok, mert Ráháb elrejtette a felderítőinket! @Vigyázzatok, hogy a városból semmit se zsákmányoljatok magatoknak! Ezekből az átok alatt lévő dolgokból semmit ne vegyetek el, mert akkor Izráel tábora is átkozott lesz, és nagy bajt hoztok rá! Az ezüstből, aranyból, bronzból és vasból készült tárgyak az Örökkévalónak vannak szentelve. Ezeket ne pusztítsátok el, hanem vigyétek az Örökkévaló kincstárába. @Most kiáltsatok teljes erővel, mert az Örökkévaló nektek adta a várost!” Akkor a papok megfújták a sófárokat. Mikor ezt a nép meghallotta, az egész sereg egyetlen hatalmas kiáltásban tört ki, és ekkor Jerikó falai leomlottak. @Az izráeli harcosok rohamra indultak a város ellen, és elfoglalták azt. Mindenki egyenesen berohant a városba.";
        }
        else if (versname == "Josh-12-1-Josh-12-5")
        {
          verstext = "Izráel népe ezt a két királyt győzte le a Jordántól keletre: Szihónt, az emóriak királyát és Ógot, Básán királyát. Országaikat elfoglalták, és birtokba vették a Jordántól keletre fekvő egész síkságot az Arnón-pataktól egészen a Hermón-hegységig. @Szihón, az emóriak királya Hesbón városában uralkodott, és országa az Arnón völgye melletti Aróér városától a Jabbók-patakig terjedt, amely egyúttal az ammoniak országának a határa is volt. @Hozzá tartozott még a Jordántól keletre fekvő terület a Kinneret-tó és a Holt-tenger között, valamint a Holt-tengertől keletre fekvő vidék Bét-Jesimótig és a Piszgá-hegy lábáig. Szihón egykori országa Gileád területének déli részén terült el. @Óg király, aki a refáiak nemzetségéhez tartozott, Básán fölött uralkodott, székhelyét pedig Astárótban és Edreiben tartotta. @Országa magában foglalta északon a Hermón-hegységet, keleten Szalkát, egészen a gesúriak és a maakáiak területének határáig, délen pedig Szihón országával volt határos. Óg egykori országa Gileád területének északi felét foglalta el.";
        }
        else if (versname == "1Kgs-7-40-1Kgs-7-45")
        {
          verstext = "Ezen kívül Hírám készített még bronzból üstöket, kis lapátokat és edényeket is. Ezzel befejezte azokat a munkákat, amelyeknek elvégzésével őt Salamon király megbízta. @Ezeket a bronztárgyakat készítette Hírám az Örökkévaló Temploma számára: 2 nagy oszlop, 2 liliom alakú oszlopfő, 2 háló, amely az oszlopfőket borította, @400 gránátalma formájú dísz, amelyek két sorban a hálókon függtek, 10 mosdómedence, 10 állvány a mosdómedencék számára, @1 nagy medence, 12 bika-szobor, amelyek a medencét tartották, @továbbá számos üst, kisebb lapát és edény a Templomnál végzendő papi szolgálathoz. @Hírám mindezeket annak megfelelően készítette el fényesre csiszolt bronzból, ahogyan azt Salamon király megrendelte tőle.";
        }
        else if (versname == "1Chr-4-34-1Chr-4-38")
        {
          verstext = "Családfőik a következők voltak: Mesóbáb, Jamélek, Jósá (Amacjá fia), @Jóel, Jéhú (aki Josibjá fia, aki Szerájá fia, aki Asziél fia volt), @azután Eljóénaj, Jaakóbá, Jesóhájá, Aszájá, Adíél, Jeszímiél, @Benája és Zizá (aki Sifi fia, aki Allón fia, aki Jedájá fia, aki Simrí fia, aki Semájá fia volt). @Ezeknek a családjai igen megszaporodtak,";
        }
        else if (versname == "Ezek-48-1-Ezek-48-7")
        {
          verstext = "„Az északi határ a Földközi-tengertől Hetlonon keresztül, Hacar-Énónig húzódik. @Ez egyúttal a Damaszkusz és Hamát területét elválasztó vonal. @A törzsek számára kijelölt területek az ország keleti és nyugati határa között húzódó sávok, @amelyeket kelet-nyugat irányú belső határok választanak el egymástól. @Északról dél felé haladva ez a törzsek területeinek sorrendje: @Dán, Ásér, Naftáli, Manassé, @Efraim, Rúben és Júda.";
        }
        else if (versname == "Ezek-48-23-Ezek-48-27")
        {
          verstext = "A többi törzs az Örökkévalónak szentelt területtől délre kapja meg a saját területét, hasonlóan a többi törzshöz. @Ezek a területek is a keleti országhatártól a nyugatiig nyúlnak. @Déli irányban ebben a sorrendben követik egymást: @Benjámin, Simeon, Issakár, @Zebulon és Gád.";
        }
        else if (versname == "Ezek-48-30-Ezek-48-34")
        {
          verstext = "„Ezek a város kapui, amelyeket Izráel törzseiről neveznek el. A város mind a négy oldala 4 500 könyök hosszúságú, és mindegyik oldalán 3-3 kapu nyílik. @Az északi oldalon Rúben, Júda és Lévi kapui, @a keleti oldalon József, Benjámin és Dán, @a déli oldalon Simeon, Issakár és Zebulon, @a nyugati oldalon Gád, Ásér és Naftáli kapui nyílnak.";
        }
        else
        {
          // nem volt explicit pont-csere a konkrét rekordokra - akkor mégsem lehetséges pontosan feldarabolni

          return verstext.Replace('@', (pipechar));
        }

        // de ha mégis volt, akkor utána lefut a standard spec.karakteres szétbontás is.
        warnings += string.Format("{1}", Environment.NewLine, "WARNING_INSERTPIPES darab=" + darab);
        // Only the second format argument is used, so the warning is added without a line break;
        // InsertPipes4 with darab above 4 just turns each "@" into the separator.
        return (InsertPipes4(verstext, darab, pipechar));
      }
      else
      {
        // Two to four verses get split points chosen by InsertPipes4; one verse comes back
        // unchanged.
        return (InsertPipes4(verstext, darab, pipechar));
      }
    }

    /// <summary>
    /// A space at index p in the text and its score; a higher score makes a better split point.
    /// </summary>
    private struct SplitOpportunity
    {
      public int p, value;
      public SplitOpportunity(int p1, int value1)
      {
        p = p1;
        value = value1;
      }
      public override string ToString()
      {
        return "(" + p + "," + value + ")";
      }
    }
    /// <summary>
    /// One candidate split: indexes into the opportunity list for up to three cuts, and the total
    /// score.
    /// </summary>
    private struct SplitChoice
    {
      public int i, j, k, value;
      public SplitChoice(int i1, int j1, int k1, int value1)
      {
        i = i1;
        j = j1;
        k = k1;
        value = value1;
      }
      public override string ToString()
      {
        return string.Format("({0},{1},{2},{3})", i, j, k, value);
      }

    }

    /// <summary>
    /// Orders choices by score, lowest first, so the best one ends up last after sorting.
    /// </summary>
    class SplitChoiceComparer : Comparer<SplitChoice>
    {
      public override int Compare(SplitChoice x, SplitChoice y)
      {
        return (x.value - y.value);
      }
    }

    /// <summary>
    /// Inserts darab - 1 separators into s, for darab from 2 to 4, at the spaces whose scores are
    /// best. darabhossz is the ideal piece length; each space gets a bonus for a special character
    /// on either side, a smaller one next to a comma, and each candidate set of cuts loses the
    /// distance of every piece length from the ideal.
    /// </summary>
    string InsertPipes4(string s, int darab, char pipechar)
    {
      // More than four pieces are not scored: each "@" simply becomes the separator.
      if (darab > 4)
      {
        return s.Replace('@', (pipechar));
      }
      else if (darab == 1)
      {
        return (s);
      }
      else if (darab < 1 || darab > 4)
      {
        throw new Exception("darab=" + darab);
      }
      List<SplitOpportunity> split_opportunities = new List<SplitOpportunity>();
      // Example: a 120-character text in 3 pieces gives darabhossz 40, so a special-character
      // neighbour adds 12 and a comma neighbour adds 12 - 4 = 8.
      int darabhossz = s.Length / darab;

      // spec karakterek után jó érez el pipe-olni
      string s_e = @",.?!:;„”‘’»«@";

      string pipestring = pipechar.ToString();
      if (s_e.Contains(pipestring)) throw new Exception("pipechar benne van a spec karakterekben!");
      // Only spaces with a character on both sides qualify; a text with no such space leaves the
      // list empty and ends in the exception below.
      for (int i = 1; i < s.Length - 1; i++)
      {
        if (s[i] != ' ') continue;
        int value = 0;
        if (s_e.Contains(s[i + 1].ToString()))
        {
          value += (int)(0.3 * darabhossz);
        }
        if (s_e.Contains(s[i - 1].ToString()))
        {
          value += (int)(0.3 * darabhossz);
        }
        if (s[i + 1] == ',') value += (int)(-0.1 * darabhossz);
        if (s[i - 1] == ',') value += (int)(-0.1 * darabhossz);
        split_opportunities.Add(new SplitOpportunity(i, value));
      }
      int soc = split_opportunities.Count;

      //úgy csináljuk, hogy végigmegyünk N^3/2 lehetőségen, és a legjobbat adjuk vissza
      List<SplitChoice> f_lista = new List<SplitChoice>();
      // For darab 2 the jj and kk loops stop after their first turn with jj = kk = ii, giving one
      // choice per space; for darab 3 kk equals jj; only darab 4 tries every ii < jj < kk.
      for (int ii = 0; ii < soc; ii++)
      {
        for (int jj = (darab < 3) ? ii : ii + 1; jj < soc; jj++)
        {
          for (int kk = (darab < 4) ? jj : jj + 1; kk < soc; kk++)
          {
            // i<j<k ebben a sorrendben megvan
            int _value = 1000;
            // Scores start at 1000; when cuts coincide, the same opportunity's value is added more
            // than once, three times for darab 2.
            _value += split_opportunities[ii].value + split_opportunities[jj].value + split_opportunities[kk].value;
            // Piece lengths come from the cut positions; _b and _c count only when darab needs
            // them. Example for darab 2, length 80, a cut at 38 with value 12: 1000 + 36 - |38 -
            // 40| - |42 - 40| = 1032.
            int _a = split_opportunities[ii].p; //0..i-1
            int _b = split_opportunities[jj].p - split_opportunities[ii].p; //i..j-1
            int _c = split_opportunities[kk].p - split_opportunities[jj].p; //j..k-1
            int _d = s.Length - split_opportunities[kk].p; //k..length-1
            _value -= Math.Abs(_a - darabhossz);
            if (darab > 2) _value -= Math.Abs(_b - darabhossz);
            if (darab > 3) _value -= Math.Abs(_c - darabhossz);
            _value -= Math.Abs(_d - darabhossz);
            f_lista.Add(new SplitChoice(ii, jj, kk, _value));
            if (darab < 4) break;
          }
          if (darab < 3) break;
        }
      }
      // After sorting, the highest score is last; among equal scores the one chosen is not fixed,
      // as List.Sort is not stable.
      f_lista.Sort(new SplitChoiceComparer());
      if (f_lista.Count == 0) throw new Exception(string.Format("InsertPipes2(): Nincs feldarabolási lehetőség: darab: {0}\n\n s:\n{1}", darab, s));
      SplitChoice best = f_lista[f_lista.Count - 1];
      string ret = s;
      // Separators go in right after each chosen space, rightmost first so the earlier positions
      // stay valid; coinciding cuts are inserted once.
      ret = ret.Insert(split_opportunities[best.k].p + 1, pipestring);
      if (best.k != best.j) ret = ret.Insert(split_opportunities[best.j].p + 1, pipestring);
      if (best.j != best.i) ret = ret.Insert(split_opportunities[best.i].p + 1, pipestring);
      return ret;
    }

    private void bContinuosVersNames_Click(object sender, EventArgs e)
    {
      warnings = "";
      tWarning.Visible = false;
      // Every name must have exactly three parts, so this check expects a Bible whose joined
      // verses are already split; a joined name stops it with an exception.
      Bible b = new Bible(@".\ERV\a.bib", 0, "tmpbible");
      // The first record is never parsed; the second is compared with an assumed chapter 1 verse
      // 1.
      int lastchapter = 1;
      int lastvers = 1;
      // Starts at the second record and compares each one with the one before; a verse must follow
      // in the same chapter or be verse 1 of a new chapter or book.
      for (int i = 1; i < b.BR.Count; i++)
      {
        string[] tmp = b.BR[i].VersName.Split('-'); //GEN-14-22
        if (tmp.Length != 3) throw new Exception("versname nem 3");
        int chapter = int.Parse(tmp[1]);
        int vers = int.Parse(tmp[2]);
        bool bOK = false;
        // Example: Gen-1-31 then Gen-2-1 passes by the second rule; Gen-1-5 then Gen-1-7 is
        // reported with both names.
        if (lastchapter == chapter && lastvers == vers - 1) bOK = true;
        if ((lastchapter != chapter || tmp[0] != b.BR[i - 1].VersName.Split('-')[0]) && vers == 1) bOK = true;
        if (!bOK)
          warnings += string.Format("{0}{1}  ,  {2}{0}", Environment.NewLine, b.BR[i - 1].VersName, b.BR[i].VersName);

        // The step-4 label shows progress every 100 records.
        if (i % 100 == 0)
        {
          labelSplitJelzo.Text = i.ToString();
          labelSplitJelzo.Refresh();
        }
        lastchapter = chapter;
        lastvers = vers;
      }
      tWarning.Text = warnings;
      tWarning.Visible = true;
    }

    private void bRenameBooks_Click(object sender, EventArgs e)
    {
      warnings = "";
      tWarning.Visible = false;
      Bible b = new Bible(@".\ERV\a.bib", 0, "tmpbible");
      // Keys are the book names as they appear in the site's verse names; a name not in the table
      // makes the lookup throw and stops the step.
      Dictionary<string, string> konyvnev = new Dictionary<string, string>();
      konyvnev.Add("Gen", "1 Móz");
      konyvnev.Add("Exod", "2 Móz");
      konyvnev.Add("Lev", "3 Móz");
      konyvnev.Add("Num", "4 Móz");
      konyvnev.Add("Deut", "5 Móz");
      konyvnev.Add("Josh", "Józs");
      konyvnev.Add("Judg", "Bír");
      konyvnev.Add("Ruth", "Ruth");
      konyvnev.Add("1Sam", "1 Sám");
      konyvnev.Add("2Sam", "2 Sám");
      konyvnev.Add("1Kgs", "1 Kir");
      konyvnev.Add("2Kgs", "2 Kir");
      konyvnev.Add("1Chr", "1 Krón");
      konyvnev.Add("2Chr", "2 Krón");
      konyvnev.Add("Ezra", "Ezsdr");
      konyvnev.Add("Neh", "Neh");
      konyvnev.Add("Esth", "Eszt");
      konyvnev.Add("Job", "Jób");
      konyvnev.Add("Ps", "Zsolt");
      konyvnev.Add("Prov", "Péld");
      konyvnev.Add("Eccl", "Préd");
      konyvnev.Add("Song", "Én");
      konyvnev.Add("Isa", "Ézs");
      konyvnev.Add("Jer", "Jer");
      konyvnev.Add("Lam", "Jsir");
      konyvnev.Add("Ezek", "Ezék");
      konyvnev.Add("Dan", "Dán");
      konyvnev.Add("Hos", "Hós");
      konyvnev.Add("Joel", "Jóel");
      konyvnev.Add("Amos", "Ám");
      konyvnev.Add("Obad", "Abd");
      konyvnev.Add("Jonah", "Jón");
      konyvnev.Add("Mic", "Mik");
      konyvnev.Add("Nah", "Náh");
      konyvnev.Add("Hab", "Hab");
      konyvnev.Add("Zeph", "Sof");
      konyvnev.Add("Hag", "Agg");
      konyvnev.Add("Zech", "Zak");
      konyvnev.Add("Mal", "Mal");
      konyvnev.Add("Matt", "Mt");
      konyvnev.Add("Mark", "Mk");
      konyvnev.Add("Luke", "Lk");
      konyvnev.Add("John", "Jn");
      konyvnev.Add("Acts", "Apcsel");
      konyvnev.Add("Rom", "Róm");
      konyvnev.Add("1Cor", "1 Kor");
      konyvnev.Add("2Cor", "2 Kor");
      konyvnev.Add("Gal", "Gal");
      konyvnev.Add("Eph", "Ef");
      konyvnev.Add("Phil", "Fil");
      konyvnev.Add("Col", "Kol");
      konyvnev.Add("1Thess", "1 Thessz");
      konyvnev.Add("2Thess", "2 Thessz");
      konyvnev.Add("1Tim", "1 Tim");
      konyvnev.Add("2Tim", "2 Tim");
      konyvnev.Add("Titus", "Tit");
      konyvnev.Add("Phlm", "Filem");
      konyvnev.Add("Heb", "Zsid");
      konyvnev.Add("Jas", "Jak");
      konyvnev.Add("1Pet", "1 Pt");
      konyvnev.Add("2Pet", "2 Pt");
      konyvnev.Add("1John", "1 Jn");
      konyvnev.Add("2John", "2 Jn");
      konyvnev.Add("3John", "3 Jn");
      konyvnev.Add("Jude", "Júd");
      konyvnev.Add("Rev", "Jel");

      for (int i = 0; i < b.BR.Count; i++)
      {
        // Each book gets its Hungarian name from the table, with "Ezsdr" shortened to "Ezsd".
        b.BR[i].VersName1 = konyvnev[b.BR[i].VersName0 + b.BR[i].VersName1].Replace("Ezsdr", "Ezsd");
        b.BR[i].VersName0 = "";
      }
      // Nothing is added to warnings in this step, so the text box is shown empty.
      tWarning.Text = warnings;
      tWarning.Visible = true;
      b.Save(@".\ERV\aout.bib");
    }

    private void bConvertVersLinks_Click(object sender, EventArgs e)
    {
      warnings = "";
      tWarning.Visible = false;
      Bible b = new Bible(@".\ERV\a.bib", 0, "tmpbible");
      string[] full_bookname =
        {
          "Mózes 1. könyve",
          "Mózes 2. könyve",
          "Mózes 3. könyve",
          "Mózes 4. könyve",
          "Mózes 5. könyve",
          "Józsué könyve",
          "A birák könyve",
          "Ruth könyve",
          "Sámuel 1. könyve",
          "Sámuel 2. könyve",
          "A királyok 1. könyve",
          "A királyok 2. könyve",
          "A krónikák 1. könyve",
          "A krónikák 2. könyve",
          "Ezsdrás könyve",
          "Nehemiás könyve",
          "Eszter könyve",
          "Jób könyve",
          "A zsoltárok könyve",
          "A példabeszédek könyve",
          "A prédikátor könyve",
          "Énekek éneke könyve",
          "Ézsaiás próféta könyve",
          "Jeremiás próféta könyve",
          "Jeremiás siralmai",
          "Ezékiel próféta könyve",
          "Dániel próféta könyve",
          "Hóseás próféta könyve",
          "Jóel próféta könyve",
          "Ámos próféta könyve",
          "Abdiás próféta könyve",
          "Jónás próféta könyve",
          "Mikeás próféta könyve",
          "Náhum próféta könyve",
          "Habakuk próféta könyve",
          "Sofoniás próféta könyve",
          "Aggeus próféta könyve",
          "Zakariás próféta könyve",
          "Malakiás próféta könyve",
          "Máté evangéliuma",
          "Márk evangéliuma",
          "Lukács evangéliuma",
          "János evangéliuma",
          "Az Apostolok cselekedetei",
          "Pál levele a rómaiakhoz",
          "Pál 1. levele a korintusiakhoz",
          "Pál 2. levele a korintusiakhoz",
          "Pál levele a galatákhoz",
          "Pál levele a efezusiakhoz",
          "Pál levele a filippiekhez",
          "Pál levele a kolosséiakhoz",
          "Pál 1. levele a thesszalonikaiakhoz",
          "Pál 2. levele a thesszalonikaiakhoz",
          "Pál 1. levele Timóteushoz",
          "Pál 2. levele Timóteushoz",
          "Pál levele Titushoz",
          "Pál levele Filemonhoz",
          "A zsidókhoz írt levél",
          "Jakab levele",
          "Péter 1. levele",
          "Péter 2. levele",
          "János 1. levele",
          "János 2. levele",
          "János 3. levele",
          "Júdás levele",
          "A jelenések könyve"
        };
      // B is the position in full_bookname of the next title to hand out.
      int B = 0;
      for (int i = 0; i < b.BibleVersCount; i++)
      {
        // The first verse of chapter 1 starts a book, and the titles are given in table order, so
        // the count of such records must not be above the 66 names.
        if (b.BR[i].VersName2 == "1" && b.BR[i].VersName3 == "1")
        {
          // Each title given is also listed in the report.
          warnings += string.Format("{0}{1}", Environment.NewLine, full_bookname[B]);
          b.BR[i].BookTitle = full_bookname[B++];
        }
      }
      tWarning.Text = warnings;
      tWarning.Visible = true;
      // The result goes to aout.bib, leaving a.bib as read.
      b.Save(@".\ERV\aout.bib");
    }

    /// <summary>
    /// True when every character of s is a digit, '-' or ';'; an empty string also gives true,
    /// since the count and the length are both 0. Example: "12;-15" gives true, "12a" false.
    /// </summary>
    bool ContainsOnlyValidLinks(string s)
    {
      int c = 0;
      foreach (char ch in s)
      {
        foreach (char valid in validlinkchars)
        {
          if (ch == valid) { c++; break; }
        }
      }
      return c == s.Length;
    }

    const string validlinkchars = "0123456789-;";

    /// <summary>
    /// Turns a ';'-separated list of record indexes into verse names. A positive index starts a new
    /// entry after " ; ", and a negative one closes a range after "-" and is written through
    /// BibleRecord.GetVersNameDiff against the name before it. Example: "5;-9;12" gives name 5,
    /// "-", the diff of names 5 and 9, " ; ", name 12. A part that is not a number is copied as it
    /// stands with no separator; an index outside b.BR is copied after its separator.
    /// </summary>
    internal static string RenderBibleRecordLinksToReadableText(Bible b, string text)
    {
      string szoveg = "";
      string[] linkek = text.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
      string lastbooknev = "";
      foreach (string link in linkek)
      {
        try
        {
          int BRindex = int.Parse(link);
          if (szoveg != "")
          {
            if (BRindex >= 0)
              szoveg += " ; ";
            else
              szoveg += "-";
          }
          string vers = b.BR[Math.Abs(BRindex)].VersName;
          if (BRindex < 0)
          {
            vers = BibleRecord.GetVersNameDiff(lastbooknev, vers);
          }
          szoveg += vers;
          // lastbooknev holds the text just written, which for a range end is the diff result, not
          // the full name.
          lastbooknev = vers;
        }
        catch
        {
          szoveg += link;
        }
      }
      return szoveg;
    }

    private void bExportH3_Click(object sender, EventArgs e)
    {
      string[] files = Directory.GetFiles(@".\ERV");
      Array.Sort(files, StringComparer.Ordinal);
      int x = 1;
      tWarning.Visible = false;
      StringBuilder warningsb = new StringBuilder();
      // Outside a heading, each verse span met sets lastsubchapter to its name; after an <h3>, a
      // verse span found before </h3> is compared with that name and, if equal, reported as file,
      // name and the text up to the next tag, separated by tabs.
      string srch = "class=\"text ";
      string startpattern = "<h3>";
      string endpattern = "</h3>";
      // Declared outside the file loop, so the last name of one file carries into the next.
      string lastsubchapter = "";
      foreach (string filename in files)
      {
        if (Path.GetFileName(filename).StartsWith("b") && filename.EndsWith(".html"))
        {
          StreamReader sr = new StreamReader(filename);
          f = sr.ReadToEnd();
          sr.Close();
          pos = 0;
          try
          {
            while (true)
            {
              FindNext(startpattern, srch);
              if (lastfound == srch)
              {
                lastsubchapter = ReadUntil("\">");
                continue;
              }
              // When </h3> comes first, the loop starts over outside the heading.
              FindNext(srch, endpattern);
              if (lastfound != endpattern)
              {
                string sc = ReadUntil("\">");
                if (sc == lastsubchapter)
                {
                  string ver = ReadUntil("<");
                  warningsb.Append(filename); warningsb.Append("\t");
                  warningsb.Append(sc); warningsb.Append("    \t");
                  warningsb.Append(ver); warningsb.Append(Environment.NewLine);
                }
                lastsubchapter = sc;
                continue;
              }
            }
          }
          catch (Exception ex)
          {
            // Only a scan miss ends a file quietly; any other exception stops the whole export.
            if (ex.Message != "EOF") throw ex;
          }
          // Progress reuses the step-3 label.
          labelConvertJelzo.Text = filename + "  [" + x++ + "]";
          labelConvertJelzo.Refresh();
          Application.DoEvents();
        }
      }
      tWarning.Text = warningsb.ToString();
      tWarning.Visible = true;
    }
  }
}
