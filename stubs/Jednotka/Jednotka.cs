// Stand-in for the PT41 heating controller unit (a device), with the replies the
// program's own reply handling (Form1.ZpetneVolaniZpracuj, KolikCekamBytu) expects:
// it listens on TCP on a loopback address and port, keeps what a unit keeps (password H0-H5,
// firmware version, serial number, the zone rows 0-2, one measured temperature for all zones,
// the programs and constants last written, the clock) and answers every frame from that.
// Each frame it gets and each reply it sends is printed on one line.
//
//   mono Jednotka.exe <ip> <port> [firmware 12.05] [serial 123456] [measured °C 21,5] [password change]
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace PT41.Jednotka
{
    public class Jednotka
    {
        public const int PocetCidel = 32;
        static readonly byte[] Konec = { 253, 254, 13, 10 };

        public string Heslo;
        public string Firmware;
        public string SerioveCislo;
        public float Namerena;
        public DateTime Hodiny = DateTime.Now;
        public readonly byte[][] Radky = { new byte[PocetCidel], new byte[PocetCidel], new byte[PocetCidel] };
        public readonly Dictionary<int, byte[]> Programy = new Dictionary<int, byte[]>();
        public readonly Dictionary<string, byte> Konstanty = new Dictionary<string, byte>();
        public readonly List<string> Vypis = new List<string>();
        public TextWriter Tisk;

        private readonly TcpListener naslouchani;
        private Thread vlakno;
        private volatile bool bezi;
        private TcpClient klient;

        public Jednotka(string ip, int port, string firmware, string seriove, float namerena, string heslo)
        {
            naslouchani = new TcpListener(IPAddress.Parse(ip), port);
            Firmware = firmware;
            SerioveCislo = seriove;
            Namerena = namerena;
            Heslo = heslo.PadRight(6).Substring(0, 6);
            // what the unit holds before anything is written: 22 °C setpoints, zones in AUTO
            for (int i = 0; i < PocetCidel; i++) { Radky[0][i] = 44; Radky[1][i] = 44; Radky[2][i] = 1; }
            foreach (var k in new Dictionary<string, byte> { { "HE", (byte)'A' }, { "NR", (byte)'N' }, { "HM", 2 }, { "HS", 5 },
                { "PI", 10 }, { "PM", 2 }, { "PP", 15 }, { "PZ", 2 }, { "HV", 1 }, { "KT", 100 } })
                Konstanty[k.Key] = k.Value;
        }

        public int Port { get { return ((IPEndPoint)naslouchani.LocalEndpoint).Port; } }

        /// <summary>
        /// A program the unit holds before one is written: 6:00 21 °C, 22:00 18 °C every day.
        /// </summary>
        public byte[] Program(int cislo)
        {
            byte[] p;
            if (!Programy.TryGetValue(cislo, out p))
            {
                p = new byte[84];
                for (int u = 0; u < 42; u++)
                {
                    bool rano = u % 6 == 0;
                    p[u * 2] = (byte)(rano ? 6 * 8 : 22 * 8);
                    p[u * 2 + 1] = (byte)(rano ? 42 : 36);
                }
            }
            return p;
        }

        public void Start()
        {
            naslouchani.Start();
            bezi = true;
            vlakno = new Thread(Obsluha) { IsBackground = true };
            vlakno.Start();
        }

        public void Stop()
        {
            bezi = false;
            naslouchani.Stop();
            if (klient != null) klient.Close();
        }

        private void Obsluha()
        {
            while (bezi)
            {
                try
                {
                    klient = naslouchani.AcceptTcpClient();
                    Pis("connected " + klient.Client.RemoteEndPoint);
                    NetworkStream proud = klient.GetStream();
                    var ramec = new List<byte>();
                    int b;
                    while ((b = proud.ReadByte()) >= 0)
                    {
                        ramec.Add((byte)b);
                        int n = ramec.Count;
                        if (n >= 4 && ramec[n - 4] == 253 && ramec[n - 3] == 254 && ramec[n - 2] == 13 && ramec[n - 1] == 10)
                        {
                            byte[] odpoved = Odpovez(ramec.ToArray());
                            ramec.Clear();
                            if (odpoved != null)
                            {
                                Pis("OUT: " + Hex(odpoved));
                                proud.Write(odpoved, 0, odpoved.Length);
                            }
                        }
                    }
                    Pis("disconnected");
                    klient.Close();
                }
                catch (Exception e)
                {
                    if (bezi) Pis("error " + e.Message);
                }
            }
        }

        /// <summary>
        /// The reply to one frame (tail included), or null for a frame the unit does not know.
        /// </summary>
        public byte[] Odpovez(byte[] r)
        {
            Pis("IN : " + Hex(r));
            var o = new List<byte>();
            switch (r[0])
            {
                case 10:    // KONEK
                    o.Add(10); o.AddRange(Ascii(Firmware.PadRight(5).Substring(0, 5))); o.Add((byte)' ');
                    break;
                case 16:    // password
                    bool ok = Encoding.ASCII.GetString(r, 1, 6) == Heslo;
                    o.Add(16); o.AddRange(Ascii(ok ? "OK    " : "NO    "));
                    break;
                case 15:    // DATA: serial number
                    o.Add(15); o.AddRange(Ascii(SerioveCislo.PadLeft(6, '0').Substring(0, 6)));
                    break;
                case 18:    // RESET
                    o.Add(18); o.AddRange(Ascii("OK    "));
                    break;
                case 7:     // clock
                    Hodiny = new DateTime(2000 + r[1], r[2], r[3], r[4], r[5], r[6]);
                    o.AddRange(r.Take(7));
                    break;
                case 11:    // a zone row written
                    if (r[1] < 3) Array.Copy(r, 3, Radky[r[1]], 0, PocetCidel);
                    o.Add(11); o.Add(r[1]); o.Add(0); o.AddRange(Ascii("OK  "));
                    break;
                case 12:    // a zone row read: 4 measured, 5 state bits, 2 valve position
                    o.Add(12); o.Add(r[1]); o.Add(0);
                    for (int i = 0; i < PocetCidel; i++)
                    {
                        if (r[1] == 4) o.Add((byte)Math.Round((Namerena + 10) * 2));
                        else if (r[1] == 5) o.Add((byte)(Topi(i) ? 1 : 0));
                        else o.Add((byte)(Topi(i) ? 100 : 0));
                    }
                    break;
                case 13:    // a program written
                    Programy[r[2]] = r.Skip(4).Take(84).ToArray();
                    o.Add(13); o.Add(0); o.Add(r[2]); o.AddRange(Ascii("OK  "));
                    break;
                case 141:   // a program read
                    o.Add(141); o.Add(0); o.Add(r[2]); o.Add((byte)' '); o.AddRange(Program(r[2]));
                    break;
                case 9:     // a constant written; H0-H5 change the password
                    Konstanty[Oznaceni(r)] = r[3];
                    if (r[1] == 'H' && r[2] <= 5)
                    {
                        char[] h = Heslo.ToCharArray();
                        h[r[2]] = (char)r[3];
                        Heslo = new string(h);
                    }
                    o.AddRange(r.Take(7));
                    break;
                case 137:   // a constant read
                    byte hodnota;
                    if (!Konstanty.TryGetValue(Oznaceni(r), out hodnota))
                        hodnota = (r[1] == 'H' && r[2] <= 5) ? (byte)Heslo[r[2]] : r[3];
                    o.Add(137); o.Add(r[1]); o.Add(r[2]); o.Add(hodnota); o.AddRange(Ascii("   "));
                    break;
                default:
                    return null;
            }
            o.AddRange(Konec);
            return o.ToArray();
        }

        /// <summary>
        /// Heating is on while the zone's setpoint (row 0, half degrees) is above the measured
        /// temperature and the zone is not switched off (row 2, bit 4).
        /// </summary>
        public bool Topi(int i)
        {
            return (Radky[2][i] & 4) == 0 && Radky[0][i] / 2f > Namerena;
        }

        private static string Oznaceni(byte[] r)
        {
            return r[2] >= '0' ? "" + (char)r[1] + (char)r[2] : "" + (char)r[1] + r[2];
        }

        private static byte[] Ascii(string s) { return Encoding.ASCII.GetBytes(s); }

        private static string Hex(byte[] b) { return string.Join(" ", b.Select(x => x.ToString("X2"))); }

        private void Pis(string radek)
        {
            lock (Vypis) Vypis.Add(radek);
            if (Tisk != null) { Tisk.WriteLine(radek); Tisk.Flush(); }
        }

        public static void Main(string[] a)
        {
            if (a.Length < 2)
            {
                Console.WriteLine("usage: Jednotka.exe <ip> <port> [firmware] [serial] [measured °C] [password]");
                return;
            }
            var j = new Jednotka(a[0], int.Parse(a[1]), a.Length > 2 ? a[2] : "12.05", a.Length > 3 ? a[3] : "123456",
                a.Length > 4 ? float.Parse(a[4].Replace(',', '.'), CultureInfo.InvariantCulture) : 21.5f, a.Length > 5 ? a[5] : "change");
            j.Tisk = Console.Out;
            j.Start();
            Console.WriteLine("PT41 unit stand-in on " + a[0] + ":" + j.Port + ", firmware " + j.Firmware + ", serial " + j.SerioveCislo);
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
