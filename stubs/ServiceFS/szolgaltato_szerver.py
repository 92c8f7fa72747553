#!/usr/bin/env python3
"""Helyettesítő a szolgáltató szolgáltatásához (stand-in for the vendor's IServiceFS SOAP service and news page).

Csak a 127.0.0.1 címen figyel. SOAP 1.1 (BasicHttpBinding) a src/ElozoEviDB/Reference.cs IServiceFS
szerződése szerint, a saját adataiból (adatok.json):
  - KodKeres, KodUjrakeres, VanLicencValtozasBerprogram, LekerdezUgyfelAdatok, SpecialisEngedelyekLekerdez:
    a licenc- és regisztrációs műveletek MINDIG elutasítanak (Sikeres=false, üres engedélylista): kódot nem ad ki;
  - JegybakniAlapkamat(utolsoID): a tárolt jegybanki alapkamatok az utolsoID utániak;
  - NyomtatvanyVerzio: a tárolt nyomtatványverziók; Log: naplóz.
  GET /hir/ : a WebHirekForm hírlapja (meta hir_verzio).
Indítás: python3 stubs/ServiceFS/szolgaltato_szerver.py [--port 8766] [--adatok stubs/ServiceFS/adatok.json]
"""
import argparse, html, json, os, sys
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from xml.etree import ElementTree as ET

TEMPURI = "http://tempuri.org/"
DC = "http://schemas.datacontract.org/2004/07/WCFServiceFS"
ADATOK = {}


def szoveg(ertek):
    return html.escape(str(ertek), quote=False)


def parameterek(torzs, muvelet):
    """A kérés törzsének <muvelet> elemében lévő paraméterek név -> szöveg szerint."""
    gyoker = ET.fromstring(torzs)
    elem = gyoker.find(".//{%s}%s" % (TEMPURI, muvelet))
    return {} if elem is None else {e.tag.split("}")[-1]: (e.text or "") for e in elem}


def elutasit(p):
    return "<{0}Result>%s</{0}Result><Sikeres>false</Sikeres>" % szoveg(ADATOK["elutasitasSzoveg"])


def kamatok(p):
    utolso = int(p.get("utolsoID") or 0)
    elemek = "".join("<a:JegybankiAlapkamat><a:Datumig>%sT00:00:00</a:Datumig><a:ID>%d</a:ID><a:Kamat>%s</a:Kamat></a:JegybankiAlapkamat>"
                     % (k["datumig"], k["id"], k["kamat"]) for k in ADATOK["jegybankiAlapkamatok"] if k["id"] > utolso)
    return '<{0}Result xmlns:a="%s" xmlns:i="http://www.w3.org/2001/XMLSchema-instance">%s</{0}Result>' % (DC, elemek)


def verziok(p):
    elemek = "".join("<a:NyomtatvanyVerziok><a:Nev>%s</a:Nev><a:Verzio>%s</a:Verzio></a:NyomtatvanyVerziok>" % (szoveg(v["nev"]), szoveg(v["verzio"]))
                     for v in ADATOK.get("nyomtatvanyVerziok", []))
    return '<{0}Result xmlns:a="%s" xmlns:i="http://www.w3.org/2001/XMLSchema-instance">%s</{0}Result>' % (DC, elemek)


def naplo(p):
    print("Log: %s" % p, file=sys.stderr, flush=True)
    return ""


MUVELETEK = {
    "KodKeres": elutasit,
    "KodUjrakeres": elutasit,
    "VanLicencValtozasBerprogram": lambda p: "<{0}Result>%s</{0}Result>" % szoveg(ADATOK["elutasitasSzoveg"]),
    "LekerdezUgyfelAdatok": lambda p: '<{0}Result xmlns:a="%s"/>' % DC,
    "SpecialisEngedelyekLekerdez": lambda p: '<{0}Result xmlns:a="http://schemas.microsoft.com/2003/10/Serialization/Arrays"/>',
    "JegybakniAlapkamat": kamatok,
    "NyomtatvanyVerzio": verziok,
    "Log": naplo,
}


class Kezelo(BaseHTTPRequestHandler):
    def kuld(self, statusz, tipus, torzs):
        torzs = torzs.encode("utf-8")
        self.send_response(statusz)
        self.send_header("Content-Type", tipus)
        self.send_header("Content-Length", str(len(torzs)))
        self.end_headers()
        self.wfile.write(torzs)

    def do_GET(self):
        if not self.path.startswith("/hir"):
            return self.kuld(404, "text/plain; charset=utf-8", "Nincs ilyen oldal")
        h = ADATOK["hir"]
        bekezdesek = "".join("<p>%s</p>" % szoveg(b) for b in h["bekezdesek"])
        self.kuld(200, "text/html; charset=utf-8", '<!DOCTYPE html><html><head><meta charset="utf-8"><meta name="hir_verzio" content="%d">'
                  "<title>%s</title></head><body><h3>%s</h3>%s</body></html>" % (h["verzio"], szoveg(h["cim"]), szoveg(h["cim"]), bekezdesek))

    def do_POST(self):
        muvelet = self.headers.get("SOAPAction", "").strip('"').rsplit("/", 1)[-1]
        torzs = self.rfile.read(int(self.headers.get("Content-Length", 0)))
        if muvelet not in MUVELETEK:
            hiba = ('<s:Envelope xmlns:s="http://schemas.xmlsoap.org/soap/envelope/"><s:Body><s:Fault><faultcode>s:Client</faultcode>'
                    "<faultstring>Ismeretlen művelet: %s</faultstring></s:Fault></s:Body></s:Envelope>" % szoveg(muvelet))
            return self.kuld(500, "text/xml; charset=utf-8", hiba)
        eredmeny = MUVELETEK[muvelet](parameterek(torzs, muvelet)).replace("{0}", muvelet)
        self.kuld(200, "text/xml; charset=utf-8", '<s:Envelope xmlns:s="http://schemas.xmlsoap.org/soap/envelope/"><s:Body>'
                  '<%sResponse xmlns="%s">%s</%sResponse></s:Body></s:Envelope>' % (muvelet, TEMPURI, eredmeny, muvelet))


def main():
    p = argparse.ArgumentParser(description=__doc__.splitlines()[0])
    p.add_argument("--port", type=int, default=8766)
    p.add_argument("--adatok", default=os.path.join(os.path.dirname(os.path.abspath(__file__)), "adatok.json"))
    a = p.parse_args()
    with open(a.adatok, encoding="utf-8") as f:
        ADATOK.update(json.load(f))
    szerver = ThreadingHTTPServer(("127.0.0.1", a.port), Kezelo)
    print("Szolgáltató helyettesítő: http://127.0.0.1:%d/ServiceFS.svc és /hir/" % szerver.server_port, flush=True)
    szerver.serve_forever()


if __name__ == "__main__":
    main()
