#!/usr/bin/env python3
"""Kis UJTB (DOS) adatkészlet dBase III .DBF táblákban a DOS-os átvétel teszteléséhez.
Használat: make_dbf.py KIMENETI_MAPPA"""
import re, struct, sys, os, datetime
SRC = os.path.join(os.path.dirname(os.path.abspath(__file__)), '..', '..', '..', 'src') if len(sys.argv) < 3 else sys.argv[2]

def dbf(path, fields, rows):
    """fields: [(név, típus C/N/D, hossz, tizedes)], rows: [{név: érték}]"""
    rec_len = 1 + sum(f[2] for f in fields)
    hdr_len = 32 + 32 * len(fields) + 1
    d = datetime.date.today()
    out = bytearray(struct.pack('<BBBBIHH20x', 0x03, d.year - 1900, d.month, d.day, len(rows), hdr_len, rec_len))
    out[29] = 0xC8  # 1250-es kódlap (magyar ékezetek)
    for n, t, l, dec in fields:
        out += struct.pack('<11sc4xBB14x', n.encode('ascii'), t.encode('ascii'), l, dec)
    out += b'\r'
    for r in rows:
        out += b' '
        for n, t, l, dec in fields:
            v = str(r.get(n, ''))
            b = v.encode('cp1250')[:l]
            out += b.rjust(l) if t == 'N' else b.ljust(l)
    out += b'\x1a'
    open(path, 'wb').write(out)

def C(names, l=40): return [(n, 'C', l, 0) for n in names]

def main(ki):
    os.makedirs(ki, exist_ok=True)
    s22 = open(os.path.join(SRC, 'UgyfelekAtveteleDosbol2022Form.cs'), encoding='utf-8').read()
    s23 = open(os.path.join(SRC, 'UgyfelekAtveteleDosbol2023Form.cs'), encoding='utf-8').read()
    s25 = open(os.path.join(SRC, 'UgyfelekAtveteleDosbol2025Form.cs'), encoding='utf-8').read()
    cols = [c.strip() for c in re.search(r'select (SZEMSZAM,VEZNEV.*?) FROM tagalk', s25).group(1).split(',')]
    for k in ['JogviszonyLevonasOszlopok1', 'JogviszonyLevonasOszlopok2', 'JogviszonyBerpotlekOszlopok', 'JogviszonyEgyebJuttatasOszlopok', 'JogviszonyTBEllatasOszlopok']:
        m = re.search(k + r' = (".*?");', s23, re.S)
        cols += [c.strip() for c in ''.join(re.findall(r'"(.*?)"', m.group(1))).split(',')]
    cols += re.findall(r'regiJogviszony\["(\w+)"\]', s22)
    uniq = []
    for c in cols:
        if c and c not in uniq: uniq.append(c)
    datumok = {'SZULIDO', 'BELEPES', 'KILEPES'}
    szamok = {'HAVIBER', 'HETIMIDO', 'ALAPSZAB'}
    tf = [(c, 'D', 8, 0) if c in datumok else (c, 'N', 12, 2) if c in szamok else (c, 'C', 20, 0) for c in uniq]
    dolgozo = dict(SZEMSZAM='8390054329', VEZNEV='Kovács', UTONEV='Éva', SZULHELY='Pécs', SZULIDO='19800512', NEME='2',
                   IRSZAM='7621', HELYSEG='Pécs', UTCA='Király', KOZTER='utca', HAZSZAM='5', TAJ='123456788', ALLAMPOLG='HUN',
                   FOGJEL='2', FOMENY='F', BELEPES='20150301', FEOR='4121', MUNKAKOR='könyvelő', TELJ_RESZ='T', HETIMIDO='40',
                   BERFORM='1', HAVIBER='650000', ALAPSZAB='25', JELJC='1101', NYENYALK='1', KTGHELY='01', FELIR='F1234',
                   LEVKOD1='7', LEVFT1='5000', LEVKOD2='9', LEVBANK2='11773016-11111111', POTKOD1='3', POTMERT1='30', KTGKOD1='4', KTGOSSZ1='12000',
                   ELLKOD1='2', ELLATAS1='15000', ELLTAJ1='987654320')
    dbf(os.path.join(ki, 'TAGALK.DBF'), tf, [dolgozo])
    dbf(os.path.join(ki, 'VALLAL.DBF'), C(['VAZON', 'VNEV', 'VTIPUS', 'ADOSZAM', 'IRSZAM', 'HELYSEG', 'UTCA', 'HAZSZAM', 'TELEFON', 'EMAIL']),
        [dict(VAZON='12', VNEV='Régi Bt.', VTIPUS='1', ADOSZAM='12345676-2-02', IRSZAM='7621', HELYSEG='Pécs', UTCA='Fő utca', HAZSZAM='1')])
    ekartya = ['TAJ', 'TAJ2', 'NEV', 'ADOAZON', 'ESZULHELY', 'SZULIDO', 'ACSNEV', 'AUTONEV1', 'AUTONEV2', 'EIRSZAM', 'EHELYSEG', 'EKOZTER', 'EKOZTJELL',
               'EHAZSZAM', 'EEPULET', 'ELEPCSO', 'EEMELET', 'EAJTO', 'JOGCIM30', 'KEDVTIPUS', 'ELTJOGC', 'GYERKVDAT', 'GYERKNYD'] + ['ELTKOD%02d' % i for i in range(1, 13)]
    dbf(os.path.join(ki, 'EKARTYA.DBF'), [(c, 'D', 8, 0) if c in ('SZULIDO', 'GYERKVDAT', 'GYERKNYD') else (c, 'C', 30, 0) for c in ekartya],
        [dict(TAJ='123456788', TAJ2='987654320', NEV='Kovács Panna', ADOAZON='8512345678', SZULIDO='20150101', ELTJOGC='A', GYERKNYD='20250105',
              **{'ELTKOD%02d' % i: '1' for i in range(1, 13)})])
    dbf(os.path.join(ki, 'VEGZETT.DBF'), C(['SZEMSZAM', 'VEGZNEV', 'VEGZINT', 'VEGZIRAT']), [dict(SZEMSZAM='8390054329', VEGZNEV='közgazdász', VEGZINT='PTE')])
    for t, kod, nev in [('LEVONAS', '7', 'Szakszervezeti tagdíj'), ('POTLEK', '3', 'Műszakpótlék'), ('NEMREND', '1', 'Jutalom'),
                        ('EGYEBJUT', '4', 'Étkezési hozzájárulás'), ('ELLATAS', '2', 'Családi pótlék'), ('BIZTOSIT', '1', 'Pénztár'), ('KTGHELY', '01', 'Iroda')]:
        dbf(os.path.join(ki, t + '.DBF'), C(['KOD', 'NEV']), [dict(KOD=kod, NEV=nev)])
    dbf(os.path.join(ki, 'NEMMAGAN.DBF'), C(['NEV']), [])
    dbf(os.path.join(ki, 'BERADAT.DBF'), C(['SZEMSZAM', 'FOGJEL', 'HO', 'JARALAP']), [dict(SZEMSZAM='8390054329', FOGJEL='2', HO=str(h), JARALAP='650000') for h in (11, 12)])
    dbf(os.path.join(ki, 'TAVOLLET.DBF'), C(['SZEMSZAM', 'FOGJEL', 'TAVKOD', 'TOL', 'IG', 'NAPOK']), [])
    dbf(os.path.join(ki, 'SZABKIV.DBF'), C(['SZEMSZAM', 'NAPOK']), [dict(SZEMSZAM='8390054329', NAPOK='20')])

if __name__ == '__main__':
    main(sys.argv[1])
