/*
 * Holds one record of settings and values and tracks whether it has been edited, through the Zmena
 * flag. The setters of Cislo, Adresa, Nazev, Stav, Cislo_programu, Prioritni, Kontakt, Aktivni and
 * Pozadovana call NastavSiZmenu only when the new value differs. Skutecna, Nastavena, Zapnuto,
 * Typ, the error flags and the position fields are stored without touching the flag. The flag
 * stays set until ZrusSiZmenu runs or Zmena is assigned false, and JeZmenaCidla reports it.
 * Konstanta pairs an oznaceni with a byte value and its own flag, and GlobNast saves and loads
 * arrays of it.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace PT41
{
    public class Cidlo
    {
        private int cislo;                  // v ovladani bude pri cteni data RT-12-21
        private int adresa;                 // v receiveru se nastavuje vzdy na 0
        private string nazev;
        private int stav;                   // jednicka na pozici stav udava

        private bool zmena;                 // na cidle s ovladacem
        private bool je_teplota;            // cidlo rika ovladaci jaka teplota v pameti je
        private float pozadovana;
        private float nastavena;
        private float skutecna;
        private DateTime datum_precteni;

        private char typ;
        private int cislo_programu;

        private bool chyba_komunikace;
        private bool chyba_baterie;
        private bool zapnuto;
        private int pozice;
        private bool aktivni;
        private bool nezapina_kotel;
        private string patro;
        private string mistnost;
        private int poloha_x;
        private int poloha_y;
        private bool prioritni;
        private bool kontakt;

        /// <summary>
        /// The defaults go through the property setters, so Nazev, Adresa, Pozadovana and Aktivni
        /// already raise Zmena. Zmena is also set true directly, so a new instance always starts as
        /// changed. Datum_precteni bypasses its property and starts ten hours before construction
        /// time.
        /// </summary>
        public Cidlo()
        {
            Nazev = "";
            Adresa = 1;
            Pozadovana = 22;
            Stav = 0;
            Typ = 'H';
            Cislo_programu = 1;
            Zmena = true;
            Je_teplota = true;
            Skutecna = 20;
            Pozice = 100;
            Aktivni = true;
            this.datum_precteni = DateTime.Now.AddHours(-10);
            Nezapina_kotel = false;
            Patro = "";
            Mistnost = "";
            Prioritni = true;
            Kontakt = false;
        }

        public int Cislo
        {
            get { return cislo; }
            // The comparison runs before the assignment, so assigning an equal value leaves Zmena
            // as it was; the other flagged setters follow the same pattern.
            set { if (cislo != value) NastavSiZmenu(); cislo = value; }
        }
        public int Adresa
        {
            get { return adresa; }
            set { if (adresa != value) NastavSiZmenu(); adresa = value; }
        }
        public string Nazev
        {
            get { return nazev; }
            set { if (nazev != value) NastavSiZmenu(); nazev = value; }
        }

        public char Typ
        {
            get { return typ; }
            set { typ = value; }
        }
        public int Stav
        {
            get { return stav; }
            set { if (stav != value) NastavSiZmenu(); stav = value; }
        }
        public int Cislo_programu
        {
            get { return cislo_programu; }
            set { if (cislo_programu != value) NastavSiZmenu(); cislo_programu = value; }
        }
        public bool Zmena
        {
            get { return zmena; }
            set { zmena = value; }
        }
        public bool Prioritni
        {
            get { return prioritni; }
            set { if (prioritni != value) NastavSiZmenu(); prioritni = value; }
        }
        public bool Kontakt
        {
            get { return kontakt; }
            set { if (kontakt != value) NastavSiZmenu(); kontakt = value; }
        }
        public bool Je_teplota
        {
            get { return je_teplota; }
            set { je_teplota = value; }
        }
        public float Pozadovana
        {
            get { return pozadovana; }
            set
            {
                // A value is accepted only when it lies in 2..70, or when the current value is 0
                // and the new one is positive; anything else is silently ignored. Example: from
                // 22, setting 1 or 75 leaves 22; from 0, setting 0.5 stores 0.5.
                if ((pozadovana == 0 && value > 0) || (value >= 2 && value <= 70))
                {
                    // This is reachable only through the zero-start branch, since 1 lies outside
                    // 2..70, so a request of 1 while the value is 0 stores 30.
                    if (pozadovana == 0 && value == 1) value = 30;
                    if (pozadovana != value) NastavSiZmenu();
                    pozadovana = value;
                }
            }
        }
        public float Nastavena
        {
            get { return nastavena; }
            set { nastavena = value; }
        }
        public float Skutecna
        {
            get { return skutecna; }
            set { skutecna = value; }
        }
        public bool Chyba_komunikace
        {
            get { return chyba_komunikace; }
            set { chyba_komunikace = value; }
        }
        public bool Chyba_baterie
        {
            get { return chyba_baterie; }
            set { chyba_baterie = value; }
        }
        public bool Zapnuto
        {
            get { return zapnuto; }
            set { zapnuto = value; }

        }

        public int Pozice
        {
            get { return pozice; }
            set { pozice = value; }
        }
        public DateTime Datum_precteni
        {
            get { return datum_precteni; }
            set { datum_precteni = value; }
        }
        public string Patro
        {
            get { return patro; }
            set { patro = value; }
        }

        public string Mistnost
        {
            get { return mistnost; }
            set { mistnost = value; }
        }
        public int Poloha_x
        {
            get { return poloha_x; }
            set { poloha_x = value; }
        }
        public int Poloha_y
        {
            get { return poloha_y; }
            set { poloha_y = value; }
        }

        public DialogResult OpravSe(Prog[] programy, List<int> seznam_adres)
        {
            return DialogResult.None;

        }
        public void NastavSiZmenu()
        {
            this.Zmena = true;
        }
        public void ZrusSiZmenu()
        {
            this.Zmena = false;
        }

        public bool JeZmenaCidla()
        {
            return zmena;
        }

        public bool Aktivni
        {
            get { return aktivni; }
            set { if (aktivni != value) NastavSiZmenu(); aktivni = value; }
        }
        public bool Nezapina_kotel
        {
            get { return nezapina_kotel; }
            set { nezapina_kotel = value; }
        }
    }
    /// <summary>
    /// A plain data holder; GlobNast writes each entry as oznaceni followed by hodnota in two hex
    /// digits, and matches loaded lines against an oznaceni of two or three characters.
    /// </summary>
    public class Konstanta
    {
        public string oznaceni;
        public byte hodnota;
        public bool zmena;
    }
}
