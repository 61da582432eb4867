#!/usr/bin/env python3
"""A stand-in for Riot's servers and the app's update server, for running Seltania on a machine
that cannot reach them. stubs/start points their host names at 127.0.0.1 and starts this server:
https on 443 (with the certificate that stubs/start makes) and plain http on 80.

- ddragon.leagueoflegends.com: the files under stubs/ddragon by their URL path.
- <region>.api.riotgames.com: summoner-v4 by-name and spectator-v4 by-summoner, from the world file.
- updates.example: version.txt (the world's "version") and update.exe (the updater stand-in).

The world file (stubs/world.json, or the path in SELTANIA_STUB_WORLD) is read at every request.
"""
import http.server
import json
import os
import ssl
import threading
from urllib.parse import parse_qs, unquote, urlsplit

HERE = os.path.dirname(os.path.abspath(__file__))
RUN = os.path.join(HERE, ".run")
DDRAGON = os.path.join(HERE, "ddragon")
WORLD = os.environ.get("SELTANIA_STUB_WORLD", os.path.join(HERE, "world.json"))

BY_NAME = "/lol/summoner/v4/summoners/by-name/"
BY_SUMMONER = "/lol/spectator/v4/active-games/by-summoner/"


def riot_name(name):
    """Riot compares summoner names without case and spaces."""
    return name.replace(" ", "").lower()


class Handler(http.server.BaseHTTPRequestHandler):
    def do_GET(self):
        host = self.headers.get("Host", "").split(":")[0].lower()
        url = urlsplit(self.path)
        path = unquote(url.path)
        if host == "ddragon.leagueoflegends.com":
            self.ddragon(path)
        elif host.endswith(".api.riotgames.com"):
            self.riot(host.split(".")[0].upper(), path, parse_qs(url.query))
        elif host == "updates.example":
            self.updates(path)
        else:
            self.send(404, b"", "text/plain")

    def ddragon(self, path):
        file = os.path.realpath(os.path.join(DDRAGON, path.lstrip("/")))
        if not file.startswith(DDRAGON + os.sep) or not os.path.isfile(file):
            return self.send(404, b"", "text/plain")
        with open(file, "rb") as f:
            self.send(200, f.read(), "image/png" if file.endswith(".png") else "application/json")

    def riot(self, region, path, query):
        if not query.get("api_key", [""])[0].strip():
            return self.error(401, "Unauthorized")
        with open(WORLD, encoding="utf-8") as f:
            world = json.load(f)
        if path.startswith(BY_NAME):
            name = riot_name(path[len(BY_NAME):])
            for summoner in world["summoners"].get(region, []):
                if riot_name(summoner["name"]) == name:
                    return self.json(200, summoner)
            return self.error(404, "Data not found - summoner not found")
        if path.startswith(BY_SUMMONER):
            summoner_id = path[len(BY_SUMMONER):]
            for game in world["games"]:
                if game["platformId"].upper() == region and any(p["summonerId"] == summoner_id for p in game["participants"]):
                    return self.json(200, game)
            return self.error(404, "Data not found")
        self.error(404, "Resource not found")

    def updates(self, path):
        if path == "/app/master/version.txt":
            with open(WORLD, encoding="utf-8") as f:
                return self.send(200, json.load(f)["version"].encode(), "text/plain")
        if path == "/app/master/update.exe":
            with open(os.path.join(RUN, "update.exe"), "rb") as f:
                return self.send(200, f.read(), "application/octet-stream")
        self.send(404, b"", "text/plain")

    def error(self, code, message):
        """Riot's error body, without spaces: the app looks for its '{"status":' start."""
        self.json(code, {"status": {"message": message, "status_code": code}})

    def json(self, code, value):
        self.send(code, json.dumps(value, separators=(",", ":")).encode(), "application/json;charset=utf-8")

    def send(self, code, body, content_type):
        self.send_response(code)
        self.send_header("Content-Type", content_type)
        self.send_header("Content-Length", str(len(body)))
        self.end_headers()
        self.wfile.write(body)


def serve(port, tls):
    server = http.server.ThreadingHTTPServer(("127.0.0.1", port), Handler)
    if tls:
        context = ssl.SSLContext(ssl.PROTOCOL_TLS_SERVER)
        context.load_cert_chain(os.path.join(RUN, "server.crt"), os.path.join(RUN, "server.key"))
        server.socket = context.wrap_socket(server.socket, server_side=True)
    return threading.Thread(target=server.serve_forever)


if __name__ == "__main__":
    threads = [serve(443, True), serve(80, False)]
    for thread in threads:
        thread.start()
    for thread in threads:
        thread.join()
