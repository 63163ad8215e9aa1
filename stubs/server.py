#!/usr/bin/env python3
"""Stand-in for the two servers that can't be had here, on 127.0.0.1 at the port given:

- the short-link service: create.php, forward.php and stats.php in its simple text format,
  and /<code>, which counts a visit and forwards to the long link. Short links read
  https://is.gd/<code>, as the program looks for that text in an ad.
- the program's ad server: POST /sendAd stores an ad, POST /deleteAd removes it, GET /ads lists
  what it holds as JSON.

Usage: python3 stubs/server.py 8080
"""
import html, json, sys, threading
from http.server import ThreadingHTTPServer, BaseHTTPRequestHandler
from urllib.parse import urlsplit, parse_qs

PREFIX = "https://is.gd/"
links = {}  # code -> {"url": long link, "stats": bool, "visits": int}
ads = {}    # (userName, adName) -> the fields posted to /sendAd
lock = threading.Lock()


class Handler(BaseHTTPRequestHandler):
    def answer(self, status, text, kind="text/plain", headers=()):
        body = text.encode("utf-8")
        self.send_response(status)
        self.send_header("Content-Type", kind + "; charset=utf-8")
        self.send_header("Content-Length", str(len(body)))
        for name, value in headers:
            self.send_header(name, value)
        self.end_headers()
        self.wfile.write(body)

    def do_GET(self):
        url = urlsplit(self.path)
        query = {k: v[0] for k, v in parse_qs(url.query).items()}
        with lock:
            if url.path == "/create.php":
                self.create(query)
            elif url.path == "/forward.php":
                link = links.get(query.get("shorturl", "").replace(PREFIX, ""))
                self.answer(200, link["url"]) if link else self.answer(400, "Error: short link not found")
            elif url.path == "/stats.php":
                self.stats(query.get("url", ""))
            elif url.path == "/ads":
                self.answer(200, json.dumps(list(ads.values()), ensure_ascii=False), "application/json")
            elif url.path.strip("/") in links:
                link = links[url.path.strip("/")]
                link["visits"] += 1
                self.answer(301, "", headers=[("Location", link["url"])])
            else:
                self.answer(404, "Error: not found")

    def create(self, query):
        long_url = query.get("url", "")
        code = query.get("shorturl") or format(len(links) + 1, "x").rjust(5, "0")
        if not long_url:
            self.answer(400, "Error: please enter a URL")
        elif code in links and links[code]["url"] != long_url:
            self.answer(400, "Error: the short link you chose is already taken")
        else:
            links.setdefault(code, {"url": long_url, "stats": query.get("logstats") == "1", "visits": 0})
            self.answer(200, PREFIX + code)

    def stats(self, code):
        link = links.get(code)
        if not link or not link["stats"]:
            self.answer(404, "Error: no statistics for this link")
            return
        self.answer(200, "<html><body><h1>%s%s</h1><p>%s</p><p>Visitas: %d</p></body></html>" % (
            PREFIX, html.escape(code), html.escape(link["url"]), link["visits"]), "text/html")

    def do_POST(self):
        length = int(self.headers.get("Content-Length", 0))
        fields = {k: v[0] for k, v in parse_qs(self.rfile.read(length).decode("utf-8"), keep_blank_values=True).items()}
        key = (fields.get("userName", ""), fields.get("adName", ""))
        with lock:
            if self.path == "/sendAd":
                ads[key] = fields
                self.answer(200, "OK")
            elif self.path == "/deleteAd":
                self.answer(200, "OK") if ads.pop(key, None) else self.answer(404, "Error: no such ad")
            else:
                self.answer(404, "Error: not found")

    def log_message(self, fmt, *args):
        sys.stderr.write("server.py: " + fmt % args + "\n")


if __name__ == "__main__":
    ThreadingHTTPServer(("127.0.0.1", int(sys.argv[1])), Handler).serve_forever()
