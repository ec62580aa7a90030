"""
Stand-in for orlydb.com, run as the HTTP proxy that http_proxy points at. Each GET (absolute URL in the
request line) is answered by searching releases.txt beside this file for the releases that hold every
word of q, as an HTML page in the shape that Form1.orlydb parses. Usage: orlydb.py PORT
"""
import html
import os
import sys
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from urllib.parse import parse_qs, urlsplit

DATA = os.path.join(os.path.dirname(os.path.abspath(__file__)), "releases.txt")


def releases():
    with open(DATA, encoding="utf-8") as data:
        for line in data:
            fields = line.split(None, 1)
            if fields:
                yield fields[0], fields[1].strip() if len(fields) > 1 else ""


def page(query):
    words = query.lower().split()
    rows = []
    for name, reason in releases():
        if words and all(word in name.lower() for word in words):
            nuke = ""
            if reason:
                nuke = ' <span class="nukeright"><span class="nuke">%s</span></span>' % html.escape(reason)
            rows.append('<div><span class="release">%s</span>%s</div>' % (html.escape(name), nuke))
    head = ('<html><head><title>ORLYDB - PRE database</title></head><body>\n'
            '<div id="header"><h1><a href="/">orlydb</a></h1> the pre database, searched by every word</div>\n'
            '<div id="search"><form action="/" method="get"><input type="text" name="q" /></form></div>\n')
    return head + '<div id="releases">\n%s\n</div></body></html>' % "\n".join(rows)


class Handler(BaseHTTPRequestHandler):
    def do_GET(self):
        query = parse_qs(urlsplit(self.path).query).get("q", [""])[0]
        body = page(query).encode("utf-8")
        self.send_response(200)
        self.send_header("Content-Type", "text/html; charset=utf-8")
        self.send_header("Content-Length", str(len(body)))
        self.end_headers()
        self.wfile.write(body)


if __name__ == "__main__":
    ThreadingHTTPServer(("127.0.0.1", int(sys.argv[1])), Handler).serve_forever()
