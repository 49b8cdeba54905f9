#!/usr/bin/env python3
"""Stand-in for the Bible web site that step 1 of the web edition converter
(FormEgyszeruTeljesBibliaConverter) downloads from.

It serves, on 127.0.0.1, the chapters of a .bib edition given on its command line as pages in
the layout that the converter's steps 2, 3 and 8 read, and, at any other address, the edition's
index page, which the user saves as ERV\\aindex.htm. The converter asks for the site's own
address; http_proxy (or a proxy set in the program) brings those requests here, with the whole
address in the request line.

    python3 stubs/erv_site.py EDITION.bib [PORT]

A verse's name on the site is its .bib book number and book joined, chapter and verse, with
dashes: "Gen-1-1", "1Kgs-7-40"; a joined verse keeps its whole name ("Lev-11-13-Lev-11-19").
The verse's id is its line number in the edition, from 1. Sub-chapters become headings,
'@' in a verse text starts another text span of the verse, and comments ('@' between several)
become footnotes.
"""
import sys
import urllib.parse
from http.server import BaseHTTPRequestHandler, HTTPServer

# The site shows the first verse of these one-chapter books with a verse number, not a chapter
# number.
ONE_CHAPTER_BOOKS = {"Obad", "Phlm", "2John", "3John", "Jude"}


def read_edition(path):
    """Returns the books in order, each with its chapters in order, and the verses of each
    chapter as (id, book, chapter, verse, subchapter, text, comments)."""
    books = []
    chapters = {}
    with open(path, encoding="utf-8-sig") as f:
        lines = f.read().split("\n")[1:]
    for n, line in enumerate(lines):
        if line.startswith("Hash"):
            break
        fields = line.split("|")
        if len(fields) != 7:
            continue
        number, book, chapter, verse = (fields[2].split(".", 3) + ["", "", "", ""])[:4]
        book = number + book
        if not books or books[-1][0] != book:
            books.append((book, []))
        if chapter not in books[-1][1]:
            books[-1][1].append(chapter)
        chapters.setdefault((book, chapter), []).append((n + 1, book, chapter, verse, fields[3], fields[4], fields[5]))
    return books, chapters


def index_page(books):
    rows = []
    for book, book_chapters in books:
        links = " ".join('<a href="/passage/?search=%s+%s&amp;version=ERV-HU">%s</a>' % (book, c, c) for c in book_chapters)
        rows.append('<tr><td style="white-space: nowrap;">%s</td><td>%s</td></tr>' % (book, links))
    return "<html><body><table>\n%s\n</table></body></html>\n" % "\n".join(rows)


def chapter_page(book, chapter, verses):
    out = ['<html><head><meta charset="utf-8"></head><body>',
           '<div class="passage-parallel-button">Add parallel</div>',
           "<h3>%s %s</h3>" % (book, chapter)]
    notes = []
    for k, (vid, b, c, verse, subchapter, text, comments) in enumerate(verses):
        name = "%s-%s-%s" % (b, c, verse)
        span = '<span id="hu-ERV-HU-%d" class="text %s">' % (vid, name)
        if subchapter:
            out.append("<h3>%s%s</span></h3>" % (span, subchapter))
        if k > 0 or (book in ONE_CHAPTER_BOOKS and c == "1"):
            number = '<sup class="versenum">%s </sup>' % verse.split("-")[0]
        else:
            number = '<span class="chapternum">%s </span>' % c
        parts = text.split("@")
        marks = "".join('<sup class="footnote">[%s]</sup>' % chr(97 + i) for i in range(len(comments.split("@")))) if comments else ""
        out.append("<p>" + span + number + parts[0] + marks + "</span>"
                   + "".join('<span class="text %s">%s</span>' % (name, p) for p in parts[1:]) + "</p>")
        if comments:
            notes += ['<li><a href="#hu-ERV-HU-%d" title="Go to %s">%s</a> %s</li>' % (vid, name, name, note) for note in comments.split("@")]
    out.append('<div class="footnotes"><ol>%s</ol></div>' % "".join(notes))
    out.append('<div class="passage-scroller"></div></body></html>')
    return "\n".join(out) + "\n"


def main():
    books, chapters = read_edition(sys.argv[1])
    port = int(sys.argv[2]) if len(sys.argv) > 2 else 8932

    class Handler(BaseHTTPRequestHandler):
        def do_GET(self):
            url = urllib.parse.urlsplit(self.path)
            search = urllib.parse.parse_qs(url.query).get("search", [""])[0]
            if url.path.endswith("/passage/") and " " in search:
                book, chapter = search.rsplit(" ", 1)
                if (book, chapter) not in chapters:
                    self.send_error(404)
                    return
                body = chapter_page(book, chapter, chapters[(book, chapter)])
            else:
                body = index_page(books)
            data = body.encode("utf-8")
            self.send_response(200)
            self.send_header("Content-Type", "text/html; charset=utf-8")
            self.send_header("Content-Length", str(len(data)))
            self.end_headers()
            self.wfile.write(data)

        def log_message(self, format, *args):
            pass

    HTTPServer(("127.0.0.1", port), Handler).serve_forever()


if __name__ == "__main__":
    main()
