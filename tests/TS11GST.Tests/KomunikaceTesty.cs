/*
 * Drives a shown Form1 through Pomoc's reflection helpers. Prijmi feeds a reply frame to
 * ZpracujPrijataData as the serial handler does, and the tests read back stored values, control
 * states and the status label through Stav. Each test opens a form over a fresh settings folder.
 * Within a test, frames and clicks act in order on the same form.
 */
using System;
using System.IO.Ports;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using static TS11GST.Tests.Pomoc;
using Timer = System.Windows.Forms.Timer;

namespace TS11GST.Tests
{
    /// <summary>The unit's replies and the commands that talk to it.</summary>
    public class KomunikaceTesty
    {
        /// <summary>A reply frame handed on as serialPort1_DataReceived hands it: 256 bytes.</summary>
        static void Prijmi(Form1 f, params int[] bajty)
        {
            // Unlisted bytes of the 256-byte buffer stay zero, so a test lists only the leading
            // bytes. More than 256 would throw here.
            byte[] data = new byte[256];
            for (int i = 0; i < bajty.Length; i++) data[i] = (byte)bajty[i];
            // Volej picks the method by name and argument count, so the trailing true must match a
            // three-parameter ZpracujPrijataData.
            Volej(f, "ZpracujPrijataData", data, true);
        }

        static string Stav(Form1 f)
        {
            return Pole<ToolStripStatusLabel>(f, "tslKomunikace").Text;
        }

        [Fact]
        public void OdpovedFirmwaruUkonciZjistovaniPripojeniAOstatniOdpovediDoTeJsouIgnorovany()
        {
            using (Form1 f = Otevri())
            {
                // While the form is still detecting the unit, this value frame is ignored: TE3
                // keeps 3. The same bytes give -2,50 once detection is over.
                Prijmi(f, 0xFF, 5, 1, 0x13, 130, 5);
                Assert.Equal("3", Hodnota(f, "TE3"));

                // Only 0x81 against 1 in the fifth byte separates the wireless reply, titled GST3,
                // from the plain one, titled TS11 GST. The version follows the last byte: 2 gives
                // 13.02, 5 gives 13.05 and 6 gives 13.06.
                Prijmi(f, 0xFF, 7, 0, 0, 0x81, 3, 0, 2);
                Assert.Equal("13.02", Pole<Label>(f, "verzeFW").Text);
                Assert.True(f.BezdratovaVerze);
                Assert.Equal("GST3", f.Text);
                Assert.False(f.ZjistujeZdaJePripojen);
                Assert.False(Pole<Timer>(f, "timer4").Enabled);
                // The expected status goes through Prejmenuj2, as the form renames the message
                // before showing it.
                Assert.Equal(Volej(f, "Prejmenuj2", Text("msg063")), Stav(f));

                Prijmi(f, 0xFF, 7, 0, 0, 1, 3, 0, 5);
                Assert.Equal("13.05", Pole<Label>(f, "verzeFW").Text);
                Assert.False(f.BezdratovaVerze);
                Assert.Equal("TS11 GST", f.Text);

                // From the port's thread the reply is handed on without waiting for the UI thread,
                // which may be closing the port and waiting for that thread.
                byte[] data = new byte[256];
                new byte[] { 0xFF, 7, 0, 0, 1, 3, 0, 6 }.CopyTo(data, 0);
                // Join blocks the UI thread for up to 5 s, so a handler that waited on that thread
                // would fail the assert. IsBackground keeps such a stuck thread from holding the
                // process open.
                Thread vlakno = new Thread(() => Volej(f, "ZpetneVolaniZpracuj", data, true)) { IsBackground = true };
                vlakno.Start();
                Assert.True(vlakno.Join(5000));
                Application.DoEvents();
                Assert.Equal("13.06", Pole<Label>(f, "verzeFW").Text);
            }
        }

        [Fact]
        public void HodnotyKazdehoTypuSeZapisiDoKonstantyAPole()
        {
            using (Form1 f = Otevri())
            {
                // Clearing the flag by hand skips detection, so value frames are taken.
                f.ZjistujeZdaJePripojen = false;
                Prijmi(f, 0xFF, 4, 1, 2, 1);
                Assert.Equal("1", Hodnota(f, "VS2"));
                Assert.True(Pole<RadioButton>(f, "radioButton6").Checked);

                Prijmi(f, 0xFF, 5, 1, 0x13, 130, 5);
                Assert.Equal("-2,50", Hodnota(f, "TE3"));
                Assert.Equal(-2.5m, Pole<NumericUpDown>(f, "konstTE3").Value);

                // T1B is kept in seconds: 1 h 30 min 15 s is 3600 + 1800 + 15 = 5415.
                Prijmi(f, 0xFF, 6, 1, 6, 1, 30, 15);
                Assert.Equal("5415", Hodnota(f, "T1B"));
                Assert.Equal(new TimeSpan(1, 30, 15), Pole<DateTimePicker>(f, "konstT1b").Value.TimeOfDay);

                // A text frame carries 15 characters. The stored value keeps the 11 padding
                // spaces; the text box drops them.
                Prijmi(f, new[] { 0xFF, 18, 1, 0x2C }.Concat("Ahoj".Select(c => (int)c)).Concat(Enumerable.Repeat(32, 11)).ToArray());
                Assert.Equal("Ahoj" + new string(' ', 11), Hodnota(f, "000"));
                Assert.Equal("Ahoj", Pole<TextBox>(f, "konst000").Text);

                // The stored number is padded with spaces to 15 characters, while the masked box
                // shows only the digits.
                Prijmi(f, 0xFF, 18, 0, 1, 4, 2, 0, 1, 2, 3, 4, 5, 6, 7, 8, 32, 32, 32, 32);
                Assert.Equal("42012345678    ", Hodnota(f, "GA1"));
                Assert.Equal("42012345678", Pole<MaskedTextBox>(f, "konstGSMa1").Text);
                Assert.True(f.Konstanty.Where(k => k.Oznaceni == "GA1").Single().Nactena);
                Assert.Equal(Text("msg024") + " GA1", Stav(f));
            }
        }

        [Fact]
        public void PotvrzeniZapisuKonfiguraceAChybaMajiSvojeOdpovedi()
        {
            using (Form1 f = Otevri())
            {
                f.ZjistujeZdaJePripojen = false;
                // The write confirmation clears Zmena of the first constant and empties Poslano.
                // The status names only PIN, not the whole Poslano text.
                f.Konstanty[0].Zmena = true;
                f.Poslano = "PIN (256)";
                Prijmi(f, 0, 1, 0);
                Assert.False(f.Konstanty[0].Zmena);
                Assert.Equal("", f.Poslano);
                Assert.Equal(Text("msg025") + " PIN", Stav(f));

                // The reply to the configured query differs only in its last byte. With 89 the
                // flag is cleared and status msg064 appears without a dialog; with 78 the msg065
                // box opens.
                f.PoslatDotazNakonfigurovana = true;
                Assert.Empty(Dialogy(() => Prijmi(f, 0xFF, 4, 0, 0, 89)));
                Assert.False(f.PoslatDotazNakonfigurovana);
                Assert.Equal(Text("msg064"), Stav(f));
                Assert.Equal(new[] { Text("msg065") }, Dialogy(() => Prijmi(f, 0xFF, 4, 0, 0, 78)));

                f.Poslano = "FW";
                // The same error frame gives the message chosen by Poslano: msg056 for FW, msg016
                // for RESET.
                Prijmi(f, 0xFF, 3);
                Assert.Equal(Text("msg056"), Stav(f));
                f.Poslano = "RESET";
                Prijmi(f, 0xFF, 3);
                Assert.Equal(Text("msg016"), Stav(f));
            }
        }

        [Fact]
        public void BezPortuKoncikazdyPrikazSvouZpravouANicNeposle()
        {
            // With only a port line in the settings and serialPort1 closed, each command below
            // stops at the message msg002.
            using (Form1 f = Otevri("COM12"))
            {
                Func<string, ToolStripMenuItem> menu = nazev => Pole<ToolStripMenuItem>(f, nazev);
                string neotevren = Text("msg002");
                Assert.Equal(new[] { neotevren }, Dialogy(() => Pole<Button>(f, "btNacistVse").PerformClick()));
                Assert.Equal(new[] { neotevren }, Dialogy(() => Pole<Button>(f, "btOdeslatVse").PerformClick()));
                Assert.Equal(new[] { neotevren }, Dialogy(() => Pole<Button>(f, "btOdeslat").PerformClick()));
                Assert.Equal(new[] { neotevren }, Dialogy(() => menu("načístStavZGSTToolStripMenuItem").PerformClick()));
                Assert.Equal(new[] { neotevren }, Dialogy(() => menu("odeslatZměnyDoGSTToolStripMenuItem").PerformClick()));
                string reset = Form1.Prejmenuj(Text("msg040"));
                // Reset asks first. Dialogy answers every box alike, so Yes also closes the
                // following msg002 box, while No stops after the question.
                Assert.Equal(new[] { reset, neotevren }, Dialogy(() => menu("resetJednotkyGST2ToolStripMenuItem").PerformClick(), DialogResult.Yes));
                Assert.Equal(new[] { reset }, Dialogy(() => menu("resetJednotkyGST2ToolStripMenuItem").PerformClick(), DialogResult.No));
                Assert.Equal("", f.Poslano);

                // Both port searches show msg003 and leave the list empty and the port closed.
                Assert.Equal(new[] { Text("msg003") }, Dialogy(() => Pole<Button>(f, "btVyhledat").PerformClick()));
                Assert.Equal(new[] { Text("msg003") }, Dialogy(() => menu("automatickyVyhledatPortProGST2ToolStripMenuItem").PerformClick()));
                Assert.Empty(Pole<ComboBox>(f, "konstPort").Items);
                Assert.False(f.HledaniPortu);
                Assert.False(Pole<SerialPort>(f, "serialPort1").IsOpen);

                // The about window has no msgbox_text, so Dialogy records its type name.
                Assert.Equal(new[] { "OAplikaci" }, Dialogy(() => menu("oAplikaciToolStripMenuItem").PerformClick()));
            }
        }

        [Fact]
        public void OdeslatVseChceVyplneneTelefonyAVolbyKtereDruhKotlePovoluje()
        {
            using (Form1 f = Otevri())
            {
                Func<bool> ok = () => (bool)Volej(f, "JsouDataVyplnenaOK");
                bool vysledek = true;
                // The defaults fail with two messages; filling konstGSMa3 and konstGSMb8 is enough
                // to pass.
                Assert.Equal(new[] { Text("msg027"), Text("msg047") }, Dialogy(() => vysledek = ok()));
                Assert.False(vysledek);

                Pole<MaskedTextBox>(f, "konstGSMa3").Text = "420111222333";
                Pole<MaskedTextBox>(f, "konstGSMb8").Text = "420111222444";
                Assert.Empty(Dialogy(() => vysledek = ok()));
                Assert.True(vysledek);

                Pole<RadioButton>(f, "radioButton10").Checked = true;
                Assert.Equal(new[] { Text("msg030") }, Dialogy(() => vysledek = ok()));
                Assert.False(vysledek);
                Pole<RadioButton>(f, "radioButton4").Checked = true;
                Assert.Empty(Dialogy(() => ok()));

                // JeZasuvka is static, so the finally block restores it for later tests. Pomoc
                // disables parallel runs, so no other test sees the change meanwhile.
                Form1.JeZasuvka = false;
                try
                {
                    Pole<RadioButton>(f, "radioButton7").Checked = true;
                    Pole<RadioButton>(f, "radioButton12").Checked = true;
                    // With it false, radioButton7 with radioButton12 gives msg028 and msg031, and
                    // radioButton1 gives msg029.
                    Assert.Equal(new[] { Text("msg028"), Text("msg031") }, Dialogy(() => ok()));
                    Pole<RadioButton>(f, "radioButton1").Checked = true;
                    Assert.Equal(new[] { Text("msg029") }, Dialogy(() => ok()));
                }
                finally
                {
                    Form1.JeZasuvka = true;
                }
            }
        }
    }
}
