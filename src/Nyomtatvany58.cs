/*
 * Builds the 58 return of a sole entrepreneur from the database for one quarter. The constructor
 * fixes the company and a provisional period. Letrehoz checks eligibility, narrows KezdoDatum and
 * VegDatum to the quarter and the employments, then fills one NyomtatvanyElemDictionary page by
 * page: the main and NY pages once, then for each employment either monthly AT1 to AT3 pages or a
 * single farmer 02 page, plus an L2 page, and a self-revision page for those return types. The
 * dictionary is copied into the nyomtatvany already added to nyomtatvanyLista, the database is
 * saved and the hibaLista count is returned. Most page methods clamp their dates to KezdoDatum and
 * VegDatum, so those must be set before the pages are filled.
 */
using Ber.Konstans;
using Ber;
using System;
using ClassExtensions;
using Ber.Model.Nyomtatvanyok;
using System.Collections.Generic;
using System.Linq;

namespace Ber
{
    /// <summary>
    /// Ez az osztály hozza létre a 58-as bevallás adatait.
    /// </summary>
    internal class Nyomtatvany58 : NyomtatvanyAlap
    {
        /// <summary>
        /// Cég amelyre készüljön el az 58-as bevallás
        /// </summary>
        private VALLAL vallalat;

        /// <summary>
        /// Időszak kezdőnapja.
        /// </summary>
        private DateTime KezdoDatum;

        /// <summary>
        /// Időszak utolsónapja.
        /// </summary>
        private DateTime VegDatum;

        /// <summary>
        /// Gyorsított mezőfeltöltésre használom a HONAP-ot.
        /// </summary>
        private int Honap;

        /// <summary>
        /// Hibás vonalkód amely alapján itt létrejövő 58-as bevallást helyesbíti.
        /// Ha nem ilyen van és ennek "" az értéke akkor tetszőleges új bevallást készit-t.
        /// </summary>
        private string HibasVonalkod;

        /// <summary>
        /// Létrehoz :Javítás, étrehoz egyéni vállalkozóknak a 58-as nyo-t.
        /// </summary>
        /// <param name="tol">Időszak kezdete hónap</param>
        /// <param name="ig">Időszak vége hónap</param>
        /// <param name="tipus">Benyújtás típusa (Elsőbenmentés vagy Helyesbítés)</param>
        public Nyomtatvany58(DateTime tol, DateTime ig, BevallasTipus tipus, string hibasVonalkod = "")
        {
            // The company comes from the shared database object and may be null here; Letrehoz
            // reports that case as an error rather than the constructor failing.
            this.vallalat = Adatbazis.DB.vallalat;
            // The period start moves forward to the founding date when that date falls within
            // tol..ig. For example, tol 1 Apr, ig 30 Jun and ALAKUL 10 May give a KezdoDatum of 10
            // May. Letrehoz later recomputes both dates from the quarter, so these values are
            // provisional.
            if (this.vallalat != null && this.vallalat.ALAKUL.In(tol, ig))
            {
                this.KezdoDatum = this.vallalat.ALAKUL.Value;
            }
            else
            {
                this.KezdoDatum = tol;
            }
            // Likewise the end moves back to the company's end date when that date falls within
            // the period. With no company, both bounds stay as passed.
            if (this.vallalat != null && this.vallalat.CEGVEGE.In(tol, ig))
            {
                this.VegDatum = this.vallalat.CEGVEGE.Value;
            }
            else
            {
                this.VegDatum = ig;
            }
            // Only the month of the period end is kept. LapNY compares it with the months of the
            // farmer's chosen quarter.
            this.Honap = ig.Month;
            this.Tipus = tipus;
            this.HibasVonalkod = hibasVonalkod;

            // Each instance gets fresh containers. Letrehoz appends its form to nyomtatvanyLista
            // before filling it.
            this.Nyomtatvanyok = new nyomtatvanyok();
            this.nyomtatvanyLista = new List<nyomtatvany>();
        }

        /// <summary>
        /// Fills the XML header. The form id is the calculation year followed by 58, the version is
        /// looked up for that year and form, and the taxpayer is the employment's person with the
        /// company's tax number. The period is copied from KezdoDatum and VegDatum, so this must
        /// run after Letrehoz has narrowed them. The missing-identity message is added only when
        /// KellHiba is true and name, tax number and tax id are all empty; Letrehoz passes false.
        /// </summary>
        private void FejlecKitoltes58(nyomtatvany ny, bool KellHiba, JOGVISZONY jogviszony)
        {
            ny.nyomtatvanyinformacio = new nyomtatvanyinformacio();
            ny.nyomtatvanyinformacio.nyomtatvanyazonosito = Segedeszkoz.SzamfDatumEv + "58";
            ny.nyomtatvanyinformacio.nyomtatvanyverzio = NyomtatvanyVerzioWrapper.Wrapper.LekerdezVerzio(Globalis.SzamfejtesiEvInt,"58");
            ny.nyomtatvanyinformacio.adozo = new adozo();
            ny.nyomtatvanyinformacio.adozo.nev = Segedeszkoz.TeljesNev(jogviszony.SZEMELY, Segedeszkoz.NevTipus.Mostani);
            ny.nyomtatvanyinformacio.adozo.adoszam = this.vallalat.ADOSZAM;
            ny.nyomtatvanyinformacio.adozo.adoazonosito = jogviszony.SZEMELY.ADOAZON;
            ny.nyomtatvanyinformacio.idoszak = new idoszak();
            ny.nyomtatvanyinformacio.idoszak.tol = datumforma(this.KezdoDatum, false);
            ny.nyomtatvanyinformacio.idoszak.ig = datumforma(this.VegDatum, false);

            if (((ny.nyomtatvanyinformacio.adozo.nev == "") & (ny.nyomtatvanyinformacio.adozo.adoszam == "")) & (ny.nyomtatvanyinformacio.adozo.adoazonosito == "") && KellHiba)
            {
                this.hibaLista.Add("Az adózó következő 3 paramétere közül legalább egyet meg kell adni: Név,adószám,adóazonosító!");
            }
        }

        /// <summary>
        /// Létrehozza a 58-as bevallást.
        /// </summary>
        /// <returns>Hibalista Count-ja</returns>
        public override int Letrehoz()
        {
            // Delegates with null, so the employments are not filtered by lump-sum taxation.
            return this.Letrehoz(null);
        }

        /// <summary>
        /// Returns the entrepreneur employments for months tol..ig, which are cast to short and
        /// default to 0. With null no further filter applies. True keeps those whose EVSZJAMOD is
        /// Atalanyado2 and false keeps the rest, so true and false split the unfiltered set in two.
        /// The result is a query and runs only when enumerated.
        /// </summary>
        public IQueryable<JOGVISZONY> Jogviszonyok(bool? atalanyadozo, int tol = 0, int ig = 0)
        {
            if (atalanyadozo == null)
            {
                return Adatbazis.DB.Jogviszonyok(Szamfejtes.Tipus.Vallalkozo, true, (short)tol, (short)ig);
            }
            else
            {
                return Adatbazis.DB.Jogviszonyok(Szamfejtes.Tipus.Vallalkozo, true, (short)tol, (short)ig).Where(
                        j => (j.EVSZJAMOD == Allando.EgyeniSZJAFizetesModja.Atalanyado2 && atalanyadozo == true) ||
                             (j.EVSZJAMOD != Allando.EgyeniSZJAFizetesModja.Atalanyado2 && atalanyadozo == false)
                        );
            }
        }

        /// <summary>
        /// Létrehozza a 58-as bevallást.
        /// </summary>
        /// <returns>Hibalista Count-ja</returns>
        public int Letrehoz(bool? atalanyadozo)
        {
            // The first matching employment is taken as the main one. It drives the eligibility
            // checks, the quarter, the header and the main page.
            JOGVISZONY jogviszonyFO = Jogviszonyok(atalanyadozo).FirstOrDefault();
            // Each guard adds one message and returns at once. In that case no form is created,
            // nothing is saved, and the result is the error count so far.
            if (this.vallalat == null)
            {
                this.hibaLista.Add("Nincs cég megadva!");
                return this.hibaLista.Count();
            }
            if (jogviszonyFO == null)
            {
                this.hibaLista.Add("Nincsen érvényes vállalkozói jogviszony az aktuális hónapban az egyéni vállalkozó cégben!");
                return this.hibaLista.Count();
            }

            // Farmers marked as not liable for contributions, and employments with the retired
            // employment mode, are rejected before any page is built.
            if (jogviszonyFO.MgOstJarulekfizNemKotelezett == true)
            {
                this.hibaLista.Add("Nem biztosított mezőgazdasági őstermelőnek nem kell 58-as bevallást benyújtania!");
                return this.hibaLista.Count();
            }

            if (jogviszonyFO.FOGMOD == Allando.FoglalkoztatasModja.Nyugdijas3)
            {
                this.hibaLista.Add("Nyugdíjas vállalkozónak nem kell 58-as bevallást benyújtania!");
                return this.hibaLista.Count();
            }



            // One element dictionary collects every field value of the 58 form, addressed by field
            // name and optionally a page index. The empty form is listed first and is filled from
            // the dictionary at the end.
            NyomtatvanyElemDictionary ny58vallalkozas = new NyomtatvanyElemDictionary(Segedeszkoz.SzamfDatumEv + "58", this);
            nyomtatvany ny58 = new nyomtatvany();
            this.nyomtatvanyLista.Add(ny58);

            List<JOGVISZONY> jogvisznykOsszeg = null;

            bool AtalnyEgyeniVallakozoNyugdijbaMegy = false;

            // The retirement flag depends only on whether
            // SzamfejtesVallakozo.ValtasAtalanybolNyugdijasba is set; Lap58 turns it into
            // bevallas_tipus N.
            AtalnyEgyeniVallakozoNyugdijbaMegy = SzamfejtesVallakozo.ValtasAtalanybolNyugdijasba != null;

            // The quarter is computed for the main employment. Its start and end months select the
            // employments and payroll rows below.
            Segedeszkoz.NegyedEv negyedev = Segedeszkoz.NegyedEvKiszamol(0, null, true, jogviszonyFO);

            // Employments for the quarter's months are ordered by entry date, so the first has the
            // earliest entry and the loop numbers them in entry order.
            jogvisznykOsszeg = Jogviszonyok(atalanyadozo, negyedev.Kezdet.Month, negyedev.Veg.Month).OrderBy(j => j.BELEPES).ToList();
            // The start becomes the later of the quarter start and the earliest entry date. A
            // missing entry counts as DateTime.MinValue, so the quarter start wins. For example, a
            // quarter of 1 Apr to 30 Jun with an earliest entry of 15 May gives 15 May. This
            // overwrites the constructor's value.
            KezdoDatum = Segedeszkoz.Kesobbi(negyedev.Kezdet, jogvisznykOsszeg.First().BELEPES ?? DateTime.MinValue);
            // The end is the earlier of the quarter end and the latest exit date among the
            // employments. A missing exit date counts as DateTime.MaxValue, so the quarter end
            // wins.
            VegDatum = Segedeszkoz.Korabbi(negyedev.Veg, jogvisznykOsszeg.Max(j => j.KILEPES ?? DateTime.MaxValue));

            //Ha a negyedében 1 teljes tavolleten volt végig
            //akkor ne legyen benne a 58-ban
            List<Segedeszkoz.OsszefuzottTavollet> tavlist = Segedeszkoz.TavolletekOsszefuzese(Adatbazis.DB.AktualisSzamfejtesekJogviszony(jogviszonyFO.JOGAZON, (short)(negyedev.Kezdet.Month), (short)(negyedev.Veg.Month)).SelectMany(t => t.SZTAVOL).Where(t => t.TAVOKAZ == 1000).ToList());
            // Only the first merged absence block is compared, and it must cover the whole of
            // KezdoDatum..VegDatum. The same message is also returned when the quarter's start is
            // after its end or NegyedevUtolsoHonapja is false, so the form is built only when the
            // quarter reports its last month.
            if ((tavlist.Count()>0 && tavlist.First().Kezdet <= this.KezdoDatum && tavlist.First().Veg >= this.VegDatum) ||
                (negyedev.Kezdet>negyedev.Veg || !negyedev.NegyedevUtolsoHonapja)
                )
            {
                this.hibaLista.Add("Ebben a hónapban nem kell 58-as bevallást benyújtania!");
                return this.hibaLista.Count();
            }

            // Keeps payroll rows of the listed employments whose month lies between the start and
            // end months, only current rows and not mid-month ones. For example, a period of 15
            // May to 30 Jun keeps months 5 and 6.
            List<SZAMFEJT> szamfejtesek = jogvisznykOsszeg.SelectMany(j => j.SZAMFEJT).Where(sz => sz.IDOSZAK >= this.KezdoDatum.Month && sz.IDOSZAK <= this.VegDatum.Month && sz.AKTUALIS && sz.HOKOZI == false).ToList();
                                                                                                                          
            // KellHiba is false here, so the header never adds a message.
            this.FejlecKitoltes58(ny58,false, jogviszonyFO);

            // The main page and the NY page are filled once per form, before the per-employment
            // pages.
            this.Lap58(ny58vallalkozas, ny58, jogviszonyFO, AtalnyEgyeniVallakozoNyugdijbaMegy);
            this.LapNY(ny58vallalkozas, ny58, jogviszonyFO, jogvisznykOsszeg);
            //kitöltöm a kérelem lapot a jogviszonyok alapján.
            int Sorszam = 1;
            // Sorszam numbers the employments from 1 in entry order and is written as the
            // employment serial on the pages filled for that employment.
            foreach (JOGVISZONY j in jogvisznykOsszeg)
            {
                // Rows are matched to the current employment by JOGAZON.
                List<SZAMFEJT> ValtozoSzamfejtesek = szamfejtesek.Where(sz => sz.JOGAZON == j.JOGAZON).ToList();

                
                // The farmer check uses the main employment, not j, so every employment in the
                // loop takes the same branch.
                if (Szamfejtes.MgOstermelo(jogviszonyFO) == false)
                {
                    // Each month of the quarter returned here gets its own page kind: the first
                    // month AT1, the second AT2 and the third AT3. For example, a quarter starting
                    // in April maps months 4, 5 and 6. Only the first row of a month feeds LapEV,
                    // while LapJOGV gets all of that month's rows with the row dates clamped to
                    // the period. A month without rows gets no pages.
                    Segedeszkoz.NegyedEv AktualisNegyedEv = Segedeszkoz.NegyedEvKiszamol(0, null, false, null);
                    List<SZAMFEJT> tmpszamfejtesek = ValtozoSzamfejtesek.Where(sz => sz.IDOSZAK == AktualisNegyedEv.Kezdet.Month).ToList();
                    if (tmpszamfejtesek.FirstOrDefault() != null)
                    {
                        this.LapEV(ny58vallalkozas, ny58, tmpszamfejtesek.First(), "AT1", Sorszam);
                        this.LapJOGV(ny58vallalkozas, ny58, tmpszamfejtesek, Sorszam,
                            Segedeszkoz.Kesobbi(tmpszamfejtesek.First().SzamfejtesKezdet, this.KezdoDatum),
                            Segedeszkoz.Korabbi(tmpszamfejtesek.First().SzamfejtesVeg, this.VegDatum)
                            );
                    }
                    tmpszamfejtesek = ValtozoSzamfejtesek.Where(sz => sz.IDOSZAK == (AktualisNegyedEv.Kezdet.Month + 1)).ToList();
                    if (tmpszamfejtesek.FirstOrDefault() != null)
                    {
                        this.LapEV(ny58vallalkozas, ny58, tmpszamfejtesek.First(), "AT2", Sorszam);
                        this.LapJOGV(ny58vallalkozas, ny58, tmpszamfejtesek, Sorszam,
                            Segedeszkoz.Kesobbi(tmpszamfejtesek.First().SzamfejtesKezdet, this.KezdoDatum),
                            Segedeszkoz.Korabbi(tmpszamfejtesek.First().SzamfejtesVeg, this.VegDatum)
                            );
                    }
                    tmpszamfejtesek = ValtozoSzamfejtesek.Where(sz => sz.IDOSZAK == (AktualisNegyedEv.Kezdet.Month + 2)).ToList();
                    if (tmpszamfejtesek.FirstOrDefault() != null)
                    {
                        this.LapEV(ny58vallalkozas, ny58, tmpszamfejtesek.First(), "AT3", Sorszam);
                        this.LapJOGV(ny58vallalkozas, ny58, tmpszamfejtesek, Sorszam,
                            Segedeszkoz.Kesobbi(tmpszamfejtesek.First().SzamfejtesKezdet, this.KezdoDatum),
                            Segedeszkoz.Korabbi(tmpszamfejtesek.First().SzamfejtesVeg, this.VegDatum)
                            );
                    }
                }
                else
                {
                    // Farmers get one 02 page summing all rows of the employment, and one L2 page
                    // for the period clamped to the employment's entry and exit.
                    this.LapOST(ny58vallalkozas, ny58, ValtozoSzamfejtesek);
                    this.LapJOGV(ny58vallalkozas, ny58, ValtozoSzamfejtesek, Sorszam,
                            this.IdoszakKezdoVagyJOGVKezdet(j),
                            this.IdoszakVegVagyJOGVVege(j)
                            );
                }
                Sorszam++;
            }

            // The self-revision page is added for self-revision and for correction with
            // self-revision, but not for plain correction.
            if (this.Tipus == BevallasTipus.helyesbitesESOnellenorzes || this.Tipus == BevallasTipus.onellenorzes)
            {
                this.LapONELL(ny58vallalkozas, jogviszonyFO);
            }

            //Átmásolom az adatokat a ny (XML) adatszerkezetekbe.
            this.NyomtatvanybaFeltolt(ref ny58, ref ny58vallalkozas);

            // The database is saved after the form is filled and before the count is returned; the
            // early returns above skip the save.
            Adatbazis.DB.SaveDB(true, true);

            // The count covers every message in hibaLista, including those added by the page
            // methods.
            return this.hibaLista.Count();
        }

        /// <summary>
        /// A 58-as lap
        /// </summary>
        /// <param name="vallalkozas">58-as kitöltő szótár</param>
        /// <param name="ny58">58-as formanyomtatvány</param>
        /// <param name="jogviszonyFO">A vállalkozó fő jogviszonya</param>
        /// <param name="AtalnyEgyeniVallakozoNyugdijbaMegy">Átalányadózó egyéni vállalkozó nyugdíjba megy</param>
        /// <returns>Hibalista Count-ja</returns>
        public int Lap58(NyomtatvanyElemDictionary vallalkozas, nyomtatvany ny58, JOGVISZONY jogviszonyFO, bool AtalnyEgyeniVallakozoNyugdijbaMegy)
        {
            vallalkozas["stat_bekuldes_modja"].Value = "2";
            // bevallas_jelleg is H for correction and O for both self-revision types; any other
            // type leaves it unset.
            if (Tipus == BevallasTipus.helyesbites)
                vallalkozas["bevallas_jelleg"].Value = "H";
            if (Tipus == BevallasTipus.onellenorzes)
                vallalkozas["bevallas_jelleg"].Value = "O";
            if (Tipus == BevallasTipus.helyesbitesESOnellenorzes)
                vallalkozas["bevallas_jelleg"].Value = "O";

            // The barcode of the return being corrected is written only when one was given; the
            // constructor default is the empty string.
            if (HibasVonalkod.NotNullOrEmpty())
            {
                vallalkozas["vonalkod"].Value = HibasVonalkod;
            }
            SZEMELY szemely = jogviszonyFO.SZEMELY;

            vallalkozas["adoszam"].Value = this.vallalat.ADOSZAM;
            vallalkozas["adoazonosito_jel"].Value = jogviszonyFO.SZEMELY.ADOAZON;

            // The NEBIH activity id is written only for farmers, after conversion by
            // NEBIHAzonKonvertal.
            if (Szamfejtes.MgOstermelo(jogviszonyFO))
            {
                vallalkozas["NEBIH_tev_azon"].Value = NEBIHAzonKonvertal(jogviszonyFO.NEBIHTevekenysegAzon);
            }
            // Citizenship is looked up by the person's country id in the CSV country list. The ISO
            // 3166 code is written when a row matches; otherwise the field stays unset.
            Konstans.Orszag alladatOrszag = CSVReader.Orszag.FirstOrDefault(o => o.OrszagAzon == jogviszonyFO.SZEMELY.ALLAMPOLG);
            if (alladatOrszag != null)
            {
                vallalkozas["allampolgarsag"].Value = alladatOrszag.ISO3166;
            }
            vallalkozas["csaladi_titulus"].Value = szemely.TITULUS;
            vallalkozas["csaladi_vnev"].Value = szemely.VEZNEV;
            vallalkozas["csaladi_knev"].Value = szemely.UTONEV;

            // Previous names are written only when the name-change date falls within the period. A
            // missing date becomes DateTime.MinValue, which fails the lower bound for any real
            // start date.
            if ((szemely.NEVVALTDATUM ?? DateTime.MinValue) <= this.VegDatum && (szemely.NEVVALTDATUM ?? DateTime.MinValue) >= this.KezdoDatum)
            {
                vallalkozas["elozo_titulus"].Value = szemely.ETITULUS;
                vallalkozas["elozo_vnev"].Value = szemely.EVEZNEV;
                vallalkozas["elozo_knev"].Value = szemely.EUTONEV;
            }

            vallalkozas["szuletesi_vnev"].Value = szemely.LVEZNEV;
            vallalkozas["szuletesi_knev"].Value = szemely.LUTONEV;
            if (szemely.NEME != null)
            {
                // True gives 1, false gives 2, and null leaves the field unset.
                vallalkozas["neme"].Value = (szemely.NEME == true ? "1" : "2");
            }
            vallalkozas["anyja_szuletesi_vnev"].Value = szemely.AVEZNEV;
            vallalkozas["anyja_szuletesi_knev"].Value = szemely.AUTONEV;

            vallalkozas["szuletesi_hely"].Value = szemely.SZULHELY;
            // A missing birth date is formatted as DateTime.MinValue.
            vallalkozas["szuletesi_ido"].Value = datumforma(szemely.SZULIDO ?? DateTime.MinValue, false);

            vallalkozas["tajszam"].Value = szemely.TAJ;

            vallalkozas["szekhely_iranyitoszam"].Value = this.vallalat.IRSZAM;
            vallalkozas["szekhely_varos"].Value = this.vallalat.HELYSEG;
            vallalkozas["szekhely_kozter_nev"].Value = this.vallalat.UTCA;
            vallalkozas["szekhely_kozter_jelleg"].Value = this.vallalat.KOZTER;
            vallalkozas["szekhely_hazszam"].Value = this.vallalat.HAZSZAM;
            vallalkozas["szekhely_epulet"].Value = this.vallalat.EPULET;
            vallalkozas["szekhely_lepcsohaz"].Value = this.vallalat.LEPCSO;
            vallalkozas["szekhely_emelet"].Value = this.vallalat.EMELET;
            vallalkozas["szekhely_ajto"].Value = this.vallalat.AJTO;

            vallalkozas["ugyintezo_telefonszama"].Value = this.vallalat.TELEFON;
            vallalkozas["ugyintezo_neve"].Value = this.vallalat.UGYINT;

            // These are the dates narrowed in Letrehoz, not the constructor's.
            vallalkozas["kezdo_datum"].Value = datumforma(KezdoDatum, false);
            vallalkozas["veg_datum"].Value = datumforma(VegDatum, false);
            
            // Exactly one category box gets X. Farmers go to the under-threshold box only when
            // neither MgOstermelo8millFolott nor MgOstermeloMagasabbAlap holds, and otherwise to
            // the farmer box. Non-farmers go to the lump-sum or the ordinary entrepreneur box.
            if (Szamfejtes.MgOstermelo(jogviszonyFO))
            {
                if ((Szamfejtes.MgOstermelo8millFolott(jogviszonyFO) == false) && (Szamfejtes.MgOstermeloMagasabbAlap(jogviszonyFO,Globalis.AktualisHonapInt)==false))
                {
                    vallalkozas["mgosterm_elozoev_8millio_alatt"].Value = "X";
                }
                else
                { 
                    vallalkozas["ostermelo"].Value = "X";
                }
            } else if (Szamfejtes.Atalanyadozo(jogviszonyFO))
            {
                vallalkozas["egyeni_vallakozo_atalany"].Value = "X";
                
            } else
            {
                vallalkozas["egyeni_vallakozo"].Value = "X";
            }

            // The retirement flag takes precedence and writes N. Otherwise E is written only for
            // the matching closure type, and in all other cases bevallas_tipus stays unset.
            if (AtalnyEgyeniVallakozoNyugdijbaMegy)
            {
                vallalkozas["bevallas_tipus"].Value = "N";
            } else
            {
                if (this.vallalat.FELVEG == Allando.FelszamolasTipus.EgyeniVallakozoTevMegszuneseE)
                {
                    vallalkozas["bevallas_tipus"].Value = "E";
                }
            }
            
            return this.hibaLista.Count();
        }

        /// <summary>
        /// A 58-as kiegészítő lap kitöltése.
        /// </summary>
        /// <param name="vallalkozas">58-as kitöltő szótár</param>
        /// <param name="ny58">58-as formanyomtatvány</param>
        /// <param name="jogviszonyFO">A vállalkozó fő jogviszonya</param>
        /// <param name="osszesVallakozoiJogviszony">A vállalkozó összes jogviszonya</param>
        public int LapNY(NyomtatvanyElemDictionary vallalkozas, nyomtatvany ny58, JOGVISZONY jogviszonyFO, List<JOGVISZONY> osszesVallakozoiJogviszony)
        {
            vallalkozas["adoazonositoNY"].Value = jogviszonyFO.SZEMELY.ADOAZON;
            vallalkozas["adoszamNY"].Value = this.vallalat.ADOSZAM;

            // Every employment is checked. Each one with MASHOLTAG sets the flag and overwrites
            // the tax number, so the number of the last such employment remains.
            foreach (JOGVISZONY jogviszony in osszesVallakozoiJogviszony)
            {
                if (jogviszony.MASHOLTAG == true)
                {
                    vallalkozas["jarulekfizetes_tarsas_vallakozokent"].Value = "X";
                    vallalkozas["tarsas_vallakozas_adoszama"].Value = jogviszony.MASHOLASZ;
                }
            }

            // The higher base is written only when Honap lies in the chosen quarter. With
            // OstermeloMagasJarNegyedev q (1 if null) the months are 3q-2 to 3q, so q 2 gives
            // months 4, 5 and 6. The value is three times OSTHAVI (0 if null); for example, 150000
            // gives 450000.
            if (Szamfejtes.MgOstermeloMagasabbAlap(jogviszonyFO, Globalis.AktualisHonapInt))
            {
                if ((jogviszonyFO.OstermeloMagasJarNegyedev.GetValueOrDefault(1) * 3 == Honap) ||
                    (jogviszonyFO.OstermeloMagasJarNegyedev.GetValueOrDefault(1) * 3 - 1 == Honap) ||
                    (jogviszonyFO.OstermeloMagasJarNegyedev.GetValueOrDefault(1) * 3 - 2 == Honap))
                {
                    vallalkozas["mgosterm_magasab_alap_valaszt"].ValueD = jogviszonyFO.OSTHAVI.GetValueOrDefault() * 3;
                }
            }

            return this.hibaLista.Count();
        }

        /// <summary>
        /// Kitölti a kiegészítő lapot a 
        /// szamfejtés adatai alapján.
        /// </summary>
        /// <param name="vallalkozas">58-as kitöltő szótár</param>
        /// <param name="ny58">58-as formanyomtatvány</param>
        /// <param name="sz">Szamfejtes bérsorból</param>
        /// <param name="pfx">A lap mezőneveinek utótagja</param>
        /// <param name="jogviszonySorszam">Jogviszony sorszáma</param>
        /// <returns>Hibalista.Count</returns>
        public int LapEV(NyomtatvanyElemDictionary vallalkozas, nyomtatvany ny58, SZAMFEJT sz, string pfx, int jogviszonySorszam)
        {
            // A null row, a retired row, or a row entirely outside the period leaves the page
            // untouched and returns the current count.
            if (sz == null)
            {
                return this.hibaLista.Count();
            }

            if (Szamfejtes.Nyugdijas(sz) == true) //Nyugdíjasait nem írom ki
            {
                return this.hibaLista.Count();
            }

            // A row that ends before the start or starts after the end has no overlap with the
            // period.
            if (this.KezdoDatum > sz.SzamfejtesVeg)
            {
                return this.hibaLista.Count();
            }
            if (this.VegDatum < sz.SzamfejtesKezdet)
            {
                return this.hibaLista.Count();
            }

            // Takes the first page whose tax number field for this page kind is still empty and
            // also writes that number as the page number. For AT2 the probe key is adoszam_AT2,
            // which is filled just below, so the next call for AT2 moves on to the next page.
            int sorszam = this.ElsoSzabadOldal(vallalkozas, "_" + pfx);
            vallalkozas.JogviszonySorszam = sorszam;
            vallalkozas["nyugdijas_kod_" + pfx].Value = sz.AlkMinNyugdijKod;
            vallalkozas["adoazonosito_" + pfx].Value = sz.JOGVISZONY.SZEMELY.ADOAZON;
            vallalkozas["adoszam_" + pfx].Value = this.vallalat.ADOSZAM;
            vallalkozas["jogviszony_sorszáma_" + pfx].Value = jogviszonySorszam.ToString();
            vallalkozas["oldalszam_" + pfx].Value = sorszam.ToString();
            vallalkozas["alk_minosege_azonosito_" + pfx].Value = AlkalmazasMinosegeKod(sz);

            // The insurance dates are the payroll row's dates clamped into the period.
            vallalkozas["bizt_tól_01_" + pfx].Value = datumforma(Segedeszkoz.Kesobbi(sz.SzamfejtesKezdet, this.KezdoDatum));
            vallalkozas["bizt_ig_01_" + pfx].Value = datumforma(Segedeszkoz.Korabbi(sz.SzamfejtesVeg, this.VegDatum));


            if (sz.MinimumJarulekAlap == Allando.MinJarulekAlap.GarantaltMinimalberG)
            {
                vallalkozas["vegzettseg_" + pfx].Value = "I";
            }
            else
            {
                vallalkozas["vegzettseg_" + pfx].Value = "N";
            }

            // The family allowance base is this row's maximum minus the dependant allowance
            // already used. For example, a maximum of 66670 with 20000 used gives 46670.
            decimal CsaladiKedvMax;
            Szamfejtes.CsaladiKedvezmenyMaximuma(out CsaladiKedvMax, sz);
            decimal CsaladiKedvAlap = CsaladiKedvMax - sz.EltartottKedvezmenyErteke;
            decimal jovedelemosszesen;
            decimal? AdomentesVAllkivetAdoAlap = null;
            // For lump-sum rows the income is the taxable plus the tax-exempt base. The three
            // quarterly totals on page 1 accumulate across the monthly calls with +=. For example,
            // months of 300000+100000 and 250000+100000 give 750000 income, 200000 exempt and
            // 550000 taxable.
            if (sz.EgyeniVallalkozoSZJASzamitasiMod == Allando.EgyeniSZJAFizetesModja.Atalanyado2)
            {
                jovedelemosszesen = sz.AtalanyAdoTargyhaviAdoalap + sz.AtalanyadozoTargyhaviAdomentesAlap; 
                AdomentesVAllkivetAdoAlap = sz.AtalanyadozoTargyhaviAdomentesAlap;
                vallalkozas["atalanya_negyed_jov_osszeg", 1].ValueD += jovedelemosszesen;
                vallalkozas["atalanya_negyed_adoamentes_osszeg", 1].ValueD += (decimal) AdomentesVAllkivetAdoAlap;
                vallalkozas["atalanya_negyed_szja_osszeg", 1].ValueD = vallalkozas["atalanya_negyed_jov_osszeg", 1].ValueD - vallalkozas["atalanya_negyed_adoamentes_osszeg", 1].ValueD;
            }
            else
            {
                // Otherwise the income is OsszevontAdoAlap plus Anya4GyermekSZJAKedvOsszeg,
                // CSEDGYEDSZJAKedvErteke (0 if null), FiatalKedvezmenySZJAKedvOsszeg and
                // Anya30KedvezmenySZJAKedvOsszeg, rounded once.
                jovedelemosszesen = (sz.OsszevontAdoAlap + sz.Anya4GyermekSZJAKedvOsszeg + (sz.CSEDGYEDSZJAKedvErteke ?? 0) + sz.FiatalKedvezmenySZJAKedvOsszeg + sz.Anya30KedvezmenySZJAKedvOsszeg).Kerekit();
            }

            if (sz.CsaladiKedvTbJarulekOsszeg > 0)
            {
                vallalkozas["csalad_jarkedv_igenybevetele_" + pfx].Value = "I";
            }
            else
            {
                vallalkozas["csalad_jarkedv_igenybevetele_" + pfx].Value = "N";
            }

            // Applies only when NEME is false. The mother allowance type follows the first set
            // flag, two then three children, and otherwise takes the four-or-more type; with no
            // amount the field is 1. When NEME is null or true, the under-30 field is cleared
            // instead.
            if (sz.JOGVISZONY.SZEMELY.NEME == false)
            {
                if (sz.Anya4GyermekSZJAKedvOsszeg > 0)
                {
                    if (sz.VanAnyak2gyermekKedv)
                    {
                        vallalkozas["anya_kedv_01_" + pfx].Value = Allando.AnyakGyermekKedvezmenyTipus.Ketto2;
                    }
                    else if (sz.VanAnyak3gyermekKedv)
                    {
                        vallalkozas["anya_kedv_01_" + pfx].Value = Allando.AnyakGyermekKedvezmenyTipus.Harom3;
                    }
                    else
                    {
                        vallalkozas["anya_kedv_01_" + pfx].Value = Allando.AnyakGyermekKedvezmenyTipus.NegyvTobb4;
                    }
                }
                else
                {
                    vallalkozas["anya_kedv_01_" + pfx].Value = "1";
                }

                if (sz.Anya30KedvezmenySZJAKedvOsszeg > 0 && vallalkozas["csalad_jarkedv_igenybevetele_" + pfx].Value == "I")
                {
                    vallalkozas["anya30_kedv_01_" + pfx].Value = "I";
                }
                else
                {
                    vallalkozas["anya30_kedv_01_" + pfx].Value = "N";
                }
            }
            else
            {
                vallalkozas["anya30_kedv_01_" + pfx].Value = "";
            }

            // Without the family allowance, both the youth and the mother allowance fields are
            // blanked. This overrides the mother value set just above, so the order of these
            // blocks matters.
            if (vallalkozas["csalad_jarkedv_igenybevetele_" + pfx].Value == "I")
            {
                if (sz.FiatalKedvezmenySZJAKedvOsszeg > 0)
                {
                    vallalkozas["fiatal_kedv_01_" + pfx].Value = "I";
                }
                else
                {
                    vallalkozas["fiatal_kedv_01_" + pfx].Value = "N";
                }
            }
            else
            {
                vallalkozas["fiatal_kedv_01_" + pfx].Value = "";
                vallalkozas["anya_kedv_01_" + pfx].Value = "";
            }

            vallalkozas["szocho_ado_alap_" + pfx].ValueD = sz.SzocHoAdoAlap.Kerekit();
            // The rate is that of the payroll's month. For example, a base of 100000 at a rate of
            // 13 gives 13000 before rounding.
            vallalkozas["szamitott_szocho_" + pfx].ValueD = (vallalkozas["szocho_ado_alap_" + pfx].ValueD * Allando.SzocialHozzajarulasiAdoSzazalekH(sz.IDOSZAK) / 100).Kerekit();

            // The reduced-capacity allowance is filled only when the row has the flag and its
            // dates overlap the period. The start and end come from the employment's dates, fall
            // back to the payroll row's dates when missing, and are clamped to them.
            if (sz.MegvaltozottMunkakepesseg && Segedeszkoz.VanAtfedesazIdoszakokKozott(sz.MegvaltozottMunkakepessegDatumtol, sz.MegvaltozottMunkakepessegDatumig, this.KezdoDatum, this.VegDatum))
            {
                vallalkozas["szocho_kedv_osszeg_" + pfx].ValueD_Ures = sz.MegvaltozottMunkakepessegKedvOsszeg.GetValueOrDefault().Kerekit();
                vallalkozas["szocho_kedv_alapja_" + pfx].ValueD = sz.SzochoKedv000SzazAlap.GetValueOrDefault().Kerekit();
                vallalkozas["szocho_kedv_kezdet_" + pfx].Value = datumforma(Segedeszkoz.Kesobbi(sz.JOGVISZONY.MegvaltozottMunkakepessegDatumtol ?? sz.SzamfejtesKezdet, sz.SzamfejtesKezdet));
                vallalkozas["szocho_kedv_veg_" + pfx].Value = datumforma(Segedeszkoz.Korabbi(sz.JOGVISZONY.MegvaltozottMunkakepessegDatumig ?? sz.SzamfejtesVeg, sz.SzamfejtesVeg));
            }
            vallalkozas["szocho_ado_osszeg_" + pfx].ValueD = sz.SzocHoOsszeg.Kerekit();

            vallalkozas["tbjarulek_alapja_" + pfx].ValueD = sz.TbJarulekAlap.Kerekit();

            // With the family allowance used the monthly advance is 0, otherwise the advance.
            if (vallalkozas["csalad_jarkedv_igenybevetele_" + pfx].Value == "I")
            {
                vallalkozas["vallakozoi_kivet_havi_adoeloleg_" + pfx].ValueD = 0;
            }
            else
            {
                vallalkozas["vallakozoi_kivet_havi_adoeloleg_" + pfx].ValueD = sz.VallalkozoiSZJAEloleg.Kerekit();
            }
            // The allowance details are written only when the contribution base is positive and
            // the family allowance is in use; otherwise these fields stay unset on this page.
            if ((vallalkozas["tbjarulek_alapja_" + pfx].ValueD > 0) && (vallalkozas["csalad_jarkedv_igenybevetele_" + pfx].Value == "I"))
            {
                if (sz.EgyeniVallalkozoSZJASzamitasiMod == Allando.EgyeniSZJAFizetesModja.Atalanyado2)
                {
                    vallalkozas["tbjarulek_gongyolitett_alapja_" + pfx].ValueD = sz.AtalanyadozoGonygyolitettJarulekAlap.Kerekit();
                }
                vallalkozas["szemelyi_kedv_osszeg_" + pfx].ValueD = sz.SzemelyiKedvErteke.Kerekit();
                vallalkozas["elsohazasok_nem_erv_osszeg_" + pfx].ValueD = sz.HazasKedvezmenyErteke.Kerekit();
                // The draw is the income computed above, not rounded again here.
                vallalkozas["vallalkozoi_kivet_" + pfx].ValueD = jovedelemosszesen;
                // The tax-exempt draw is written only for lump-sum rows whose employment quality
                // code is 21 or 38.
                if (AdomentesVAllkivetAdoAlap != null && (AlkalmazasMinosegeKod(sz) == "21" || AlkalmazasMinosegeKod(sz) == "38"))
                //38 = Társadalombiztosítási kedvezmény szűrve (TB visszatérítésnél és 58as nyomtantványnál a vállalkozói kiveten is TB kedvezmény gyanánt szűrjük le az adomenetes kivétet)
                {
                    vallalkozas["vallalkozoi_kivet_adomentes_" + pfx].ValueD = (decimal)AdomentesVAllkivetAdoAlap;
                }
                vallalkozas["fiatalok_kedvezmeny_" + pfx].ValueD = sz.FiatalKedvezmenySZJAKedvOsszeg.Kerekit();
                vallalkozas["csaladi_jarkedv_alapja_" + pfx].ValueD = CsaladiKedvAlap;

                // When the mother allowance field is not 1, the unused amount is the allowance
                // base minus the marriage allowance. When it is 1, the amount is base plus draw,
                // minus the tax-exempt draw (for any page kind other than 01) and the youth,
                // under-30 mother, personal and marriage amounts. For example, base 100000, draw
                // 300000, exempt 50000 and 0 elsewhere give 350000.
                if (vallalkozas["anya_kedv_01_" + pfx].Value != "1")
                {
                    vallalkozas["csaladi_kedvezmeny_meg_nem_erve_osszeg_" + pfx].ValueD = vallalkozas["csaladi_jarkedv_alapja_" + pfx].ValueD - vallalkozas["elsohazasok_nem_erv_osszeg_" + pfx].ValueD;
                }
                else
                {
                    vallalkozas["csaladi_kedvezmeny_meg_nem_erve_osszeg_" + pfx].ValueD = vallalkozas["csaladi_jarkedv_alapja_" + pfx].ValueD + vallalkozas["vallalkozoi_kivet_" + pfx].ValueD -
                        (pfx != "01" ? vallalkozas["vallalkozoi_kivet_adomentes_" + pfx].ValueD:0) - vallalkozas["fiatalok_kedvezmeny_" + pfx].ValueD - sz.Anya30KedvezmenySZJAKedvOsszeg.Kerekit() - vallalkozas["szemelyi_kedv_osszeg_" + pfx].ValueD - vallalkozas["elsohazasok_nem_erv_osszeg_" + pfx].ValueD;
                }

                //ezt meg hozorendelem
                vallalkozas["csaladi_jarkedv_osszege_" + pfx].ValueD = vallalkozas["csaladi_jarkedv_alapja_" + pfx].ValueD * 0.15m;


                // The claimable amount and the contribution allowance part both take the row's
                // CsaladiKedvTbJarulekOsszeg.
                vallalkozas["csaladi_jarkedv_ervenyesitheto_osszege_" + pfx].ValueD = sz.CsaladiKedvTbJarulekOsszeg.Kerekit();



                vallalkozas["tbjarulek_cskedv_osszeg_" + pfx].ValueD = sz.CsaladiKedvTbJarulekOsszeg.Kerekit();
            }

            // The paid contribution is the row's own amount. The total adds the allowance part to
            // it; for example, 20000 allowance and 30000 paid give 50000.
            vallalkozas["tbjarulek_befiz_osszeg_" + pfx].ValueD = sz.TbJarulekOsszeg.Kerekit();

            vallalkozas["tbjarulek_osszeg_" + pfx].ValueD = vallalkozas["tbjarulek_cskedv_osszeg_" + pfx].ValueD + vallalkozas["tbjarulek_befiz_osszeg_" + pfx].ValueD;

            return this.hibaLista.Count();
        }

        /// <summary>
        /// Kitölti a kiegészítő lapot a 
        /// szamfejtés adatai alapján.
        /// </summary>
        /// <param name="vallalkozas">58-as kitöltő szótár</param>
        /// <param name="ny58">58-as formanyomtatvány</param>
        /// <param name="szamfejtesek">A jogviszony számfejtései</param>
        /// <returns>Hibalista.Count</returns>
        public int LapOST(NyomtatvanyElemDictionary vallalkozas, nyomtatvany ny58, List<SZAMFEJT> szamfejtesek)
        {
            // The first row supplies identity, codes and flags for the whole 02 page; an empty
            // list leaves the page unfilled.
            SZAMFEJT sz = szamfejtesek.FirstOrDefault();
            if (sz == null)
            {
                return this.hibaLista.Count();
            }

            // Farmer pages use the 02 suffix. Unlike LapEV, the employment serial field here
            // receives the page number.
            int sorszam = this.ElsoSzabadOldal(vallalkozas, "_02");
            vallalkozas.JogviszonySorszam = sorszam;
            vallalkozas["adoazonosito_02"].Value = sz.JOGVISZONY.SZEMELY.ADOAZON;
            vallalkozas["adoszam_02"].Value = this.vallalat.ADOSZAM;
            vallalkozas["jogviszony_sorszáma_02"].Value = sorszam.ToString();
            vallalkozas["oldalszam_02"].Value = sorszam.ToString();
            vallalkozas["nyugdijas_kod_02"].Value = sz.AlkMinNyugdijKod;
            vallalkozas["alk_minosege_azonosito_02"].Value = AlkalmazasMinosegeKod(sz);
            // The dates are the period clamped to the employment's entry and exit.
            vallalkozas["bizt_tól_01_02"].Value = datumforma(IdoszakKezdoVagyJOGVKezdet(sz.JOGVISZONY));
            vallalkozas["bizt_ig_01_02"].Value = datumforma(IdoszakVegVagyJOGVVege(sz.JOGVISZONY));

            // The allowance base sums each row's maximum minus its dependant allowance. For
            // example, two months of 60000 with 10000 used in each give 100000.
            decimal CsaladiKedvAlap = 0m;
            foreach (SZAMFEJT szamf in szamfejtesek)
            {
                decimal CsaladiKedvMax;
                Szamfejtes.CsaladiKedvezmenyMaximuma(out CsaladiKedvMax, szamf);
                decimal CsaladiKedvAlap_Egy = CsaladiKedvMax - szamf.EltartottKedvezmenyErteke;
                CsaladiKedvAlap += CsaladiKedvAlap_Egy;
            }

            if (sz.CsaladiKedvJarulekokbol == true && CsaladiKedvAlap > 0)
            {
                vallalkozas["csalad_jarkedv_igenybevetele_02"].Value = "I";
            }
            else
            {
                vallalkozas["csalad_jarkedv_igenybevetele_02"].Value = "N";
            }

            if (sz.JOGVISZONY.SZEMELY.NEME == false)
            {
                // Any row with a mother allowance amount counts, while the type is taken from the
                // last row's flags.
                if (szamfejtesek.Any(sz => sz.Anya4GyermekSZJAKedvOsszeg > 0))
                {
                    if (szamfejtesek.Last().VanAnyak2gyermekKedv)
                    {
                        vallalkozas["anya_kedv_01_02"].Value = Allando.AnyakGyermekKedvezmenyTipus.Ketto2;
                    }
                    else if (szamfejtesek.Last().VanAnyak3gyermekKedv)
                    {
                        vallalkozas["anya_kedv_01_02"].Value = Allando.AnyakGyermekKedvezmenyTipus.Harom3;
                    }
                    else
                    {
                        vallalkozas["anya_kedv_01_02"].Value = Allando.AnyakGyermekKedvezmenyTipus.NegyvTobb4;
                    }
                }
                else
                {
                    vallalkozas["anya_kedv_01_02"].Value = "1";
                }

                if (szamfejtesek.Any(sz => sz.Anya30KedvezmenySZJAKedvOsszeg > 0) && vallalkozas["csalad_jarkedv_igenybevetele_02"].Value == "I")
                {
                    vallalkozas["anya30_kedv_01_02"].Value = "I";
                }
                else
                {
                    vallalkozas["anya30_kedv_01_02"].Value = "N";
                }
            }
            else
            {
                vallalkozas["anya30_kedv_01_02"].Value = "";
            }

            if (vallalkozas["csalad_jarkedv_igenybevetele_02"].Value == "I")
            {
                if (szamfejtesek.Any(sz => sz.FiatalKedvezmenySZJAKedvOsszeg > 0))
                {
                    vallalkozas["fiatal_kedv_01_02"].Value = "I";
                }
                else
                {
                    vallalkozas["fiatal_kedv_01_02"].Value = "N";
                }
            }
            else
            {
                vallalkozas["fiatal_kedv_01_02"].Value = "";
                vallalkozas["anya_kedv_01_02"].Value = "";
            }

            // Sums use nullable decimals, so an empty sum gives 0 before rounding.
            vallalkozas["tbjarulek_alapja_02"].ValueD = szamfejtesek.Sum(sz => (decimal?)sz.TbJarulekAlap).GetValueOrDefault().Kerekit();

            // With no contribution base, the remaining 02 fields, including the contribution
            // totals, are left unset.
            if (vallalkozas["tbjarulek_alapja_02"].ValueD > 0)
            {
                if (vallalkozas["csalad_jarkedv_igenybevetele_02"].Value == "I")
                {
                    vallalkozas["szemelyi_kedv_osszeg_02"].ValueD = szamfejtesek.Sum(k => (decimal?)k.SzemelyiKedvErteke).GetValueOrDefault().Kerekit();
                    vallalkozas["elsohazasok_nem_erv_osszeg_02"].ValueD = szamfejtesek.Sum(k => (decimal?)k.HazasKedvezmenyErteke).GetValueOrDefault().Kerekit();
                    vallalkozas["fiatalok_kedvezmeny_02"].ValueD = szamfejtesek.Sum(k => (decimal?)k.FiatalKedvezmenySZJAKedvOsszeg).GetValueOrDefault().Kerekit();

                    // The farmer income uses the same add-back formula as LapEV, summed over all
                    // rows and rounded once.
                    vallalkozas["mgostermelo_jovedelem_02"].ValueD =
                        szamfejtesek.Sum(sz => (decimal?)(sz.OsszevontAdoAlap + sz.Anya4GyermekSZJAKedvOsszeg + (sz.CSEDGYEDSZJAKedvErteke ?? 0) + sz.FiatalKedvezmenySZJAKedvOsszeg + sz.Anya30KedvezmenySZJAKedvOsszeg)).GetValueOrDefault().Kerekit();

                    vallalkozas["csaladi_jarkedv_alapja_02"].ValueD = CsaladiKedvAlap;

                    // Same split as LapEV, except that no tax-exempt draw is subtracted and the
                    // farmer income replaces the draw.
                    if (vallalkozas["anya_kedv_01_02"].Value != "1")
                    {
                        vallalkozas["csaladi_kedvezmeny_meg_nem_erve_osszeg_02"].ValueD = vallalkozas["csaladi_jarkedv_alapja_02"].ValueD - vallalkozas["elsohazasok_nem_erv_osszeg_02"].ValueD;
                    }
                    else
                    {
                        vallalkozas["csaladi_kedvezmeny_meg_nem_erve_osszeg_02"].ValueD = vallalkozas["csaladi_jarkedv_alapja_02"].ValueD + vallalkozas["mgostermelo_jovedelem_02"].ValueD - vallalkozas["fiatalok_kedvezmeny_02"].ValueD
                            - szamfejtesek.Sum(k => (decimal?)k.Anya30KedvezmenySZJAKedvOsszeg).GetValueOrDefault().Kerekit()
                            - vallalkozas["szemelyi_kedv_osszeg_02"].ValueD - vallalkozas["elsohazasok_nem_erv_osszeg_02"].ValueD;
                    }
                    vallalkozas["csaladi_jarkedv_osszege_02"].ValueD = vallalkozas["csaladi_jarkedv_alapja_02"].ValueD * 0.15m;
                    vallalkozas["tbjarulek_cskedv_osszeg_02"].ValueD = szamfejtesek.Sum(sz => (decimal?)sz.CsaladiKedvTbJarulekOsszeg).GetValueOrDefault().Kerekit();
                }

                // The contribution is computed here as 18.5 percent of the summed base rather than
                // taken from the rows. For example, 200000 gives 37000, and with a 5000 allowance
                // part the paid amount is 32000.
                vallalkozas["tbjarulek_osszeg_02"].ValueD = (vallalkozas["tbjarulek_alapja_02"].ValueD * 18.5m / 100).Kerekit();
                vallalkozas["tbjarulek_befiz_osszeg_02"].ValueD = vallalkozas["tbjarulek_osszeg_02"].ValueD - vallalkozas["tbjarulek_cskedv_osszeg_02"].ValueD;
            }

            return this.hibaLista.Count();
        }

        /// <summary>
        /// Returns the later of the period start and the entry date. With a null entry the
        /// comparison is false, so the period start is returned.
        /// </summary>
        private DateTime IdoszakKezdoVagyJOGVKezdet(JOGVISZONY j)
        {
            if (this.KezdoDatum < j.BELEPES)
            {
                return j.BELEPES ?? DateTime.MinValue;
            }
            else
            {
                return this.KezdoDatum;
            }
        }

        /// <summary>
        /// Returns the earlier of the period end and the exit date. A null exit likewise returns
        /// the period end.
        /// </summary>
        private DateTime IdoszakVegVagyJOGVVege(JOGVISZONY j)
        {
            if (this.VegDatum > j.KILEPES)
            {
                return j.KILEPES ?? DateTime.MaxValue;
            }
            else
            {
                return this.VegDatum;
            }
        }

        /// <summary>
        /// Kitölti a 58-as bevallás tartalékalap lapot.
        /// </summary>
        /// <param name="vallalkozas">58-as kitöltő szótár</param>
        /// <param name="ny58">58-as bevallás</param>
        /// <param name="szamfejtesek">A jogviszony számfejtései</param>
        /// <param name="sorszam">Jogviszony sorszáma</param>
        /// <param name="kezdet">Időszak kezdete</param>
        /// <param name="vege">Időszak vége</param>
        /// <returns>Hibalista jelenlegi mérete.</returns>
        public int LapJOGV(NyomtatvanyElemDictionary vallalkozas, nyomtatvany ny58, List<SZAMFEJT> szamfejtesek, int sorszam, DateTime kezdet, DateTime vege)
        {
            // VanAdat becomes true when any absence or work-alongside-benefit block writes data;
            // only then are the page's identity fields written.
            bool VanAdat = false;
            SZAMFEJT sz = szamfejtesek.FirstOrDefault();
            if (sz == null)
            {
                return this.hibaLista.Count();
            }
            JOGVISZONY j = sz.JOGVISZONY;
            // The L2 page is the first with an empty adoszamL2. That field is written only when
            // VanAdat is true, so a page left without data is reused by the next call.
            vallalkozas.JogviszonySorszam = this.ElsoSzabadOldal(vallalkozas, "L2");
            // Collects the absences of all rows, ordered by payroll month and then start day. At
            // most 14 fit, numbered 01 to 14, and any beyond that are not written.
            List<SZTAVOL> Tavollet = szamfejtesek.SelectMany(sz => sz.SZTAVOL).OrderBy(t=>t.SZAMFEJT.IDOSZAK).ThenBy(t => t.TOL).ToList();
            for (int i = 0; i < Tavollet.Count() && i < 14; i++)
            {
                VanAdat = true;
                vallalkozas["biztszun_kod_" + (i + 1).ToString("D2")].Value = Tavollet[i].TAVOK.JOGSZABALY;
                // The dates combine the calculation year, the row's month and the day in TOL or
                // IG, using 1 when the day is null. For example, month 5 with TOL 3 and IG 17
                // gives 3 May and 17 May.
                vallalkozas["biztszun_tol_" + (i + 1).ToString("D2")].Value = datumforma(new DateTime(Globalis.SzamfejtesiEvInt, Tavollet[i].SZAMFEJT.IDOSZAK, Tavollet[i].TOL ?? 1));
                vallalkozas["biztszun_ig_" + (i + 1).ToString("D2")].Value = datumforma(new DateTime(Globalis.SzamfejtesiEvInt, Tavollet[i].SZAMFEJT.IDOSZAK, Tavollet[i].IG ?? 1));
            }
             
            // Each of the four blocks is filled when its flag is set and its date range overlaps
            // kezdet..vege, with a missing bound treated as open. The written dates are clamped to
            // kezdet..vege, and a missing bound falls back to the year's first or last day. For
            // example, a range from 10 Feb with no end, with kezdet 1 Jan and vege 31 Mar, gives
            // 10 Feb to 31 Mar.
            if (j.CSEDMelletiMunkavegzes == true && ((j.CSEDMelletiMunkavegzesDatumTol ?? kezdet) <= vege) && ((j.CSEDMelletiMunkavegzesDatumIg ?? vege) >= kezdet))
            {
                VanAdat = true;
                vallalkozas["CSED_melleti_munkavegezes_tol"].Value = datumforma(Segedeszkoz.Kesobbi(kezdet, j.CSEDMelletiMunkavegzesDatumTol ?? Allando.EvElsoNapja));
                vallalkozas["CSED_melleti_munkavegezes_ig"].Value = datumforma(Segedeszkoz.Korabbi(vege, j.CSEDMelletiMunkavegzesDatumIg ?? Allando.EvUtolsoNapja));
            }
            if (j.GYEDMelletiMunkavegzes == true && ((j.GYEDMelletiMunkavegzesDatumTol ?? kezdet) <= vege) && ((j.GYEDMelletiMunkavegzesDatumIg ?? vege) >= kezdet))
            {
                VanAdat = true;
                vallalkozas["GYED_melleti_munkavegezes_tol"].Value = datumforma(Segedeszkoz.Kesobbi(kezdet, j.GYEDMelletiMunkavegzesDatumTol ?? Allando.EvElsoNapja));
                vallalkozas["GYED_melleti_munkavegezes_ig"].Value = datumforma(Segedeszkoz.Korabbi(vege, j.GYEDMelletiMunkavegzesDatumIg ?? Allando.EvUtolsoNapja));
            }

            if (j.GYESMelletiMunkavegzes == true && ((j.GYESMelletiMunkavegzesDatumTol ?? kezdet) <= vege) && ((j.GYESMelletiMunkavegzesDatumIg ?? vege) >= kezdet))
            {
                VanAdat = true;
                vallalkozas["GYES_melleti_munkavegezes_tol"].Value = datumforma(Segedeszkoz.Kesobbi(kezdet, j.GYESMelletiMunkavegzesDatumTol ?? Allando.EvElsoNapja));
                vallalkozas["GYES_melleti_munkavegezes_ig"].Value = datumforma(Segedeszkoz.Korabbi(vege, j.GYESMelletiMunkavegzesDatumIg ?? Allando.EvUtolsoNapja));
            }

            if (j.OrokdijMelletiMunkavegzes == true && ((j.OrokdijMelletiMunkavegzesDatumTol ?? kezdet) <= vege) && ((j.OrokdijMelletiMunkavegzesDatumIg ?? vege) >= kezdet))
            {
                VanAdat = true;
                vallalkozas["Orokdij_melleti_munkavegezes_tol"].Value = datumforma(Segedeszkoz.Kesobbi(kezdet, j.OrokdijMelletiMunkavegzesDatumTol ?? Allando.EvElsoNapja));
                vallalkozas["Orokdij_melleti_munkavegezes_ig"].Value = datumforma(Segedeszkoz.Korabbi(vege, j.OrokdijMelletiMunkavegzesDatumIg ?? Allando.EvUtolsoNapja));
            }

            if (VanAdat)
            {
                //adoazonosito
                vallalkozas["adoazonositoL2"].Value = j.SZEMELY.ADOAZON;
                //adoszam
                vallalkozas["adoszamL2"].Value = this.vallalat.ADOSZAM;
                //sor rendezeshez kell
                vallalkozas["oldalszamL2"].Value = vallalkozas.JogviszonySorszam.ToString();
                //JogviszonySorszam
                vallalkozas["jogviszony_sorszáma_L2"].Value = sorszam.ToString();

                if (Szamfejtes.Nyugdijas(sz) == false)
                {
                    vallalkozas["nyugdijas_kod_L2"].Value = sz.AlkMinNyugdijKod;
                }
                else
                {
                    vallalkozas["nyugdijas_kod_L2"].Value = sz.AlkMinNyugdijKod;
                }
                vallalkozas["alk_minosege_azonosito_L2"].Value = AlkalmazasMinosegeKod(sz);

                //+ akiegészítő lapon valostozásnak megfelelő adatok mezői
                vallalkozas["biztositas_tol"].Value = datumforma(kezdet);
                vallalkozas["biztositas_ig"].Value = datumforma(vege);
            }
            return this.hibaLista.Count();
        }

        /// <summary>
        /// Helyesbítő bevallás esetén a vonalkód lapja ez is kötelező!.
        /// </summary>
        /// <param name="vallalkozas">58-as kitöltő szótár</param>
        /// <param name="jogviszonyFO">A vállalkozó fő jogviszonya</param>
        /// <returns>Hibalista.Count</returns>
        public int LapONELL(NyomtatvanyElemDictionary vallalkozas, JOGVISZONY jogviszonyFO)
        {
            // Only the identity fields of the self-revision page are written, and the count is
            // returned unchanged.
            vallalkozas["adoazonosito03"].Value = jogviszonyFO.SZEMELY.ADOAZON;
            vallalkozas["adoszam03"].Value = this.vallalat.ADOSZAM;
            return this.hibaLista.Count();
        }

        /// <summary>
        /// Scans pages from jogviszonySzama up to 98 and returns the first whose adoszam field with
        /// the given suffix is not filled. If every page is filled, the loop ends without a match
        /// and the starting value is returned, which is 1 by default.
        /// </summary>
        private int ElsoSzabadOldal(NyomtatvanyElemDictionary vallalkozas, string lapSzam, int jogviszonySzama = 1)
        {
            for (int i = jogviszonySzama; i < 99; i++)
            {
                if (vallalkozas["adoszam" + lapSzam, i].KiVanToltve == false)
                {
                    jogviszonySzama = i;
                    break;
                }
            }
            return jogviszonySzama;
        }
    }
}
