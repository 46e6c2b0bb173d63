using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Timer = System.Windows.Forms.Timer;
using TS11GST;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace TS11GST.Tests
{
    /// <summary>
    /// Starts Form1 as Program.Main does, with the settings folder in a fresh temporary folder,
    /// and reaches its private members and modal dialogs.
    /// </summary>
    static class Pomoc
    {
        public const BindingFlags Vse = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

        public static string SouborNastaveni
        {
            get { return Form1.CestaNastaveni + Form1.Prejmenuj("GST2.set"); }
        }

        /// <summary>A new empty settings folder; with radky, a settings file holding them.</summary>
        public static void Nastaveni(params string[] radky)
        {
            Thread.CurrentThread.CurrentCulture = new CultureInfo("cs-CZ");
            Form1.CestaNastaveni = Path.Combine(Path.GetTempPath(), "ts11gst-" + Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;
            Directory.CreateDirectory(Form1.CestaNastaveni);
            if (radky.Length > 0) File.WriteAllLines(SouborNastaveni, radky);
        }

        /// <summary>Form1 made and shown as Application.Run shows it; Load runs.</summary>
        public static Form1 Otevri(params string[] radky)
        {
            Nastaveni(radky.Length > 0 ? radky : new[] { "JAZC" });
            return Zobraz(new Form1());
        }

        public static Form1 Zobraz(Form1 f)
        {
            f.Show();
            Application.DoEvents();
            return f;
        }

        public static T Pole<T>(object o, string nazev)
        {
            return (T)o.GetType().GetField(nazev, Vse).GetValue(o);
        }

        public static object Volej(object o, string metoda, params object[] argumenty)
        {
            try
            {
                return o.GetType().GetMethods(Vse).First(m => m.Name == metoda && m.GetParameters().Length == argumenty.Length).Invoke(o, argumenty);
            }
            catch (TargetInvocationException e)
            {
                throw e.InnerException;
            }
        }

        public static string Hodnota(Form1 f, string oznaceni)
        {
            return (string)Volej(f, "CtiHodnotuKonstanty", oznaceni);
        }

        public static string Text(string klic)
        {
            return Form1.LocRM.GetString(klic);
        }

        /// <summary>
        /// Leaves a field as the user does: Validating and, unless cancelled, Validated, through the
        /// handlers the form wired. Returns the texts of the message boxes shown.
        /// </summary>
        public static List<string> Opust(Control c)
        {
            return Dialogy(() =>
            {
                CancelEventArgs e = new CancelEventArgs();
                Volej(c, "OnValidating", e);
                if (!e.Cancel) Volej(c, "OnValidated", EventArgs.Empty);
            });
        }

        /// <summary>
        /// Runs akce while a timer answers every modal dialog it opens (odpovez, by default the
        /// answer odpoved). Returns the message box texts, or the type name of other dialogs.
        /// </summary>
        public static List<string> Dialogy(Action akce, DialogResult odpoved = DialogResult.OK, Action<Form> odpovez = null)
        {
            List<string> videno = new List<string>();
            Timer t = new Timer { Interval = 100 };
            t.Tick += (s, e) =>
            {
                foreach (Form d in Application.OpenForms.Cast<Form>().Where(d => d.Modal).ToArray())
                {
                    FieldInfo text = d.GetType().GetField("msgbox_text", Vse);
                    videno.Add(text != null ? (string)text.GetValue(d) : d.GetType().Name);
                    if (odpovez != null) odpovez(d);
                    else d.DialogResult = odpoved;
                }
            };
            t.Start();
            try
            {
                akce();
            }
            finally
            {
                t.Dispose();
            }
            return videno;
        }
    }
}
