#!/usr/bin/env python3
"""Stand-in for the two web services BiggerDigger downloads from, on 127.0.0.1 only:
WhatToMine's coins.json and OpenExchangeRates' api/latest.json.

Usage: servers.py [PORT] [DATA_FOLDER]   (defaults: 8765 and this file's folder)
The data folder holds coins.json ({"coins": {NAME: {...}, ...}}) and rates.json ({CURRENCY: RATE, ...});
both are read again at each request, so an edit shows at the program's next refresh."""
import json
import os
import sys
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from urllib.parse import parse_qs, urlsplit

PORT = int(sys.argv[1]) if len(sys.argv) > 1 else 8765
DATA = sys.argv[2] if len(sys.argv) > 2 else os.path.dirname(os.path.abspath(__file__))


def read(name):
    with open(os.path.join(DATA, name), encoding="utf-8") as f:
        return json.load(f)


class Handler(BaseHTTPRequestHandler):
    def do_GET(self):
        url = urlsplit(self.path)
        if url.path in ("/coins", "/coins.json"):
            # WhatToMine: compact JSON, most profitable first, as the page sorts for sort=Profitability24
            coins = read("coins.json")["coins"]
            ordered = sorted(coins.items(), key=lambda c: float(c[1]["btc_revenue24"]), reverse=True)
            self.answer(200, json.dumps({"coins": dict(ordered)}, separators=(",", ":")))
        elif url.path == "/api/latest.json":
            # OpenExchangeRates: refuses an empty app id, else pretty-prints one rate a line
            if not parse_qs(url.query).get("app_id", [""])[0].strip():
                self.answer(401, json.dumps({"error": True, "status": 401, "message": "invalid_app_id"}))
            else:
                self.answer(200, json.dumps({"base": "USD", "rates": read("rates.json")}, indent=2))
        else:
            self.answer(404, json.dumps({"error": True, "status": 404}))

    def answer(self, status, body):
        data = body.encode("utf-8")
        self.send_response(status)
        self.send_header("Content-Type", "application/json")
        self.send_header("Content-Length", str(len(data)))
        self.end_headers()
        self.wfile.write(data)

    def log_message(self, format, *args):
        pass


if __name__ == "__main__":
    ThreadingHTTPServer(("127.0.0.1", PORT), Handler).serve_forever()
