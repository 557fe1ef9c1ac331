/*
 * Keeps the program table in an array indexed by program number, with slot 0 unused. It moves the
 * table to and from the fixed-width text file PT41-PRG.txt in the per-user settings folder. Each
 * Prog gets Nazev, Typ and a 7-by-Pocet_useku Useky grid whose entries carry Cas_od, Cas_do,
 * Teplota and Zmena. NactiZeSouboru parses each line by consuming characters through cti, and
 * UlozDoSouboru writes the layout that parser expects, with a program's header sharing a line with
 * its first grid entry.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Globalization;

namespace PT41
{
    public class Programy
    {
        public Prog[] prg;
        public string nacteny_radek;
        private NumberFormatInfo format = new CultureInfo("en-US", false).NumberFormat;
        private DateTimeFormatInfo format_datumu = new CultureInfo("en-US", false).DateTimeFormat;
        private string nazev_souboru = GlobNast.CestaNastaveni + "PT41-PRG.txt";

        /// <summary>
        /// Slots 1..Pocet_programu get new Prog objects and slot 0 stays null, so program numbers
        /// serve directly as indexes.
        /// </summary>
        public Programy()
        {
            this.prg = new Prog[GlobNast.Pocet_programu + 1];
            for (int i = 1; i <= GlobNast.Pocet_programu; i++)
            {
                prg[i] = new Prog();
            }
        }

        /// <summary>
        /// The file must start with a # header line, since data lines before one go to the null
        /// slot 0. Program numbers must lie in 1..Pocet_programu, den in 0..6 and usek below
        /// Pocet_useku, or the indexing throws.
        /// </summary>
        public void NactiZeSouboru()
        {
            //v prvnim cyklu se nactou v souboru vsechny programy do dvourozmerneho pole
            if (File.Exists("PT41-PRG.txt") && !File.Exists(GlobNast.CestaNastaveni + "PT41-PRG.txt"))
                File.Copy("PT41-PRG.txt", GlobNast.CestaNastaveni + "PT41-PRG.txt", true);
            int cislo = 0;
            int den, usek;
            char typ = ' ';
            string nazev = "";
            string identifikator = "";
            DateTime zac = DateTime.Today;
            DateTime kon = DateTime.Today;
            Single teplota;
            bool zmena = false;
            bool je_od_do = false;      // start programu pod hodnotou 7-od rano do 0-od leden

            if (File.Exists(nazev_souboru)) // Does file exist?
            {
                using (StreamReader sr = File.OpenText(nazev_souboru))                     // Use StreamReader class
                {
                    while (sr.Peek() >= 0) 	            	// Only if EOF not reached:
                    {
                        nacteny_radek = sr.ReadLine();           // Read the line.
                        // A header is #, a three-character number (or OT plus three characters), a
                        // 20-character Nazev, Typ, then the den of the first entry. Example: for
                        // #1 followed by two spaces, the number field reads as 1 and two spaces,
                        // which Convert.ToInt16 parses as 1.
                        identifikator = cti(1);
                        if (identifikator == "#")
                        {
                            string cislo_programu_zdvojene = cti(2);
                            // je_od_do is set only here and holds for every following data line
                            // until the next header.
                            if (je_od_do = cislo_programu_zdvojene == "OT")
                                cislo = Convert.ToInt16(cti(3));
                            else
                                cislo = Convert.ToInt16(cislo_programu_zdvojene + cti(1));

                            nazev = cti(20);
                            typ = Convert.ToChar(cti(1));
                            den = Convert.ToInt16(cti(1));
                        }
                        else
                            den = Convert.ToInt16(identifikator);
                        usek = Convert.ToInt16(cti(1));
                        zac = Convert.ToDateTime("1/1/2007 " + cti(2) + ":" + cti(2), format);
                        // Without OT, kon keeps its previous value, at first today's date at
                        // midnight, and is still stored as Cas_do.
                        if (je_od_do)
                            kon = Convert.ToDateTime("1/1/2007 " + cti(2) + ":" + cti(2), format);
                        // A five-character field with a dot decimal point, e.g. 21.5 followed by a
                        // space.
                        teplota = Convert.ToSingle(cti(5), format);
                        identifikator = cti(1);
                        // Only T counts as true; the saver writes the first letter of True or
                        // False.
                        if (identifikator == "T")
                            zmena = true;
                        else
                            zmena = false;

                        // The grid is created per program on its first line, so programs absent
                        // from the file keep Useky null.
                        if (prg[cislo].Useky == null)
                        {
                            Usek[,] pole = new Usek[7, GlobNast.Pocet_useku];
                            for (int u = 0; u < 7; u++)
                            {
                                for (int u2 = 0; u2 < GlobNast.Pocet_useku; u2++)
                                {
                                    pole[u, u2] = new Usek();
                                }
                            }
                            prg[cislo].Useky = pole;
                        }
                        prg[cislo].Nazev = nazev;
                        prg[cislo].Typ = typ;
                        prg[cislo].Useky[den, usek].Cas_od = zac;
                        prg[cislo].Useky[den, usek].Cas_do = kon;
                        prg[cislo].Useky[den, usek].Teplota = teplota;
                        prg[cislo].Useky[den, usek].Zmena = zmena;
                    }
                }
            }
        }

        /// <summary>
        /// Stops at the first null slot. A program whose Useky is null writes nothing, not even its
        /// header, because the header text is emitted only together with a grid entry.
        /// </summary>
        public void UlozDoSouboru()
        {
            string radek;
            // With ot false, no end times are written, which matches the loader's layout for a
            // header without OT.
            bool ot = false;        // start programu pod hodnotou 7-od rano do 0-od leden
            using (StreamWriter sw = File.CreateText(nazev_souboru)) // ulozeni do souboru
            {
                for (int prog_number = 1; prog_number <= GlobNast.Pocet_programu && prg[prog_number] != null; prog_number++)
                {
                    radek = "#";
                    radek += Convert.ToString(prog_number).PadRight(3);
                    radek += prg[prog_number].Nazev.Trim().PadRight(20).Substring(0, 20);
                    radek += prg[prog_number].Typ;
                    Usek[,] pole = prg[prog_number].Useky;
                    for (int day = 0; day < 7; day++)
                    {
                        for (int section = 0; section < GlobNast.Pocet_useku; section++)
                        {
                            if (pole != null)
                            {
                                radek += Convert.ToString(day);
                                radek += Convert.ToString(section);
                                radek += Convert.ToString(pole[day, section].Cas_od.Hour).PadRight(2);
                                radek += Convert.ToString(pole[day, section].Cas_od.Minute).PadRight(2);
                                if (ot)
                                {
                                    radek += Convert.ToString(pole[day, section].Cas_do.Hour).PadRight(2);
                                    radek += Convert.ToString(pole[day, section].Cas_do.Minute).PadRight(2);
                                }
                                radek += Convert.ToString(pole[day, section].Teplota, format).PadRight(5);
                                radek += Convert.ToString(pole[day, section].Zmena).Substring(0, 1);
                                sw.WriteLine(radek);
                                radek = "";
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Returns the first pozice characters and removes them from nacteny_radek, so successive
        /// calls walk the line left to right; a line shorter than pozice throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        private string cti(int pozice)
        {
            string vysledek = nacteny_radek.Remove(pozice, nacteny_radek.Length - pozice);
            nacteny_radek = nacteny_radek.Remove(0, pozice);
            return vysledek;
        }
    }
}
