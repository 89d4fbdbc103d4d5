#!/usr/bin/env python3
"""Stand-in for the board's web site upload pages (MeldeRelAdmin/caricaalbo_process.asp and
caricamorosi_process.asp), which FtpService.cs calls by POST (user, password, method=batch) right after it has
put the file in the import folder of the FTP site. The page loads the file that arrived in that folder (the
DataSet XML file the export writes in place of Access, ALBO.MDB for the register; MOROSI.MDB for the arrears,
whose upload has no caller) and answers "PROCESS COMPLETED" with the rows of each table it found, or
"PROCESS FAILED: <reason>" (the text FtpService looks for) when the file is missing or unreadable.

Usage: sitoweb.py PORT FTP_IMPORT_FOLDER      (listens on 127.0.0.1)"""
import os
import sys
import urllib.parse
import xml.etree.ElementTree as ET
from http.server import BaseHTTPRequestHandler, HTTPServer

PORT = int(sys.argv[1])
IMPORT = sys.argv[2]
PAGES = {"/meldereladmin/caricaalbo_process.asp": "ALBO.MDB",
         "/meldereladmin/caricamorosi_process.asp": "MOROSI.MDB"}


def carica(nome):
    path = os.path.join(IMPORT, nome)
    if not os.path.isfile(path):
        raise ValueError("file %s non trovato nella cartella di import" % nome)
    righe = {}
    for elem in ET.parse(path).getroot():
        if not elem.tag.endswith("}schema"):
            righe[elem.tag] = righe.get(elem.tag, 0) + 1
    if not righe:
        raise ValueError("file %s senza righe" % nome)
    return ", ".join("%s %d righe" % t for t in sorted(righe.items()))


class Pagina(BaseHTTPRequestHandler):
    def do_POST(self):
        nome = PAGES.get(self.path.lower())
        if nome is None:
            self.send_error(404)
            return
        dati = urllib.parse.parse_qs(self.rfile.read(int(self.headers.get("Content-Length", 0))).decode("utf-8"))
        try:
            if dati.get("method") != ["batch"]:
                raise ValueError("method deve essere batch")
            testo = "PROCESS COMPLETED: %s caricato (%s)" % (nome, carica(nome))
        except (ValueError, ET.ParseError) as e:
            testo = "PROCESS FAILED: %s" % e
        corpo = testo.encode("utf-8")
        self.send_response(200)
        self.send_header("Content-Type", "text/html; charset=utf-8")
        self.send_header("Content-Length", str(len(corpo)))
        self.end_headers()
        self.wfile.write(corpo)
        print(testo, flush=True)


HTTPServer(("127.0.0.1", PORT), Pagina).serve_forever()
