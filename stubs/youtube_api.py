#!/usr/bin/env python3
"""Stand-in for the retired YouTube data service (api2_rest), for runs and tests on this machine.

It answers the one method the saver calls, youtube.videos.list_by_tag, from catalogue.json beside
this file, in the XML that YouTubeAPI.GetListRecord reads. Any other method gets a fail response.
The saver reaches it as an HTTP proxy:  python3 stubs/youtube_api.py PORT, then run the saver with
http_proxy=http://127.0.0.1:PORT.
"""
import json
import os
import sys
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from urllib.parse import parse_qs, urlsplit
from xml.sax.saxutils import escape

CATALOGUE = os.path.join(os.path.dirname(os.path.abspath(__file__)), "catalogue.json")


def list_by_tag(tag):
    with open(CATALOGUE, encoding="utf-8") as f:
        videos = [v for v in json.load(f) if tag in v["tags"]]
    items = "".join(
        "<video><id>%s</id><title>%s</title><length_seconds>%d</length_seconds><tags>%s</tags></video>"
        % (escape(v["id"]), escape(v["title"]), v["length_seconds"], escape(" ".join(v["tags"])))
        for v in videos)
    return '<ut_response status="ok"><video_list>%s</video_list></ut_response>' % items


def answer(query):
    method = query.get("method", [""])[0]
    if method == "youtube.videos.list_by_tag":
        return list_by_tag(query.get("tag", [""])[0])
    return ('<ut_response status="fail"><error><code>7</code>'
            "<description>Unknown method: %s</description></error></ut_response>" % escape(method))


class Handler(BaseHTTPRequestHandler):
    def do_GET(self):
        body = answer(parse_qs(urlsplit(self.path).query)).encode("utf-8")
        self.send_response(200)
        self.send_header("Content-Type", "text/xml; charset=utf-8")
        self.send_header("Content-Length", str(len(body)))
        self.end_headers()
        self.wfile.write(body)


if __name__ == "__main__":
    server = ThreadingHTTPServer(("127.0.0.1", int(sys.argv[1]) if len(sys.argv) > 1 else 8099), Handler)
    print("listening on 127.0.0.1:%d" % server.server_address[1], flush=True)
    server.serve_forever()
