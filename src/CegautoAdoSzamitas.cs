/*
 * Computes a company-car tax per car per month from its environmental class and kW band, scaled by
 * its ownership share. It then sums that either over all cars for one month or over the twelve
 * months for one car. A car counts for a month only when its Tol..Ig period overlaps that month,
 * and both sums return null rather than zero.
 */
using System;
using System.Data.Entity;
using System.Windows.Forms;
using static Ber.Segedeszkoz;
using ClassExtensions;
using System.ServiceModel;


namespace Ber
{
    internal class CegautoAdoSzamitas
    {
        public static decimal Szamitas(CegAutoAdo auto, int honap)
        {
            decimal ado = 0;
            // Classes not listed here, such as 11 to 13 or above 15, match no case and leave ado
            // at 0, so that car adds nothing.
            switch (auto.KornyVedelmiOsztaly) {
                case 0:
                case 1:
                case 2:
                case 3:
                case 4:
                    // Band limits are inclusive: exactly 90 kW falls in the 51000 band here, and
                    // 91 kW in the 76000 band.
                    if (auto.KW <= 50)
                        ado = 38500;
                    else if (auto.KW <= 90)
                        ado = 51000;
                    else if (auto.KW <= 120)
                        ado = 76000;
                    else
                        ado = 101000;
                    break;
                case 6:
                case 7:
                case 8:
                case 9:
                case 10:
                    if (auto.KW <= 50)
                        ado = 20000;
                    else if (auto.KW <= 90)
                        ado = 25000;
                    else if (auto.KW <= 120)
                        ado = 51000;
                    else
                        ado = 76000;
                    break;
                case 5:
                case 14:
                case 15:
                    if (auto.KW <= 50)
                        ado = 17500;
                    else if (auto.KW <= 90)
                        ado = 20000;
                    else if (auto.KW <= 120)
                        ado = 25000;
                    else
                        ado = 51000;

                    break;
            }
            // TulajdoniHanyad works as a percentage, so 51000 at a 50 share gives 51000 * 50 / 100
            // = 25500.
            ado = ado * auto.TulajdoniHanyad / 100;
            return ado.HaNegativLegyenNulla();
        }

        public static decimal? CegautoAdoOsszesenHonapra(int honap)
        {
            decimal ado = 0;
            DateTime honapEleje = HonapEleje(honap);
            DateTime honapVege = HonapVege(honap);

            foreach (CegAutoAdo item in Adatbazis.DB.vallalat.CegAutoAdo)
            {
                if (VanAtfedesazIdoszakokKozott(honapEleje, honapVege, item.Tol, item.Ig))
                {
                    ado += Szamitas(item, honap);
                }
            }
            // A zero total, whether no car overlaps the month or every match yields 0, becomes
            // null.
            if (ado == 0)
                return null;
            else
                return ado;
        }

        public static decimal? OsszesAdo(CegAutoAdo auto)
        {
            decimal ado = 0;
            DateTime honap = HonapEleje(1);
            // Steps through month starts from HonapEleje(1) to HonapEleje(12) inclusive, giving
            // twelve passes.
            while (honap <= HonapEleje(12)) 
            {  
                // A month counts if it overlaps Tol..Ig, using the same overlap test as
                // CegautoAdoOsszesenHonapra.
                if (VanAtfedesazIdoszakokKozott(honap, HonapVege(honap.Month), auto.Tol, auto.Ig))
                {
                    
                    ado += Szamitas(auto, honap.Month);
                }

                honap = honap.AddMonths(1);
            }
            if (ado == 0)
                return null;
            else
                return ado;
        }

    }
}
