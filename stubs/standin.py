#!/usr/bin/env python3
"""STAND-IN, not the real services: a small local HTTP server that answers, as a proxy would,
the search engines' hosts (Bing, Google, Yahoo, Ask and their country hosts) and the update
site www.sitoautore.example. The program reaches it through http_proxy=http://127.0.0.1:PORT.

Search results are computed from corpus.txt (lines: language, R for a result or S for a
sponsored link, site, title): the entries whose site and title hold every word of the query,
in file order, ten a page, in the markup that each engine class's tags describe. A language
parameter keeps only the entries in that language: lr=lang_xx names it, the other engines'
parameters take it from the host's country
(a host without one, www.bing.com, filters nothing).

Usage: python3 stubs/standin.py [PORT [DELAY]]   (default 8080; DELAY: seconds to wait before
each result page, like a slow network, to watch the progress bar or cancel a search)
"""
import os, sys, time
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from urllib.parse import urlsplit, parse_qs

HERE = os.path.dirname(os.path.abspath(__file__))
UPDATE_HOST = "www.sitoautore.example"
COUNTRY_LANGUAGE = {"it": "it", "uk": "en", "fr": "fr", "de": "de", "es": "es", "ar": "es", "br": "pt", "ca": "en"}
LANGUAGE_FLAGS = ("filt", "vl", "dm")

# engine: key parameter, page of a page parameter, results start, result, results end, sponsored link
ENGINES = {
    "bing": ("q", lambda q: (int(q.get("first", ["1"])[0]) - 1) // 10,
             '<div id="results"><ul>', '<li><h3>{title}</h3><cite>{site}</cite></li>',
             '</ul></div><div class="sb_pag">', '<li class="sa"><cite>{site}</cite></li>'),
    "google": ("q", lambda q: int(q.get("start", ["0"])[0]) // 10,
               '<div id="ires"><ol>', '<li class="g"><h3>{title}</h3><cite>{site}</cite></li>',
               '</ol></div><div id="foot">', '<li class="ads"><cite>{site}</cite></li>'),
    "yahoo": ("p", lambda q: (int(q.get("b", ["1"])[0]) - 1) // 10,
              '<div id="web"><ol>', '<li><h3>{title}</h3><span class="url">{site}</span></li>',
              '</ol></div><div id="pg">', '<li><em class="ad">{site}</em></li>'),
    "ask": ("q", lambda q: int(q.get("page", ["1"])[0]) - 1,
            '<div id="teoma-results">', '<div class="wr"><h3>{title}</h3><span class="url">{site}</span></div>',
            '</div><div id="paging">', '<div class="spl"><span class="sl">{site}</span></div>'),
}


def load_corpus():
    with open(os.path.join(HERE, "corpus.txt"), encoding="utf-8") as f:
        return [line.rstrip("\n").split("\t") for line in f if line.strip() and not line.startswith("#")]


def language_of(host, query):
    for value in query.get("lr", []):
        if value.startswith("lang_"):
            return value[5:]
    if any(flag in query for flag in LANGUAGE_FLAGS):
        for label in host.split("."):
            if label in COUNTRY_LANGUAGE:
                return COUNTRY_LANGUAGE[label]
    return None


def result_page(engine, host, query):
    key, page_of, start, item, end, sponsor = ENGINES[engine]
    words = " ".join(query.get(key, [""])).lower().split()
    language = language_of(host, query)
    found = [e for e in load_corpus()
             if all(w in (e[2] + " " + e[3]).lower() for w in words) and language in (None, e[0])]
    results = [e for e in found if e[1] == "R"]
    page = page_of(query)
    shown = results[page * 10:page * 10 + 10]
    ads = "".join(sponsor.format(site=e[2]) for e in found if e[1] == "S")
    body = ('<div id="top"><span class="logo">' + engine + '</span></div>' +
            '<div id="ads"><ul>' + ads + '</ul></div>' + start +
            "".join(item.format(site=e[2], title=e[3]) for e in shown) + end + str(page + 1) + "</div>")
    return "<html><body>" + body + "</body></html>"


class StandIn(BaseHTTPRequestHandler):
    def do_GET(self):
        url = urlsplit(self.path)
        host = (url.hostname or self.headers.get("Host", "")).split(":")[0].lower()
        query = parse_qs(url.query)
        status, body, kind = 404, b"not found", "text/plain"
        if host == UPDATE_HOST and url.path.endswith("/ultima_versione_site_seeker.txt"):
            with open(os.path.join(HERE, "update", "ultima_versione_site_seeker.txt"), "rb") as f:
                status, body = 200, f.read().strip()
        elif host == UPDATE_HOST and url.path.endswith("/download.php"):
            name = os.path.join(HERE, "update", "releases", os.path.basename(query.get("f", [""])[0]))
            if os.path.isfile(name):
                with open(name, "rb") as f:
                    status, body, kind = 200, f.read(), "application/zip"
        else:
            engine = next((e for e in ENGINES if e in host), None)
            if engine:
                time.sleep(DELAY)
                status, body, kind = 200, result_page(engine, host, query).encode("utf-8"), "text/html; charset=utf-8"
        self.send_response(status)
        self.send_header("Content-Type", kind)
        self.send_header("Content-Length", str(len(body)))
        self.end_headers()
        self.wfile.write(body)


if __name__ == "__main__":
    port = int(sys.argv[1]) if len(sys.argv) > 1 else 8080
    DELAY = float(sys.argv[2]) if len(sys.argv) > 2 else 0
    print("stand-in listening on 127.0.0.1:%d" % port, flush=True)
    ThreadingHTTPServer(("127.0.0.1", port), StandIn).serve_forever()
