#!/usr/bin/env python3
"""Stand-in for the online station directory that Form1 reads, which can't be reached from here.

It serves, from stations.tsv beside this file, the genre list, the station list of one genre
(?genre=NAME) and the playlist of one station (?rn=ID), on 127.0.0.1 at the port given on the
command line. The program reaches it as its web proxy (http_proxy=http://127.0.0.1:PORT), so
requests come in proxy form: GET http://HOST/PATH?QUERY.
Form1's reader skips the element after each one it reads unless something stands between them,
so each element stands on a line of its own.

Usage: python3 directory.py PORT
"""
import os
import sys
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from urllib.parse import parse_qs, urlsplit
from xml.sax.saxutils import escape

with open(os.path.join(os.path.dirname(os.path.abspath(__file__)), "stations.tsv"), encoding="utf-8") as data:
	# Each line: name, media type, id, bitrate, genre, stream address.
	STATIONS = [line.rstrip("\n").split("\t") for line in data if line.strip() and not line.startswith("#")]


class Directory(BaseHTTPRequestHandler):
	def do_GET(self):
		url = urlsplit(self.path)
		query = parse_qs(url.query)
		found = [station for station in STATIONS if station[2] == query.get("rn", [""])[0]]
		if url.path.endswith("/newxml.phtml") and "genre" in query:
			body = "<stationlist>\n" + "".join(
				'<station name="%s" mt="%s" id="%s" br="%s"/>\n' % (escape(name), media_type, station_id, bitrate)
				for name, media_type, station_id, bitrate, genre, stream in STATIONS
				if genre == query["genre"][0]) + "</stationlist>\n"
		elif url.path.endswith("/newxml.phtml"):
			genres = dict.fromkeys(station[4] for station in STATIONS)
			body = "<genrelist>\n" + "".join('<genre name="%s"/>\n' % escape(genre) for genre in genres) + "</genrelist>\n"
		elif url.path.endswith("/shoutcast-playlist.pls") and found:
			name, stream = found[0][0], found[0][5]
			entry = "File1=%s\nTitle1=%s\nLength1=-1\n" % (stream, name) if stream else ""
			body = "[playlist]\nnumberofentries=%d\n%sVersion=2\n" % (1 if stream else 0, entry)
		else:
			self.send_error(404)
			return
		content = body.encode("utf-8")
		self.send_response(200)
		self.send_header("Content-Length", str(len(content)))
		self.end_headers()
		self.wfile.write(content)


if __name__ == "__main__":
	ThreadingHTTPServer(("127.0.0.1", int(sys.argv[1])), Directory).serve_forever()
