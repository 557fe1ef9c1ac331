using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using PT41;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PT41.Tests
{
    /// <summary>
    /// Access to the program's private members, a fresh settings folder per test, and the
    /// closing of modal dialogs that a tested handler opens.
    /// </summary>
    static class Pomoc
    {
        const BindingFlags Vse = BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public;

        public static object Call(object o, string metoda, params object[] args)
        {
            foreach (MethodInfo m in o.GetType().GetMethods(Vse))
                if (m.Name == metoda && m.GetParameters().Length == args.Length)
                    try { return m.Invoke(o, args); }
                    catch (TargetInvocationException e) { throw e.InnerException; }
            throw new MissingMethodException(metoda);
        }

        public static T Get<T>(object o, string pole)
        {
            return (T)o.GetType().GetField(pole, Vse).GetValue(o);
        }

        public static void Set(object o, string pole, object hodnota)
        {
            for (Type t = o.GetType(); t != null; t = t.BaseType)
                if (t.GetField(pole, Vse) != null) { t.GetField(pole, Vse).SetValue(o, hodnota); return; }
            throw new MissingFieldException(pole);
        }

        /// <summary>
        /// A new empty settings folder, and the settings the program keeps in GlobNast as a
        /// fresh start has them.
        /// </summary>
        public static string NovaSlozka()
        {
            Thread.CurrentThread.CurrentCulture = new CultureInfo("cs-CZ");
            string slozka = Path.Combine(Path.GetTempPath(), "pt41-" + Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;
            Directory.CreateDirectory(slozka);
            GlobNast.CestaNastaveni = slozka;
            GlobNast.Port = "COM1";
            GlobNast.Jazyk = "cs";
            GlobNast.IPadresaWifi = "";
            GlobNast.PortWifi = "";
            GlobNast.VerzeFirmware = "";
            GlobNast.Zakodovany_aktivacni_klic = "";
            GlobNast.Seriove_cislo = "?";
            GlobNast.ZkusebniVerze = false;
            GlobNast.WifiKomunikace = false;
            GlobNast.KomunikujePresWifi = false;
            GlobNast.ZvolilVycitaniCJ = false;
            GlobNast.Aktualni_program = 0;
            return slozka;
        }

        /// <summary>
        /// Lets the window's timers and messages run until podminka holds (false after the time).
        /// </summary>
        public static bool Cekej(Func<bool> podminka, int ms = 5000)
        {
            DateTime konec = DateTime.Now.AddMilliseconds(ms);
            while (DateTime.Now < konec)
            {
                Application.DoEvents();
                if (podminka()) return true;
                Thread.Sleep(10);
            }
            return podminka();
        }

        /// <summary>
        /// Runs akce, answers the first message box it shows with odpoved and returns its text.
        /// </summary>
        public static string MessageBox(Action akce, DialogResult odpoved = DialogResult.OK)
        {
            string text = null;
            Dialog<Form>(akce, f =>
            {
                text = (string)f.GetType().GetField("msgbox_text", Vse).GetValue(f);
                Button b = f.Controls.OfType<Button>().FirstOrDefault(x => x.DialogResult == odpoved);
                if (b != null) b.PerformClick(); else { f.DialogResult = odpoved; f.Close(); }
            }, f => f.GetType().Name.Contains("MessageBox"));
            return text;
        }

        /// <summary>
        /// Runs akce and closes the first form of type T that it opens (a dialog or a message
        /// box), after zavri has looked at it; returns that form's text.
        /// </summary>
        public static string Dialog<T>(Action akce, Action<T> zavri = null, Func<Form, bool> ktery = null) where T : Form
        {
            string text = null;
            var casovac = new System.Windows.Forms.Timer { Interval = 100 };
            casovac.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms)
                    if (f is T && f.Visible && (ktery == null || ktery(f)))
                    {
                        casovac.Stop();
                        text = f.Text;
                        if (zavri != null) zavri((T)f);
                        if (!f.IsDisposed && f.Visible) f.Close();
                        return;
                    }
            };
            casovac.Start();
            akce();
            casovac.Stop();
            casovac.Dispose();
            return text;
        }
    }
}
