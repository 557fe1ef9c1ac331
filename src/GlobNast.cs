/*
 * Keeps application-wide settings in static fields and persists part of them in the text file
 * PT41.set in the per-user folder CestaNastaveni. NactiNastaveni reads that file line by line and
 * dispatches on the first three characters. It fills Port, Zakodovany_aktivacni_klic,
 * VerzeFirmware, Jazyk, IPadresaWifi and PortWifi, or otherwise a matching Konstanta entry, then
 * derives Aktivacni_klic through Rozkoduj. UlozNastaveni writes the same line formats back, so a
 * save followed by a load restores these values. Retezce gives typed, culture-aware access to the
 * PT41.Retezce string resources through one lazily created ResourceManager.
 */
using System;
using System.Resources;
using System.Windows.Forms;
using System.Globalization;
using System.IO;

namespace PT41
{
    class GlobNast
    {
        /// <summary>
        /// These are en-US number and date formats, independent of the user's regional settings;
        /// the false argument also ignores any user overrides of that culture.
        /// </summary>
        public static NumberFormatInfo format = new CultureInfo("en-US", false).NumberFormat;
        public static DateTimeFormatInfo format_datumu = new CultureInfo("en-US", false).DateTimeFormat;
        public static bool Demo = false;
        public static bool ZkusebniVerze = false;
        public static char Komunikace = 'S';
        public static bool KomunikujePresWifi = false;
        public static bool WifiKomunikace = false;
        public static string HesloWifi = "";
        public static string IPadresaWifi = "";
        public static string PortWifi = "";
        public static bool ZvolilVycitaniCJ = false;
        public static bool Ladeni = false;
        public static string Jazyk = "cs";
        public static int Pomer = 1;                      //0=pomer 7:2  1=pomer 5:2
        public static int Pocet_useku = 6;
        public static int Pocet_programu = 32;
        public static int Cislo_cidla_kotel = 0;
        public static int Cislo_cidla_TUV = 19;
        public static int Max_pocet_cidel = 32;
        public static int Max_pocet_mistnosti = 1000;
        public static int Max_adresa = 255;
        public static int Pocet_konstant = 18;
        public static int Pocet_typu_zarizeni = 8;
        public static int Aktualni_pocet_cidel = 1;
        public static int Pocet_minut_platnosti_stavu_cidla = 5;
        public static string Port = "COM1";
        public static string Seriove_cislo = "?";
        public static string Aktivacni_klic = "";
        public static string Zakodovany_aktivacni_klic = "";
        public static bool Blikani = false;
        public static bool ProbihaKomunikace = false;
        /// <summary>
        /// Rozkoduj returns this exact string unchanged instead of transforming it.
        /// </summary>
        public static string UniverzalniKlic = "UNIVERSAL_KEY_PLACEHOLDER";
        public static int Aktualni_program = 0;
        public static string VerzeFirmware = "";
        public static int Pocet_pripojeni = 0;
        public static int Max_povoleny_pocet_pripojeni = 0;
        public static int Pocet_minut_topeni = 0;
        /// <summary>
        /// Drops the last folder of Application.UserAppDataPath and keeps a trailing separator,
        /// e.g. C:\A\B\C becomes C:\A\B\; both PT41.set and PT41-PRG.txt are kept under this
        /// folder.
        /// </summary>
        public static string CestaNastaveni = Application.UserAppDataPath.Substring(0, Application.UserAppDataPath.LastIndexOf(Path.DirectorySeparatorChar)) + Path.DirectorySeparatorChar;
        /// <summary>
        /// A separate ResourceManager on the same base name as Retezce, but taken from the assembly
        /// that contains Form1.
        /// </summary>
        public static System.Resources.ResourceManager LocRM = new System.Resources.ResourceManager("PT41.Retezce", typeof(Form1).Assembly);

        /// <summary>
        /// Aktivacni_klic is cleared first, so it ends empty when no key is stored or decoding
        /// fails. The konstanty array is updated in place, and entries with no matching line keep
        /// their current hodnota.
        /// </summary>
        public static void NactiNastaveni(Konstanta[] konstanty)
        {
            //
            //  soubor s nastavenimi
            //
            Aktivacni_klic = "";
            // A PT41.set found in the working directory is copied into the per-user folder only
            // when no per-user file exists yet, so an existing per-user file is never overwritten
            // here.
            if (File.Exists("PT41.set") && !File.Exists(CestaNastaveni + "PT41.set"))
                File.Copy("PT41.set", CestaNastaveni + "PT41.set", true);

            string nazev_souboru = CestaNastaveni + "PT41.set";
            if (File.Exists(nazev_souboru)) // Does file exist?
            {
                string line;
                using (StreamReader sr = File.OpenText(nazev_souboru)) // Use StreamReader class
                {
                    // Every line needs at least three characters: a shorter one makes Substring
                    // throw, and the exception leaves the method with the rest of the file unread
                    // and Rozkoduj not called.
                    while (sr.Peek() >= 0)                  // Only if EOF not reached:
                    {
                        line = sr.ReadLine();                // Read the line.
                        string pismena = line.Substring(0, 3);
                        switch (pismena)
                        {
                            // The COM line is kept whole, prefix included, because UlozNastaveni
                            // writes Port back without adding a tag; e.g. COM3 round-trips as
                            // COM3.
                            case "COM":
                                Port = line; break;
                            // The other tagged lines keep everything after their three-letter tag,
                            // which may be empty.
                            case "LIC":
                                Zakodovany_aktivacni_klic = line.Substring(3); break;
                            case "FMW":
                                VerzeFirmware = line.Substring(3); break;
                            case "JAZ":
                                Jazyk = line.Substring(3); break;
                            case "IPA":
                                IPadresaWifi = line.Substring(3); break;
                            case "POR":
                                PortWifi = line.Substring(3); break;
                            // Any other line is treated as a constant. Because && binds tighter
                            // than ||, a 4-character line matches a two-letter oznaceni and a
                            // 5-character line matches a three-letter one. The loop stops at the
                            // first match.
                            default:
                                int index = -1;
                                // For lines of 4 or 5 characters, the first Pocet_konstant array
                                // entries must be non-null, because oznaceni is read without a
                                // check.
                                for (int i = 0; (i < Pocet_konstant && index < 0); i++)
                                {
                                    if (line.Length == 4 && konstanty[i].oznaceni == pismena.Substring(0, 2) ||
                                        line.Length == 5 && konstanty[i].oznaceni == pismena.Substring(0, 3))
                                        index = i;
                                }
                                // The last two characters are parsed as hex: the line AB1F sets
                                // the AB entry to 0x1F = 31. Lines of other lengths, or with no
                                // matching oznaceni, are skipped. Non-hex characters throw
                                // FormatException out of the method.
                                if (index >= 0)
                                    konstanty[index].hodnota = byte.Parse(line.Substring(line.Length - 2, 2), NumberStyles.HexNumber);
                                break;
                        }
                    }
                }
            }

            // Rozkoduj can throw, for example on a digit string too long for Int64; the catch
            // turns any such failure into an empty Aktivacni_klic.
            try
            {
                Aktivacni_klic = Rozkoduj(Zakodovany_aktivacni_klic);
            }
            catch (Exception)
            {
                Aktivacni_klic = "";
            }

            // Demo is reset to false on every load, whatever the file contains.
            Demo = false;
        }

        /// <summary>
        /// Rewrites the whole file each time, in the order Port, LIC, FMW, JAZ, IPA, POR, then one
        /// line per non-null constant. The loader dispatches on prefixes, so it does not depend on
        /// this order.
        /// </summary>
        public static void UlozNastaveni(Konstanta[] konstanty)
        {
            string nazev_souboru = CestaNastaveni + "PT41.set";
            using (StreamWriter sw = File.CreateText(nazev_souboru))          //zapis do souboru PT41.set
            {
                sw.WriteLine(Port);
                if (Zakodovany_aktivacni_klic != "")           //aby se to nezapisovalo po resetu pred zadanim launch. klice
                    sw.WriteLine("LIC" + Zakodovany_aktivacni_klic);
                sw.WriteLine("FMW" + VerzeFirmware);
                sw.WriteLine("JAZ" + Jazyk);
                sw.WriteLine("IPA" + IPadresaWifi);
                sw.WriteLine("POR" + PortWifi);
                // Each constant becomes oznaceni plus its value in uppercase hex padded to two
                // digits, e.g. hodnota 10 gives 0A, so the loader can always take the last two
                // characters.
                for (int i = 0; i < Pocet_konstant; i++)
                {
                    if (konstanty[i] != null)
                    {
                        sw.WriteLine(konstanty[i].oznaceni
                            + string.Format("{0:X}", konstanty[i].hodnota).PadLeft(2, '0'));
                    }
                }
            }
        }

        /// <summary>
        /// The universal key passes through unchanged, and an empty or non-digit string gives an
        /// empty result. A digit string is rotated, divided by 7, stripped of its first and last
        /// digit, and divided by 13. Example: 123456 rotates to 456123; divided by 7 that gives
        /// 65160; stripping gives 516; divided by 13 that gives 39, returned as 39.
        /// </summary>
        public static string Rozkoduj(string kod)
        {
            string vysledek = "";
            if (kod == UniverzalniKlic)
                vysledek = kod;
            else
            {
                if (kod != "")
                {
                    bool jsou_pismena = false;
                    for (int i = 0; i < kod.Length; i++)
                    {
                        // A single non-digit anywhere empties the whole result.
                        if (!Char.IsNumber(Convert.ToChar(kod[i]))) jsou_pismena = true;
                    }
                    if (jsou_pismena)
                        kod = "";
                    else
                    {               //odsekne prvnich x cisel a presune je za zadane cislo
                        // Rounds half the length up: length 6 gives 3, and length 5 gives 2.5 +
                        // 0.9999999999, which floors to 3.
                        int posun = Convert.ToInt16(Math.Floor(Convert.ToDouble(kod.Length) / 2 + 0.9999999999));    //zaokrouhleni nahoru
                        // Moves the first posun digits to the end, e.g. 12345 with posun 3 becomes
                        // 45123.
                        kod = (kod.Substring(posun, kod.Length - posun)) + (kod.Substring(0, posun));

                        if (kod.Length > 0)
                        {
                            // The division is integer, so the remainder is dropped. Cutting off
                            // the first and last digit needs at least two digits: a one-digit
                            // quotient throws ArgumentOutOfRangeException, and a two-digit one
                            // leaves an empty string, which skips the division by 13.
                            Int64 cislo = ((Convert.ToInt64(kod)) / 7);
                            kod = cislo.ToString("D0").Substring(1, (cislo.ToString("D0").Length) - 2);
                            if (kod.Length > 0)
                            {
                                cislo = ((Convert.ToInt64(kod)) / 13);
                                kod = Convert.ToString(cislo);
                            }
                        }
                    }
                    vysledek = kod;
                }
            }
            return vysledek;
        }
    }

    /// <summary>
    /// Each msg property of this strongly typed accessor looks up the resource string whose key
    /// equals the property name.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    class Retezce
    {

        /// <summary>
        /// Created on the first use of ResourceManager and reused for every later lookup.
        /// </summary>
        private static global::System.Resources.ResourceManager resourceMan;

        /// <summary>
        /// Null until Culture is set; with a null culture, GetString uses the current UI culture.
        /// </summary>
        private static global::System.Globalization.CultureInfo resourceCulture;

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Retezce()
        {
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                // Lazy creation: the manager is built once, on the first string lookup.
                if ((object.ReferenceEquals(resourceMan, null)))
                {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("PT41.Retezce", typeof(Retezce).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture
        {
            get
            {
                return resourceCulture;
            }
            // Setting this changes the culture of every later msg lookup in this class.
            set
            {
                resourceCulture = value;
            }
        }

        /// <summary>
        /// Like every msg property below, this returns the string under the same key for
        /// resourceCulture, or null when the key is absent.
        /// </summary>
        internal static string msg01
        {
            get
            {
                return ResourceManager.GetString("msg01", resourceCulture);
            }
        }

        internal static string msg02
        {
            get
            {
                return ResourceManager.GetString("msg02", resourceCulture);
            }
        }

        internal static string msg03
        {
            get
            {
                return ResourceManager.GetString("msg03", resourceCulture);
            }
        }

        internal static string msg04
        {
            get
            {
                return ResourceManager.GetString("msg04", resourceCulture);
            }
        }

        internal static string msg05
        {
            get
            {
                return ResourceManager.GetString("msg05", resourceCulture);
            }
        }

        internal static string msg06
        {
            get
            {
                return ResourceManager.GetString("msg06", resourceCulture);
            }
        }

        internal static string msg07
        {
            get
            {
                return ResourceManager.GetString("msg07", resourceCulture);
            }
        }

        internal static string msg08
        {
            get
            {
                return ResourceManager.GetString("msg08", resourceCulture);
            }
        }

        internal static string msg09
        {
            get
            {
                return ResourceManager.GetString("msg09", resourceCulture);
            }
        }

        internal static string msg09a
        {
            get
            {
                return ResourceManager.GetString("msg09a", resourceCulture);
            }
        }

        internal static string msg10
        {
            get
            {
                return ResourceManager.GetString("msg10", resourceCulture);
            }
        }

        internal static string msg11
        {
            get
            {
                return ResourceManager.GetString("msg11", resourceCulture);
            }
        }

        internal static string msg14a
        {
            get
            {
                return ResourceManager.GetString("msg14a", resourceCulture);
            }
        }

        internal static string msg14b
        {
            get
            {
                return ResourceManager.GetString("msg14b", resourceCulture);
            }
        }

        internal static string msg15
        {
            get
            {
                return ResourceManager.GetString("msg15", resourceCulture);
            }
        }

        internal static string msg16
        {
            get
            {
                return ResourceManager.GetString("msg16", resourceCulture);
            }
        }

        internal static string msg17
        {
            get
            {
                return ResourceManager.GetString("msg17", resourceCulture);
            }
        }

        internal static string msg18
        {
            get
            {
                return ResourceManager.GetString("msg18", resourceCulture);
            }
        }

        internal static string msg40
        {
            get
            {
                return ResourceManager.GetString("msg40", resourceCulture);
            }
        }

        internal static string msg41
        {
            get
            {
                return ResourceManager.GetString("msg41", resourceCulture);
            }
        }

        internal static string msg42
        {
            get
            {
                return ResourceManager.GetString("msg42", resourceCulture);
            }
        }

        internal static string msg43
        {
            get
            {
                return ResourceManager.GetString("msg43", resourceCulture);
            }
        }

        internal static string msg44
        {
            get
            {
                return ResourceManager.GetString("msg44", resourceCulture);
            }
        }

        internal static string msg45
        {
            get
            {
                return ResourceManager.GetString("msg45", resourceCulture);
            }
        }

        internal static string msg46
        {
            get
            {
                return ResourceManager.GetString("msg46", resourceCulture);
            }
        }

        internal static string msg47
        {
            get
            {
                return ResourceManager.GetString("msg47", resourceCulture);
            }
        }

        internal static string msg48
        {
            get
            {
                return ResourceManager.GetString("msg48", resourceCulture);
            }
        }

        internal static string msg49
        {
            get
            {
                return ResourceManager.GetString("msg49", resourceCulture);
            }
        }

        internal static string msg50
        {
            get
            {
                return ResourceManager.GetString("msg50", resourceCulture);
            }
        }

        internal static string msg51
        {
            get
            {
                return ResourceManager.GetString("msg51", resourceCulture);
            }
        }

        internal static string msg52
        {
            get
            {
                return ResourceManager.GetString("msg52", resourceCulture);
            }
        }

        internal static string msg53
        {
            get
            {
                return ResourceManager.GetString("msg53", resourceCulture);
            }
        }

        internal static string msg54
        {
            get
            {
                return ResourceManager.GetString("msg54", resourceCulture);
            }
        }

        internal static string msg55
        {
            get
            {
                return ResourceManager.GetString("msg55", resourceCulture);
            }
        }

        internal static string msg56
        {
            get
            {
                return ResourceManager.GetString("msg56", resourceCulture);
            }
        }

        internal static string msg57
        {
            get
            {
                return ResourceManager.GetString("msg57", resourceCulture);
            }
        }

        internal static string msg58
        {
            get
            {
                return ResourceManager.GetString("msg58", resourceCulture);
            }
        }

        internal static string msg59
        {
            get
            {
                return ResourceManager.GetString("msg59", resourceCulture);
            }
        }

        internal static string msg60
        {
            get
            {
                return ResourceManager.GetString("msg60", resourceCulture);
            }
        }

        internal static string msg61
        {
            get
            {
                return ResourceManager.GetString("msg61", resourceCulture);
            }
        }

        internal static string msg62
        {
            get
            {
                return ResourceManager.GetString("msg62", resourceCulture);
            }
        }

        internal static string msg63
        {
            get
            {
                return ResourceManager.GetString("msg63", resourceCulture);
            }
        }

        internal static string msg64
        {
            get
            {
                return ResourceManager.GetString("msg64", resourceCulture);
            }
        }

        internal static string msg65
        {
            get
            {
                return ResourceManager.GetString("msg65", resourceCulture);
            }
        }

        internal static string msg66
        {
            get
            {
                return ResourceManager.GetString("msg66", resourceCulture);
            }
        }

        internal static string msg67
        {
            get
            {
                return ResourceManager.GetString("msg67", resourceCulture);
            }
        }

        internal static string msg68
        {
            get
            {
                return ResourceManager.GetString("msg68", resourceCulture);
            }
        }

        internal static string msg69
        {
            get
            {
                return ResourceManager.GetString("msg69", resourceCulture);
            }
        }

        internal static string msgA
        {
            get
            {
                return ResourceManager.GetString("msgA", resourceCulture);
            }
        }

        internal static string msgANO
        {
            get
            {
                return ResourceManager.GetString("msgANO", resourceCulture);
            }
        }

        internal static string msgN
        {
            get
            {
                return ResourceManager.GetString("msgN", resourceCulture);
            }
        }

        internal static string msgNE
        {
            get
            {
                return ResourceManager.GetString("msgNE", resourceCulture);
            }
        }



    }
}
