using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;

namespace Ber
{
    using System;
    using System.Data.Entity;
        using ClassExtensions;
    
    public abstract partial class Szamfejtes
    {
        public void LevonasokSzamitasa(bool AdoalapotCsokkenti, decimal BruttoBer, decimal? NettoBer, decimal? Kifizentedo, bool LehetNegativ = false, decimal? Vht63MaradekOsszeg = null)
        {
            decimal? EredetiKifizetendo = Kifizentedo;
            if (Kifizentedo < 0)
                Kifizentedo = 0;

            decimal? Levonando = null;
            decimal Levonivatottsag = 0;
            kifutoLevonasok = new List<SZLEVON>();

            decimal TBEllatas = szDB.SZTBEL.Sum(tb => tb.ELLATAS);

            decimal AzZTvalCimOsszege = 0;

            foreach (var sor in szDB.SZLEVON.OrderBy(s => s.Sorrend))
            {
                decimal Brutto = BruttoBer;
                decimal? Netto = NettoBer;
                if (!ReszletezettLevonasokFixen.GetValueOrDefault() || sor.SZLEVONReszletFizetes.Count <= 0)
                {
                    if (!sor.NemKevesebbOregNyugdij)
                    {
                        Brutto += TBEllatas;
                        Netto += TBEllatas;
                    }
                    else
                    {
                        Netto += szDB.TBEllatas_BTappenzSZJAEloleg + szDB.TBEllatas_GYEDNyugdijjarulekOsszeg + szDB.TBEllatas_GYEDSZJAEloleg + szDB.TBEllatas_TappenzSZJAEloleg + szDB.TBEllatas_TGYESSZJAEloleg;
                    }

                    decimal Kedv = sor.CsaladiKedvezmenyMentesseg == true ? sor.SZAMFEJT.EltartottKedvezmenyErteke * 0.15m + sor.SZAMFEJT.CsaladiKedvNyugdijjarOsszeg + sor.SZAMFEJT.CsaladiKedvTbJarulekOsszeg : 0;
                    Netto -= Kedv;

                    Levonando = null;
                    if (AdoalapotCsokkenti && sor.AdoalapotCsokkenti || (!AdoalapotCsokkenti && !sor.AdoalapotCsokkenti))
                    {
                        if (sor.LEVSZAZ != null)
                        {
                            Netto = NettoKorrigalas(Netto);

                            decimal? Szazalek;
                            if ((Vht63MaradekOsszeg == null || sor.Vht63szerint != true) || sor.LEVSZAZ == 0)
                                Szazalek = sor.LEVSZAZ;
                            else
                                Szazalek = 100;


                            if (sor.BruttoNettoKifiz == Allando.LevonasBNK.BruttobolB)
                            {
                                Brutto = BruttoKorrigalas(Brutto);
                                Levonando = Brutto * Szazalek.Value / 100;
                            }
                            else if (sor.BruttoNettoKifiz == Allando.LevonasBNK.NetoobolN)
                            {
                                Levonando = Netto * Szazalek.Value / 100;
                            }
                            else if (sor.BruttoNettoKifiz == Allando.LevonasBNK.KifizetendobolK)
                            {
                                Levonando = Kifizentedo * Szazalek.Value / 100;
                            }
                        }
                        else if (sor.LEVFT != null)
                        {
                            Levonando = sor.LEVFT;
                        }
                    }
                    else
                    {
                        Levonando = sor.TENYLEV;
                    }

                    if (Levonando < 0)
                        Levonando = 0;

                    Levonando = Levonando.Kerekit();

                    if (sor.MinLevonando != null && sor.MinLevonando != 0 && Levonando < sor.MinLevonando)
                        Levonando = sor.MinLevonando;

                    if (sor.MaxLevonhato != null && sor.MaxLevonhato != 0 && Levonando > sor.MaxLevonhato)
                        Levonando = sor.MaxLevonhato;

                    decimal? FizetendoJutalek = null;

                    if ((sor.OsszesenLevonando != null) || sor.OsszesFizetnedoKamat > 0)
                    {
                        if (sor.JOGLEVON != null)
                        {
                            decimal? OsszesFizetendo = sor.OsszesenLevonando + sor.OsszesFizetnedoJutalek + sor.OsszesFizetnedoKamat;

                            decimal ElozoHonapokban = elozoSzamfejtesek.SelectMany(s => s.SZLEVON).Where(l => l.JOGLEVAZ == sor.JOGLEVON.JOGLEVAZ && l.LEVAZON == sor.LEVAZON).Sum(l => l.TENYLEV).GetValueOrDefault();
                            FizetendoJutalek = OsszesFizetendo - ElozoHonapokban;
                            if (ElozoHonapokban + Levonando > OsszesFizetendo)
                            {
                                Levonando = OsszesFizetendo - ElozoHonapokban;
                            }
                            if (Levonando < 0)
                                Levonando = 0;
                        }
                    }

                    if (sor.HaviOsszesLevonhatoNettoSzaz != null && sor.HaviOsszesLevonhatoNettoSzaz != 0 && !sor.AdoalapotCsokkenti)
                    {
                        if (Vht63MaradekOsszeg != null && sor.Vht63szerint == true)
                        {
                            if (Levonando > sor.TENYLEV + (Vht63MaradekOsszeg - Kedv - AzZTvalCimOsszege))
                            {
                                Levonando = sor.TENYLEV + (Vht63MaradekOsszeg - Kedv - AzZTvalCimOsszege);
                            }

                            if (Levonando < sor.TENYLEV)
                                Levonando = sor.TENYLEV;

                        }
                        else
                        {
                            decimal? HaviNettoSzazalek = 100 - sor.HaviOsszesLevonhatoNettoSzaz;
                            decimal HaviTobbiLevonasHatara = (Netto * HaviNettoSzazalek / 100).Kerekit() - AzZTvalCimOsszege;
                            if (Netto - Levonivatottsag - Levonando < HaviTobbiLevonasHatara)
                            {
                                Levonando = Netto - Levonivatottsag - HaviTobbiLevonasHatara;
                            }
                        }
                        if (Levonando < 0)
                            Levonando = 0;
                    }

                    if (sor.NemKevesebbOregNyugdij && Netto != null)
                    {
                        if (Netto - Levonivatottsag - Levonando < 128797)
                        {
                            Levonando = Netto - Levonivatottsag - 128797;
                            if (Levonando < 0)
                                Levonando = 0;
                        }
                    }

                    if (Kifizentedo - Levonando < 0)
                    {
                        if (Kifizentedo != null && !LehetNegativ && sor.BerelolegLevonasa != true)
                        {
                            Levonando = Kifizentedo;
                            if (Levonando < 0)
                                Levonando = 0;
                        }
                    }

                    if (Vht63MaradekOsszeg != null)
                        AzZTvalCimOsszege += Levonando.GetValueOrDefault() - sor.TENYLEV.GetValueOrDefault();
                    sor.TENYLEV = Levonando.GetValueOrDefault();
                    if (Kifizentedo != null)
                        Kifizentedo -= sor.TENYLEV.GetValueOrDefault();

                    Levonivatottsag += sor.TENYLEV.GetValueOrDefault();

                    if (FizetendoJutalek != null && FizetendoJutalek == sor.TENYLEV && sor.TENYLEV > 0)
                        kifutoLevonasok.Add(sor);
                }
            }

            if ((Vht63MaradekOsszeg == null) && AdoalapotCsokkenti == false && (szDB.SZLEVON.Any(l => l.Vht63szerint == true)))
            {
                decimal? KorrigaltNetto = NettoKorrigalas(NettoBer + szDB.TBEllatas_BTappenzSZJAEloleg + szDB.TBEllatas_GYEDNyugdijjarulekOsszeg + szDB.TBEllatas_GYEDSZJAEloleg + szDB.TBEllatas_TappenzSZJAEloleg + szDB.TBEllatas_TGYESSZJAEloleg);
                if (KorrigaltNetto - Levonivatottsag > 200000)
                {
                    LevonasokSzamitasa(AdoalapotCsokkenti, BruttoBer, NettoBer, EredetiKifizetendo, LehetNegativ, KorrigaltNetto - Levonivatottsag - 200000);
                }
            }
        }

        private decimal BruttoKorrigalas(decimal BruttoBer)
        {
            decimal EjutBrutto = szDB.SZEJUT.Where(sze => sze.LevonasAlapja == true && sze.KifizetendoOsszegben == false).Sum(sze => sze.KeziOsszeg ?? sze.OSSZEG);
            decimal EjutNetto = szDB.SZEJUT.Where(sze => sze.LevonasAlapja == false && sze.KifizetendoOsszegben == true).Sum(sze => sze.KeziOsszeg ?? sze.OSSZEG);
            BruttoBer = BruttoBer + EjutBrutto - EjutNetto;
            if (BruttoBer < 0)
                BruttoBer = 0;
            return BruttoBer;
        }
    }

}
