"""Stand-in for LeanCloud's REST storage API, which the program's backend uses and which cannot be
reached here. Python 3 standard library only; stores in memory, seeded from seed.json beside it.

    python3 stubs/leancloud/server.py PORT

GET  /1.1/date             the server's time
GET  /1.1/classes/<Class>  {"results": [...]}, that class's objects oldest first
POST /1.1/classes/<Class>  stores the posted object with objectId and createdAt; answers 201 with those
Requests without the X-LC-Id and X-LC-Key headers get 401.
"""
import json
import os
import sys
import threading
import uuid
from datetime import datetime, timezone
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer

lock = threading.Lock()
with open(os.path.join(os.path.dirname(os.path.abspath(__file__)), "seed.json"), encoding="utf-8") as f:
    store = json.load(f)


def now():
    return datetime.now(timezone.utc).strftime("%Y-%m-%dT%H:%M:%S.%f")[:-3] + "Z"


class Handler(BaseHTTPRequestHandler):
    def answer(self, status, body):
        data = json.dumps(body, ensure_ascii=False).encode("utf-8")
        self.send_response(status)
        self.send_header("Content-Type", "application/json; charset=utf-8")
        self.send_header("Content-Length", str(len(data)))
        self.end_headers()
        self.wfile.write(data)

    def route(self):
        """The class name for /1.1/classes/<Class>, "" for /1.1/date; None after an error answer."""
        if not (self.headers.get("X-LC-Id") and self.headers.get("X-LC-Key")):
            self.answer(401, {"code": 401, "error": "Unauthorized."})
            return None
        path = self.path.split("?")[0].rstrip("/")
        if path == "/1.1/date" and self.command == "GET":
            return ""
        parts = path.split("/")
        if len(parts) == 4 and parts[1:3] == ["1.1", "classes"] and parts[3]:
            return parts[3]
        self.answer(404, {"code": 404, "error": "Not found."})
        return None

    def do_GET(self):
        name = self.route()
        if name == "":
            self.answer(200, {"__type": "Date", "iso": now()})
        elif name:
            with lock:
                results = list(store.get(name, []))
            self.answer(200, {"results": results})

    def do_POST(self):
        name = self.route()
        if name == "":
            self.answer(404, {"code": 404, "error": "Not found."})
        if not name:
            return
        try:
            obj = json.loads(self.rfile.read(int(self.headers.get("Content-Length", 0))) or b"null")
        except ValueError:
            obj = None
        if not isinstance(obj, dict):
            self.answer(400, {"code": 107, "error": "Malformed json object."})
            return
        created = {"objectId": uuid.uuid4().hex[:24], "createdAt": now()}
        obj.update(created)
        obj["updatedAt"] = created["createdAt"]
        with lock:
            store.setdefault(name, []).append(obj)
        self.answer(201, created)


if __name__ == "__main__":
    ThreadingHTTPServer(("127.0.0.1", int(sys.argv[1])), Handler).serve_forever()
