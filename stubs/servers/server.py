#!/usr/bin/python3
# Stand-in for the web hosts that the programs call and this machine lacks: the directory sites
# www.pagesjaunes.fr and www.pagesblanches.fr (home page, results pages built from listings.csv,
# in the markup that DllPagesBlanches.dllpagesblanches2 and DllPagesJaunesFr.dllpagesjaunesfr2
# read), the licence servers request.example and licence.example (they always refuse), and
# JaltaTo's update server update.example (the files of the folder update/ beside this file:
# <product>/<Full|Eval>/xmlupdatefile.xml and the files it lists; 404 for a missing file).
# The programs reach it as their HTTP proxy, so the addresses in the code stay as they are:
#   python3 stubs/servers/server.py [--port 8080]
#   http_proxy=http://127.0.0.1:8080 mono ...
# It answers by the request's host (absolute-form request line of a proxy client, else Host header).
import argparse
import base64
import csv
import html
import math
import os
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from urllib.parse import parse_qs, unquote, urlencode, urlsplit

PER_PAGE = 5
LISTINGS = os.path.join(os.path.dirname(os.path.abspath(__file__)), "listings.csv")
UPDATE_DIR = os.path.join(os.path.dirname(os.path.abspath(__file__)), "update")

# The two directories: the results and next-page addresses are ones that Form1.IsPagesJaunesView
# (STR_CMD_FINDPAGESJAUNES) and Form1.IsPagesBlanchesView (TagPageBlanchesCriteres) recognize.
SITES = {
    "pj": {"title": "PagesJaunes", "what": "Quoi, qui ?",
           "search": "/trouverlesprofessionnels/rechercheClassique.do",
           "next": "/trouverlesprofessionnels/changerPage.do", "page": "numPage",
           "section": "containerMain sc"},
    "pb": {"title": "PagesBlanches", "what": "Nom",
           "search": "/pagesblanches/RecherchePagesBlanchesExpress.do",
           "next": "/pagesblanches/pfChangerPage.jsf", "page": "numeroPage",
           "section": "contentSectionMain"},
}


def load_listings():
    with open(LISTINGS, encoding="utf-8", newline="") as f:
        return list(csv.DictReader(f))


def esc(s):
    return html.escape(s, quote=True)


def page(title, body):
    return ("<!DOCTYPE html>\n<html><head><meta charset=\"utf-8\"><title>%s</title></head>\n"
            "<body>\n%s\n</body></html>\n" % (esc(title), body)).encode("utf-8")


def form(site, what="", where=""):
    s = SITES[site]
    return ("<form method=\"get\" action=\"%s\">\n<label>%s <input name=\"what\" value=\"%s\"></label>\n"
            "<label>Où ? <input name=\"where\" value=\"%s\"></label>\n<input type=\"submit\" value=\"Trouver\">\n</form>"
            % (s["search"], esc(s["what"]), esc(what), esc(where)))


def home(site, host):
    s = SITES[site]
    example = "http://%s%s?%s" % (host, s["search"], urlencode(
        {"what": "plombier" if site == "pj" else "martin", "where": "Paris"}))
    body = ("<h1>%s</h1>\n<p>Recherche : remplissez le formulaire, ou tapez dans la barre d'adresse l'adresse des résultats "
            "%s?what=QUOI&amp;where=OÙ (QUOI : nom%s ; OÙ : ville ou code postal ; vides : toutes les fiches), par exemple "
            "<a href=\"%s\">%s</a></p>\n%s"
            % (esc(s["title"]), esc("http://" + host + s["search"]),
               " ou activité" if site == "pj" else "", esc(example), esc(example), form(site)))
    if site == "pj":
        body += "\n<p><a href=\"http://%s/pagesblanches\">PagesBlanches</a></p>" % esc(host)
    return page(s["title"], body)


def card(n, e):
    tels = [("tél", e["phone"]), ("mobile", e["mobile"]), ("fax", e["fax"])]
    lis = "".join("<li class=\"hideTel\">%s : <strong>%s</strong></li>" % (k, esc(v)) for k, v in tels if v)
    extra = ""
    if e["email"]:
        extra += "<p class=\"N5_bloc_parution_mail\"><a href=\"mailto:%s\">%s</a></p>" % (esc(e["email"]), esc(e["email"]))
    if e["web"]:
        extra += "<p class=\"sitePro\"><a href=\"http://%s\">%s</a></p>" % (esc(e["web"]), esc(e["web"]))
    activity = "<p class=\"N4_bloc_parution_activites\">%s</p>" % esc(e["activity"]) if e["activity"] else ""
    return ("<li class=\"shadow visitCard\"><div class=\"visitCardContent\">\n"
            "<h2 class=\"titleMain\"><a><span>%s</span></a></h2>\n"
            "<div class=\"dataCard sc\">\n"
            "<div class=\"localisationBlock\"><p>%s<br>%s %s</p></div>\n"
            "<div class=\"contactBlock\"><ul><ul id=\"contactList%d\">%s</ul></ul></div>\n%s</div>\n%s"
            "</div></li>" % (esc(e["name"]), esc(e["street"]), esc(e["postcode"]), esc(e["town"]),
                             n, lis, extra, activity))


def results(site, host, query):
    s = SITES[site]
    what = query.get("what", [""])[0].strip()
    where = query.get("where", [""])[0].strip()
    try:
        num = int(query.get(s["page"], ["1"])[0])
    except ValueError:
        num = 1
    w, o = what.casefold(), where.casefold()
    found = [e for e in load_listings() if e["site"] == site
             and (w in e["name"].casefold() or w in e["activity"].casefold())
             and (o in e["town"].casefold() or o in e["postcode"].casefold())]
    last = max(1, math.ceil(len(found) / PER_PAGE))
    num = min(max(num, 1), last)

    def address(n):
        return "http://%s%s?%s" % (host, s["next"], urlencode({s["page"]: n, "what": what, "where": where}))

    shown = found[(num - 1) * PER_PAGE:num * PER_PAGE]
    cards = "\n".join(card((num - 1) * PER_PAGE + i + 1, e) for i, e in enumerate(shown))
    body = form(site, what, where) + "\n<div id=\"contentMain\"><div class=\"%s\">\n" % s["section"]
    body += "<p class=\"lrRes\">%d résultat(s) pour « %s » à « %s »</p>\n" % (len(found), esc(what), esc(where))
    if shown:
        body += "<ol class=\"lr\">\n%s\n</ol>\n" % cards
    body += "</div></div>\n"
    # Page gauge: the current page (span gaugeOn) and a link to the last page, then the next-page
    # link, whose data-pjlb carries the next address's path and query in Base64 (the parsers put
    # "http://" + the document's domain before it); on the last page the next link is disabled.
    body += ("<ul class=\"blockGauge sc\"><li>Page <span class=\"gaugeOn\">%d</span> sur "
             "<a href=\"%s\" title=\"Aller en page %d\">%d</a></li>" % (num, esc(address(last)), last, last))
    if num < last:
        nxt = address(num + 1)
        pjlb = '{"url":"#%s"}' % base64.b64encode(nxt[len("http://" + host):].encode("utf-8")).decode("ascii")
        body += ("<li class=\"linkNext\"><a href=\"%s\" data-pjlb=\"%s\" title=\"Aller en page suivante\">"
                 "Page suivante</a></li>" % (esc(nxt), esc(pjlb)))
    else:
        body += "<li class=\"linkNext\"><span>Page suivante</span></li>"
    body += "</ul>"
    return page("%s - %s %s" % (s["title"], what, where), body)


def directory(host, path, query):
    if path == "/" and host == "www.pagesblanches.fr" or path == "/pagesblanches":
        return 200, "text/html; charset=utf-8", home("pb", host)
    if path == "/":
        return 200, "text/html; charset=utf-8", home("pj", host)
    for site, s in SITES.items():
        if path in (s["search"], s["next"]):
            return 200, "text/html; charset=utf-8", results(site, host, query)
    return None


def refuse(host, path, query):
    # The licence check reads "//item" from the answer: an answer with no item finds no purchase.
    return 200, "text/xml; charset=utf-8", b"<?xml version=\"1.0\" encoding=\"utf-8\"?>\n<items></items>\n"


def update(host, path, query):
    # http://update.example/<product>/<Full|Eval>/<file>: a file of the update folder, never one outside it.
    root = os.path.realpath(UPDATE_DIR)
    name = os.path.realpath(os.path.join(root, unquote(path).lstrip("/")))
    if not name.startswith(root + os.sep) or not os.path.isfile(name):
        return None
    with open(name, "rb") as f:
        body = f.read()
    return 200, "text/xml; charset=utf-8" if name.endswith(".xml") else "application/octet-stream", body


# Host -> handler(host, path, query) returning (status, content type, body), or None for 404.
HOSTS = {
    "www.pagesjaunes.fr": directory,
    "www.pagesblanches.fr": directory,
    "request.example": refuse,
    "licence.example": refuse,
    "update.example": update,
}


class Handler(BaseHTTPRequestHandler):
    protocol_version = "HTTP/1.1"

    def do_GET(self):
        url = urlsplit(self.path)
        host = (url.hostname if url.scheme else (self.headers.get("Host") or "").rsplit(":", 1)[0]) or ""
        handler = HOSTS.get(host.lower())
        answer = handler(host.lower(), url.path or "/", parse_qs(url.query, keep_blank_values=True)) if handler else None
        status, ctype, body = answer or (404, "text/plain; charset=utf-8", b"Not found\n")
        self.send_response(status)
        self.send_header("Content-Type", ctype)
        self.send_header("Content-Length", str(len(body)))
        self.end_headers()
        self.wfile.write(body)


def main():
    parser = argparse.ArgumentParser(description="HTTP proxy stand-in for the hosts the programs call.")
    parser.add_argument("--port", type=int, default=8080)
    args = parser.parse_args()
    ThreadingHTTPServer(("127.0.0.1", args.port), Handler).serve_forever()


if __name__ == "__main__":
    main()
