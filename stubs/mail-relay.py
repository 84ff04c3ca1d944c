#!/usr/bin/env python3
"""Stand-in for the maker's mail relay (https://mail-relay.example/), which SendMailService posts
each mail to as JSON (fromAddresses, toAddresses, subject, bodyText). It listens on localhost,
stores every mail it accepts as one JSON file (from, to, subject, body) in a folder, and answers
as a relay does: 200 with a message id, or 400 for a body that is not such a mail.

    python3 stubs/mail-relay.py [port] [folder]      (default 8025, ~/zenveto-mails)
"""
import json, os, sys, uuid
from http.server import BaseHTTPRequestHandler, HTTPServer

PORT = int(sys.argv[1]) if len(sys.argv) > 1 else 8025
FOLDER = sys.argv[2] if len(sys.argv) > 2 else os.path.expanduser("~/zenveto-mails")


class Relay(BaseHTTPRequestHandler):
    def do_POST(self):
        body = self.rfile.read(int(self.headers.get("Content-Length", 0)))
        try:
            mail = json.loads(body.decode("utf-8"))
            stored = {"from": mail["fromAddresses"], "to": list(mail["toAddresses"]),
                      "subject": mail["subject"], "body": mail["bodyText"]}
        except (ValueError, KeyError, TypeError):
            self.answer(400, {"error": "not a mail"})
            return
        message_id = str(uuid.uuid4())
        os.makedirs(FOLDER, exist_ok=True)
        with open(os.path.join(FOLDER, message_id + ".json"), "w", encoding="utf-8") as f:
            json.dump(stored, f, ensure_ascii=False, indent=1)
        self.answer(200, {"MessageId": message_id})

    def answer(self, status, content):
        data = json.dumps(content).encode("utf-8")
        self.send_response(status)
        self.send_header("Content-Type", "application/json")
        self.send_header("Content-Length", str(len(data)))
        self.end_headers()
        self.wfile.write(data)

    def log_message(self, *args):
        pass


if __name__ == "__main__":
    HTTPServer(("127.0.0.1", PORT), Relay).serve_forever()
