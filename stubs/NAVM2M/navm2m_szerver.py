#!/usr/bin/env python3
"""Helyettesítő a NAV M2M Adózó REST szolgáltatáshoz (stand-in for the NAV M2M taxpayer REST service).

Csak a 127.0.0.1 címen figyel, és a src/NAVM2MAdozo/Client.cs és src/NAVM2MCmd/NAVM2MManager.cs hívásait
szolgálja ki, saját adataiból (adatok.json: felhasználók, foglalkoztatók biztosítotti jogviszonyai,
adószámla-tételek, hiányzó bevallások):
  POST <előtag>/token                                 {userName, password} -> {token}
  POST <előtag>/getLegalRelationshipEmployerData       lekérdezés indítása -> FOLYAMATBAN + requestData
  POST <előtag>/getLegalRelationshipEmployerDataStatus állapot / eredmény lapja (pageNumber)
  POST <előtag>/getOsszesitettAdoszamla, getTetelesAdoszamla, getKoztartozasEgyenleg, getHianyzoBevallas
A kérések aláírását (SHA-512(requestId + alairoKulcs), nagybetűs hexa) a felhasználó kulcsával ellenőrzi.
Indítás: python3 stubs/NAVM2M/navm2m_szerver.py [--port 8765] [--adatok stubs/NAVM2M/adatok.json]
"""
import argparse, hashlib, json, math, os, sys, threading, time, uuid
from datetime import date
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer

ADATOK = {}
TOKENEK = {}          # token -> felhasználónév
LEKERDEZESEK = {}     # lekérdezés azonosító -> {felhasznalo, kesz, lista}
ZAR = threading.Lock()


def datum(ertek):
    """A JSON dátum ("2026-01-31T00:00:00+00:00" vagy "2026-01-31") napja, vagy None."""
    return date.fromisoformat(ertek[:10]) if ertek else None


def valasz(kod, uzenet="", **adat):
    return dict(resultCode=kod, resultMessage=uzenet, **adat)


def adozo_ellenorzes(felhasznalo, adoszam):
    if not adoszam or not adoszam.isdigit() or len(adoszam) not in (8, 10):
        return valasz("ERVENYTELEN_ADOALANY_AZONOSITO", "Érvénytelen adóalany azonosító: %s" % adoszam)
    adozok = ADATOK["felhasznalok"][felhasznalo].get("adozok")
    if adozok is not None and adoszam not in adozok:
        return valasz("NINCS_JOGOSULTSAG", "Nincs jogosultság a(z) %s adózó adataihoz." % adoszam)
    return None


def jogviszony_lekerdezes(felh, k):
    adoszam = k.get("adoszam")
    hiba = adozo_ellenorzes(felh, adoszam)
    if hiba:
        return hiba
    tipus = k.get("jogviszonyTipus")
    if tipus not in ("NYITOTT", "MIND"):
        return valasz("ERVENYTELEN_JOGVISZONY_TIPUS", "Érvénytelen jogviszony típus: %s" % tipus)
    if adoszam not in ADATOK["foglalkoztatok"]:
        return valasz("FOGLALKOZTATO_NEM_TALALHATO", "A foglalkoztató nem található.")
    with ZAR:
        if any(l["felhasznalo"] == felh and l["kesz"] > time.time() for l in LEKERDEZESEK.values()):
            return valasz("TUL_SOK_KERES", "Az előző lekérdezés még folyamatban van.")
    osszes = ADATOK["foglalkoztatok"][adoszam]
    if not osszes:
        return valasz("NINCS_BEJELENTETT_JOGVISZONY", "A foglalkoztató nem jelentett be jogviszonyt.")
    tol, ig, bejelentes = datum(k.get("lekerdezesiIdoszakKezdete")), datum(k.get("lekerdezesiIdoszakVege")), datum(k.get("bejelentesDatuma"))
    lista = []
    for j in osszes:
        alap = j.get("jogviszonyAlapadatok") or {}
        kezdet, veg = datum(alap.get("jogviszonyKezdete")), datum(alap.get("jogviszonyVege"))
        if ig and kezdet and kezdet > ig:
            continue
        if tol and veg and veg < tol:
            continue
        if tipus == "NYITOTT" and veg is not None:
            continue
        if bejelentes and not any(datum(b.get("bejelentesIdopontja")) == bejelentes for b in j.get("bejelentes") or []):
            continue
        lista.append(j)
    if not lista:
        return valasz("NINCS_ADAT", "Nincs a szűrési paraméternek megfelelő jogviszony.")
    azon = str(uuid.uuid4())
    with ZAR:
        LEKERDEZESEK[azon] = dict(felhasznalo=felh, kesz=time.time() + ADATOK.get("feldolgozasiIdo", 1), lista=lista)
    return valasz("FOLYAMATBAN", "A lekérdezés feldolgozása folyamatban.", requestData=dict(requestId=azon, pageNumber=1))


def jogviszony_statusz(felh, k):
    with ZAR:
        lek = LEKERDEZESEK.get(k.get("lekerdezesAzonosito"))
    if lek is None or lek["felhasznalo"] != felh:
        return valasz("ERVENYTELEN_LEKERDEZES_AZONOSITO", "Ismeretlen lekérdezés azonosító.")
    if lek["kesz"] > time.time():
        return valasz("FOLYAMATBAN", "Az adatok lekérdezése még folyamatban van.")
    meret = ADATOK.get("lapMeret", 100)
    lap = k.get("pageNumber") or 0
    if lap < 1 or lap > math.ceil(len(lek["lista"]) / meret):
        return valasz("ERVENYTELEN_POZICIO", "Érvénytelen lapszám: %s" % lap)
    return valasz("OK", "", foglalkoztatottak=lek["lista"][(lap - 1) * meret:lap * meret])


def tetelek(felh, k):
    adoszam = k.get("adoszam")
    hiba = adozo_ellenorzes(felh, adoszam)
    if hiba:
        return hiba, None
    ig = datum(k.get("idoszakVege"))
    szamla = ADATOK.get("adoszamlak", {}).get(adoszam, {})
    return None, [t for t in szamla.get("tetelek", []) if not ig or datum(t["konyvelesDatuma"]) <= ig]


def osszesitett(felh, k):
    hiba, lista = tetelek(felh, k)
    if hiba:
        return hiba
    adonemek = {}
    for t in lista:
        adonemek[t["adonemKod"]] = adonemek.get(t["adonemKod"], 0) + t["terheles"] - t["jovairas"]
    return valasz("OK", "", osszesitettAdoszamla=dict(
        adonemek=[dict(adonemKod=a, egyenleg=e) for a, e in sorted(adonemek.items())], egyenleg=sum(adonemek.values())))


def teteles(felh, k):
    if k.get("tetelTipus") not in ("KONYVELT", "KONYVELT_ES_KONYVELESRE_VARO"):
        return valasz("ERVENYTELEN_TETEL_TIPUS", "Érvénytelen tétel típus: %s" % k.get("tetelTipus"))
    hiba, lista = tetelek(felh, k)
    if hiba:
        return hiba
    kodok = k.get("adonemKodok")
    lista = [t for t in lista if (not kodok or t["adonemKod"] in kodok) and (t["konyvelt"] or k["tetelTipus"] != "KONYVELT")]
    return valasz("OK", "", tetelesAdoszamla=dict(tetelek=lista))


def koztartozas(felh, k):
    hiba, lista = tetelek(felh, k)
    if hiba:
        return hiba
    if not lista:
        return valasz("NINCS_ADAT", "Nem áll rendelkezésre adat.")
    return valasz("OK", "", koztartozasEgyenleg=dict(egyenleg=sum(t["terheles"] - t["jovairas"] for t in lista if t["konyvelt"])))


def hianyzo(felh, k):
    hiba, _ = tetelek(felh, k)
    if hiba:
        return hiba
    lista = ADATOK.get("adoszamlak", {}).get(k["adoszam"], {}).get("hianyzoBevallasok", [])
    return valasz("OK", "", hianyzoBevallas=lista) if lista else valasz("NINCS_ADAT", "Nem áll rendelkezésre adat.")


MUVELETEK = {
    "getLegalRelationshipEmployerData": jogviszony_lekerdezes,
    "getLegalRelationshipEmployerDataStatus": jogviszony_statusz,
    "getOsszesitettAdoszamla": osszesitett,
    "getTetelesAdoszamla": teteles,
    "getKoztartozasEgyenleg": koztartozas,
    "getHianyzoBevallas": hianyzo,
}


class Kezelo(BaseHTTPRequestHandler):
    def kuld(self, statusz, adat):
        torzs = json.dumps(adat, ensure_ascii=False).encode("utf-8")
        self.send_response(statusz)
        self.send_header("Content-Type", "application/json; charset=utf-8")
        self.send_header("Content-Length", str(len(torzs)))
        self.end_headers()
        self.wfile.write(torzs)

    def do_POST(self):
        muvelet = self.path.rstrip("/").rsplit("/", 1)[-1]
        try:
            k = json.loads(self.rfile.read(int(self.headers.get("Content-Length", 0))) or b"{}")
        except ValueError:
            return self.kuld(400, {"hiba": "Hibás JSON"})
        if muvelet == "token":
            f = ADATOK["felhasznalok"].get(k.get("userName"))
            if not f or f["jelszo"] != k.get("password"):
                return self.kuld(401, {"hiba": "Sikertelen azonosítás"})
            token = uuid.uuid4().hex
            with ZAR:
                TOKENEK[token] = k["userName"]
            return self.kuld(200, {"token": token})
        if muvelet not in MUVELETEK:
            return self.kuld(404, {"hiba": "Ismeretlen művelet: " + muvelet})
        auth = self.headers.get("Authorization", "")
        felh = TOKENEK.get(auth[7:]) if auth.startswith("Bearer ") else None
        if felh is None:
            return self.kuld(401, {"hiba": "Hiányzó vagy érvénytelen token"})
        kulcs = ADATOK["felhasznalok"][felh]["alairoKulcs"]
        if k.get("signature") != hashlib.sha512((k.get("requestId", "") + kulcs).encode("utf-8")).hexdigest().upper():
            return self.kuld(200, valasz("ERVENYTELEN_ALAIRAS", "Érvénytelen aláírás."))
        self.kuld(200, MUVELETEK[muvelet](felh, k))


def main():
    p = argparse.ArgumentParser(description=__doc__.splitlines()[0])
    p.add_argument("--port", type=int, default=8765)
    p.add_argument("--adatok", default=os.path.join(os.path.dirname(os.path.abspath(__file__)), "adatok.json"))
    a = p.parse_args()
    with open(a.adatok, encoding="utf-8") as f:
        ADATOK.update(json.load(f))
    szerver = ThreadingHTTPServer(("127.0.0.1", a.port), Kezelo)
    print("NAV M2M helyettesítő: http://127.0.0.1:%d/navm2m/" % szerver.server_port, flush=True)
    szerver.serve_forever()


if __name__ == "__main__":
    main()
