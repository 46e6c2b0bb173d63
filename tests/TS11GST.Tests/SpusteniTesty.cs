/*
 * Checks how Form1 starts from its settings folder. With a settings file it shows the stored
 * values and asks nothing; without one, its constructor asks for the language through VyberJazyk.
 * Values left in fields are written on Close and read by the next form. The language combo
 * switches the UI culture, and an FTDI adapter listed in FTDI_ADAPTERY replaces the stored port.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Timer = System.Windows.Forms.Timer;
using Xunit;
using static TS11GST.Tests.Pomoc;

namespace TS11GST.Tests
{
    /// <summary>Start, the settings file, the language and the FTDI port.</summary>
    public class SpusteniTesty
    {
        [Fact]
        public void SeSouboremNastaveniSeOtevreBezVolbyJazykaAUkazeUlozeneKonstanty()
        {
            Form1 f = null;
            // The form is made inside Dialogy, so an unexpected dialog is answered and recorded
            // instead of blocking. None may appear when a JAZ line is present.
            var dialogy = Dialogy(() =>
            {
                // Each line is a code followed by its value. TE135 gives konstTE1 35, T1B5415
                // gives 1:30:15, and JAZA selects language index 2.
                Nastaveni("COM12", "FMW13.02", "PIN1234", "TE135", "T1B5415", "GA1420123456789", "000Ahoj", "JAZA", "VS11");
                f = Zobraz(new Form1());
            });
            using (f)
            {
                Assert.Empty(dialogy);
                Assert.Equal("COM12", Pole<ComboBox>(f, "konstPort").Text);
                Assert.Equal("13.02", Pole<Label>(f, "verzeFW").Text);
                Assert.Equal("1234", Pole<MaskedTextBox>(f, "konstPINkod").Text);
                Assert.Equal(35m, Pole<NumericUpDown>(f, "konstTE1").Value);
                Assert.Equal(new TimeSpan(1, 30, 15), Pole<DateTimePicker>(f, "konstT1b").Value.TimeOfDay);
                Assert.Equal("420123456789", Pole<MaskedTextBox>(f, "konstGSMa1").Text);
                Assert.Equal("Ahoj", Pole<TextBox>(f, "konst000").Text);
                // After load, konst000 stays disabled while konstTE1 is enabled, and timer4 runs
                // until a firmware reply.
                Assert.False(Pole<TextBox>(f, "konst000").Enabled);
                Assert.True(Pole<NumericUpDown>(f, "konstTE1").Enabled);
                Assert.Equal(2, Pole<ComboBox>(f, "konstJazyk").SelectedIndex);
                Assert.True(Pole<Timer>(f, "timer4").Enabled);
            }
        }

        [Fact]
        public void BezSouboruNastaveniSeZeptaNaJazykAUloziJej()
        {
            Nastaveni();
            Form1 f = null;
            // The language prompt opens in the constructor, before Show, so only construction runs
            // inside Dialogy. The answer clicks the VyberJazyk button tagged G, which sets jaz and
            // closes the prompt.
            var dialogy = Dialogy(() => f = new Form1(),
                odpovez: okno => okno.Controls.OfType<Button>().Single(b => (string)b.Tag == "G").PerformClick());
            using (Zobraz(f))
            {
                // G leads to the stored JAZ G, the de UI culture and combo index 3.
                Assert.Equal(new[] { "VyberJazyk" }, dialogy);
                Assert.Equal("G", Hodnota(f, "JAZ"));
                Assert.Equal("de", Thread.CurrentThread.CurrentUICulture.Name);
                Assert.Equal(3, Pole<ComboBox>(f, "konstJazyk").SelectedIndex);
            }
        }

        [Fact]
        public void PrijataHodnotaSeUloziPriZavreniAUkazeJiDalsiSpusteni()
        {
            // This form is not in a using block: Close writes the settings file, and g reads it
            // back from the same CestaNastaveni.
            Form1 f = Otevri();
            Pole<NumericUpDown>(f, "konstTE1").Value = 40;
            Assert.Empty(Opust(Pole<NumericUpDown>(f, "konstTE1")));
            Pole<TextBox>(f, "konst001").Text = "Kotel";
            Opust(Pole<TextBox>(f, "konst001"));
            Pole<MaskedTextBox>(f, "konstGSMb2").Text = "420987654321";
            Assert.Empty(Opust(Pole<MaskedTextBox>(f, "konstGSMb2")));
            // The checkbox is saved without Opust, unlike the fields above.
            Pole<CheckBox>(f, "cbNapajeni").Checked = true;
            f.Close();

            Assert.Contains("TE140", File.ReadAllLines(SouborNastaveni));
            using (Form1 g = Zobraz(new Form1()))
            {
                Assert.Equal(40m, Pole<NumericUpDown>(g, "konstTE1").Value);
                Assert.Equal("Kotel", Pole<TextBox>(g, "konst001").Text);
                Assert.Equal("420987654321", Pole<MaskedTextBox>(g, "konstGSMb2").Text);
                Assert.True(Pole<CheckBox>(g, "cbNapajeni").Checked);
            }
        }

        [Fact]
        public void VyberJazykaVeFormulariUlozikodAPrepneKulturu()
        {
            using (Form1 f = Otevri())
            {
                // Index 4 stores R and switches to ru at once.
                Pole<ComboBox>(f, "konstJazyk").SelectedIndex = 4;
                Assert.Equal("R", Hodnota(f, "JAZ"));
                Assert.Equal("ru", Thread.CurrentThread.CurrentUICulture.Name);
            }
        }

        [Fact]
        public void PortAdapteruFtdiNahradiUlozenyPort()
        {
            try
            {
                // Either adapter description is found, and its port replaces COM12 from the
                // settings.
                Environment.SetEnvironmentVariable("FTDI_ADAPTERY", "QUAMEMEX_GST2=COM7");
                using (Form1 f = Otevri("COM12"))
                    Assert.Equal("COM7", Pole<ComboBox>(f, "konstPort").Text);
                Environment.SetEnvironmentVariable("FTDI_ADAPTERY", "FT232R USB UART=COM8");
                using (Form1 f = Otevri("COM12"))
                    Assert.Equal("COM8", Pole<ComboBox>(f, "konstPort").Text);
            }
            finally
            {
                // Cleared in finally so later tests see no adapter. Without one, the stored COM12
                // stays.
                Environment.SetEnvironmentVariable("FTDI_ADAPTERY", null);
            }
            using (Form1 f = Otevri("COM12"))
                Assert.Equal("COM12", Pole<ComboBox>(f, "konstPort").Text);
        }
    }
}
