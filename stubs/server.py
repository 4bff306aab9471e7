#!/usr/bin/env python3
"""Plain stand-in for the EVE API, eve-central and the EVE-MEEP update server, for local runs and tests.

It is not those services: it answers from the sample files beside it and holds no logic beyond
picking the file and the page, except eve-central's averages.

    python3 stubs/server.py [--port 8099]      (binds 127.0.0.1 only)

EVE API (POST with form fields in the body, or GET with a query; field names are read case-insensitively):
  /eve/skilltree.xml.aspx, /eve/RefTypes.xml.aspx   003_source/Resources/SkillInfo.xml, RefTypes.xml
  /eve/ConquerableStationList.xml.aspx              eveapi/eve/ConquerableStationList.xml
  /account/Characters.xml.aspx                      eveapi/account/Characters.xml
  /char/<Call>.xml.aspx                             eveapi/char/<characterID>/<Call>.xml
  /corp/<Call>.xml.aspx                             eveapi/corp/<Call>.xml (IndustryJobs, AssetList, MarketOrders)
  The eve/ calls need no key. The others need the userID and apiKey of eveapi/account.txt, or they get the
  API's error 203 (with HTTP 200); char/ and corp/ also need one of the account's characterIDs (else error 105).
  WalletTransactions and WalletJournal answer at most 1000 rows, highest transactionID/refID first, and only
  those below beforeTransID/beforeRefID when that field is given. A sample rowset with repeatTo="N" stands for
  N rows: its rows in turn, with ids counting down from its highest (so that the paging has two pages).
eve-central: GET /home/marketstat_xml.html?typeid=T&regionlimit=R answers the volume-weighted average buy and
  sell prices of the matching rows of market_orders.csv; a side with no matching order answers 0.00, and
  without regionlimit every region counts.
Update server: GET /updates/<path> serves updates/<path>.
Anything else: 404. Each request is logged to stderr.
"""
import argparse
import csv
import os
import sys
import xml.etree.ElementTree as ET
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from urllib.parse import parse_qsl, unquote, urlsplit

HERE = os.path.dirname(os.path.abspath(__file__))
API = os.path.join(HERE, "eveapi")
RESOURCES = os.path.join(HERE, "..", "003_source", "Resources")
UPDATES = os.path.join(HERE, "updates")
EVE_FILES = {
    "skilltree": os.path.join(RESOURCES, "SkillInfo.xml"),
    "RefTypes": os.path.join(RESOURCES, "RefTypes.xml"),
    "ConquerableStationList": os.path.join(API, "eve", "ConquerableStationList.xml"),
}
CHAR_CALLS = {"CharacterSheet", "WalletTransactions", "WalletJournal", "IndustryJobs", "AssetList", "MarketOrders"}
CORP_CALLS = {"IndustryJobs", "AssetList", "MarketOrders"}
PAGED = {"WalletTransactions": ("transactionID", "beforeTransID"), "WalletJournal": ("refID", "beforeRefID")}
PAGE_SIZE = 1000
XML_DECL = '<?xml version="1.0" encoding="utf-8"?>\n'
ERROR = (XML_DECL + '<eveapi version="2">\n  <currentTime>2026-12-10 12:00:00</currentTime>\n'
         '  <error code="{0}">{1}</error>\n  <cachedUntil>2026-12-10 13:00:00</cachedUntil>\n</eveapi>\n')


def account():
    """The one account: (userID, apiKey) from eveapi/account.txt."""
    values = {}
    with open(os.path.join(API, "account.txt")) as f:
        for line in f:
            if "=" in line and not line.startswith("#"):
                key, value = line.split("=", 1)
                values[key.strip()] = value.strip()
    return values["userID"], values["apiKey"]


def page(path, id_attr, before):
    """At most PAGE_SIZE rows of the file, highest id first, only ids below `before` when given."""
    root = ET.parse(path).getroot()
    rowset = root.find("result/rowset")
    rows = sorted(rowset, key=lambda row: int(row.get(id_attr)), reverse=True)
    for row in rows:
        rowset.remove(row)
    repeat = int(rowset.attrib.pop("repeatTo", 0))
    if repeat:
        top = int(rows[0].get(id_attr))
        rows = [ET.Element("row", dict(rows[k % len(rows)].attrib)) for k in range(repeat)]
        for k, row in enumerate(rows):
            row.set(id_attr, str(top - k))
    if before:
        rows = [row for row in rows if int(row.get(id_attr)) < before]
    rows = rows[:PAGE_SIZE]
    for row in rows:
        row.tail = "\n      "
    if rows:
        rows[-1].tail = "\n    "
        rowset.text = "\n      "
    rowset.extend(rows)
    return XML_DECL + ET.tostring(root, encoding="unicode") + "\n"


def eve_api(section, call, fields):
    """(status, body) of one EVE API call."""
    if section == "eve":
        path = EVE_FILES.get(call)
        return (200, open(path, encoding="utf-8").read()) if path else (404, None)
    if not ((section == "account" and call == "Characters") or (section == "char" and call in CHAR_CALLS)
            or (section == "corp" and call in CORP_CALLS)):
        return 404, None
    user_id, api_key = account()
    if fields.get("userid") != user_id or fields.get("apikey") != api_key:
        return 200, ERROR.format(203, "Authentication failure.")
    if section == "account":
        return 200, open(os.path.join(API, "account", "Characters.xml"), encoding="utf-8").read()
    char_id = fields.get("characterid", "")
    if not char_id.isdigit() or not os.path.isdir(os.path.join(API, "char", char_id)):
        return 200, ERROR.format(105, "Invalid characterID.")
    folder = os.path.join(API, "char", char_id) if section == "char" else os.path.join(API, "corp")
    path = os.path.join(folder, call + ".xml")
    if call not in PAGED:
        return 200, open(path, encoding="utf-8").read()
    id_attr, before_field = PAGED[call]
    before = fields.get(before_field.lower(), "")
    if before and not before.isdigit():
        return 200, ERROR.format(121, "Invalid %s provided." % before_field)
    return 200, page(path, id_attr, int(before) if before else None)


def market_stat(fields):
    """eve-central's marketstat_xml: volume-weighted average buy and sell prices."""
    sums = {"buy": [0.0, 0.0], "sell": [0.0, 0.0]}
    region = fields.get("regionlimit")
    with open(os.path.join(HERE, "market_orders.csv"), newline="") as f:
        for row in csv.DictReader(f):
            if row["typeID"] == fields.get("typeid") and (not region or row["regionID"] == region):
                volume = float(row["volume"])
                sums[row["side"]][0] += float(row["price"]) * volume
                sums[row["side"]][1] += volume
    buy, sell = (s[0] / s[1] if s[1] else 0.0 for s in (sums["buy"], sums["sell"]))
    return (XML_DECL + "<market_stat><avg_buy_price>%.2f</avg_buy_price><avg_sell_price>%.2f</avg_sell_price></market_stat>\n"
            % (buy, sell))


class Handler(BaseHTTPRequestHandler):
    protocol_version = "HTTP/1.1"  # answers "Expect: 100-continue" as the program's HTTP client expects

    def do_GET(self):
        self.answer(b"")

    def do_POST(self):
        self.answer(self.rfile.read(int(self.headers.get("Content-Length") or 0)))

    def answer(self, body):
        url = urlsplit(self.path)
        fields = {k.lower(): v for k, v in parse_qsl(url.query, keep_blank_values=True)}
        fields.update({k.lower(): v for k, v in parse_qsl(body.decode("latin-1"), keep_blank_values=True)})
        parts = unquote(url.path).strip("/").split("/")
        status, content, ctype = 404, None, "text/xml; charset=utf-8"
        if len(parts) == 2 and parts[1].endswith(".xml.aspx"):
            status, content = eve_api(parts[0], parts[1][:-len(".xml.aspx")], fields)
        elif parts == ["home", "marketstat_xml.html"] and self.command == "GET":
            status, content = 200, market_stat(fields)
        elif parts[0] == "updates" and len(parts) > 1 and self.command == "GET":
            path = os.path.realpath(os.path.join(UPDATES, *parts[1:]))
            if path.startswith(os.path.realpath(UPDATES) + os.sep) and os.path.isfile(path):
                status, content = 200, open(path, "rb").read()
                ctype = {".xml": "text/xml", ".txt": "text/plain"}.get(os.path.splitext(path)[1], "application/octet-stream")
        if status != 200:
            self.send_error(status)
            return
        data = content if isinstance(content, bytes) else content.encode("utf-8")
        self.send_response(200)
        self.send_header("Content-Type", ctype)
        self.send_header("Content-Length", str(len(data)))
        self.end_headers()
        self.wfile.write(data)

    def log_request(self, code="-", size="-"):
        sys.stderr.write("%s %s -> %s\n" % (self.command, self.path, code))

    def log_message(self, format, *args):
        pass


def main():
    parser = argparse.ArgumentParser(description="Plain stand-in for the EVE API, eve-central and the update server.")
    parser.add_argument("--port", type=int, default=8099)
    args = parser.parse_args()
    server = ThreadingHTTPServer(("127.0.0.1", args.port), Handler)
    sys.stderr.write("EVE-MEEP stand-in on http://127.0.0.1:%d/\n" % args.port)
    try:
        server.serve_forever()
    except KeyboardInterrupt:
        pass


if __name__ == "__main__":
    main()
