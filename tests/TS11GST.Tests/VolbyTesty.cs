/*
 * Sets choices and field values on a shown Form1 and reads the stored codes back through
 * CtiHodnotuKonstanty. Checking a radio button or checkbox runs its handler at once, while fields
 * store their value only when left, which Opust imitates with Validating and Validated. Within one
 * test the choices build on each other, so a later code depends on the earlier selections. A
 * rejected value shows a message box and leaves the stored value as it was.
 */
using System;
using System.Windows.Forms;
using Xunit;
using static TS11GST.Tests.Pomoc;

namespace TS11GST.Tests
{
    /// <summary>The choices (radio buttons, checkboxes) and the validation of the fields.</summary>
    public class VolbyTesty
    {
        static RadioButton R(Form1 f, int cislo)
        {
            return Pole<RadioButton>(f, "radioButton" + cislo);
        }

        [Fact]
        public void VolbyUkladajiKodySestaveneObsluhami()
        {
            using (Form1 f = Otevri())
            {
                // radioButton11 with radioButton38 gives FCE 19. radioButton1 then sets it to 0
                // and checks radioButton9 as well.
                R(f, 11).Checked = true;
                R(f, 38).Checked = true;
                Assert.Equal("19", Hodnota(f, "FCE"));
                R(f, 1).Checked = true;
                Assert.Equal("0", Hodnota(f, "FCE"));
                Assert.True(R(f, 9).Checked);

                // These three choices together give FCF 35.
                R(f, 8).Checked = true;
                R(f, 16).Checked = true;
                R(f, 46).Checked = true;
                Assert.Equal("35", Hodnota(f, "FCF"));

                R(f, 21).Checked = true;
                Assert.Equal("2", Hodnota(f, "FCG"));
                R(f, 23).Checked = true;
                Assert.Equal("1", Hodnota(f, "FCH"));

                // radioButton4 sets VS1 to 1 and checks radioButton37 with it.
                R(f, 4).Checked = true;
                Assert.Equal("1", Hodnota(f, "VS1"));
                Assert.True(R(f, 37).Checked);
                R(f, 6).Checked = true;
                Assert.Equal("1", Hodnota(f, "VS2"));

                // TRV combines the two checkboxes: 2 with cbTrvale2 alone, 3 with both. With
                // cbTrvale1 checked, konstT1b is disabled.
                Pole<CheckBox>(f, "cbTrvale2").Checked = true;
                Assert.Equal("2", Hodnota(f, "TRV"));
                Pole<CheckBox>(f, "cbTrvale1").Checked = true;
                Assert.Equal("3", Hodnota(f, "TRV"));
                Assert.False(Pole<DateTimePicker>(f, "konstT1b").Enabled);

                // cbNapajeni sets NAP to Z and enables konst014.
                Pole<CheckBox>(f, "cbNapajeni").Checked = true;
                Assert.Equal("Z", Hodnota(f, "NAP"));
                Assert.True(Pole<TextBox>(f, "konst014").Enabled);
            }
        }

        [Fact]
        public void DruhKotlePovolujeJenSvojeVolby()
        {
            using (Form1 f = Otevri())
            {
                // radioButton8 forces radioButton3 and enables radioButton38. It disables
                // radioButton10, radioButton17 and konstTE1; radioButton4 turns all of these the
                // other way.
                R(f, 8).Checked = true;
                Assert.True(Pole<Label>(f, "label109").Enabled);
                Assert.True(R(f, 3).Checked);
                Assert.False(R(f, 10).Enabled);
                Assert.True(R(f, 38).Enabled);
                Assert.False(R(f, 17).Enabled);
                Assert.False(Pole<NumericUpDown>(f, "konstTE1").Enabled);

                R(f, 4).Checked = true;
                Assert.True(R(f, 10).Enabled);
                Assert.False(R(f, 38).Enabled);
                Assert.True(R(f, 17).Enabled);
                Assert.True(Pole<NumericUpDown>(f, "konstTE1").Enabled);

                // radioButton7 disables label109 again.
                R(f, 7).Checked = true;
                Assert.False(Pole<Label>(f, "label109").Enabled);
            }
        }

        [Fact]
        public void UlozeneKodyZaskrtnouSveVolbyANemeniSe()
        {
            // Stored codes check their buttons on load and are not rebuilt from them. FCE stays 51
            // with radioButton11 and radioButton39, where 11 with 38 built 19.
            using (Form1 f = Otevri("FCE51", "VS11", "FCF35", "VS21", "FCG2", "FCH1", "TRV3", "NAPZ"))
            {
                Assert.True(R(f, 4).Checked);
                Assert.True(R(f, 11).Checked);
                Assert.True(R(f, 39).Checked);
                Assert.True(R(f, 16).Checked);
                Assert.True(R(f, 46).Checked);
                Assert.True(R(f, 21).Checked);
                Assert.True(R(f, 23).Checked);
                Assert.True(Pole<CheckBox>(f, "cbTrvale1").Checked && Pole<CheckBox>(f, "cbTrvale2").Checked);
                Assert.True(Pole<CheckBox>(f, "cbNapajeni").Checked);
                Assert.Equal("51", Hodnota(f, "FCE"));
                Assert.Equal("35", Hodnota(f, "FCF"));
            }
        }

        [Fact]
        public void TeplotyMusiZachovatPoradi()
        {
            using (Form1 f = Otevri())
            {
                // odmitne sets a value that breaks the order, leaves the field and expects the
                // message. It then checks, through the control's Tag, that the stored value is
                // still the old one. Finally it puts the old value back, so the next case starts
                // from the defaults.
                Action<string, decimal, string> odmitne = (pole, hodnota, zprava) =>
                {
                    NumericUpDown te = Pole<NumericUpDown>(f, pole);
                    decimal puvodni = te.Value;
                    te.Value = hodnota;
                    Assert.Contains(Text(zprava), Opust(te));
                    Assert.Equal(Convert.ToString(puvodni), Hodnota(f, (string)te.Tag));
                    te.Value = puvodni;
                };
                // TE1 and TE2 at 20 give msg004, and TE3 and TE4 at 20 give msg005. TE5 and TE6
                // give msg006 at 30 and msg007 at 3.
                odmitne("konstTE1", 20, "msg004");
                odmitne("konstTE3", 20, "msg005");
                odmitne("konstTE5", 30, "msg006");
                odmitne("konstTE5", 3, "msg007");
                odmitne("konstTE2", 20, "msg004");
                odmitne("konstTE4", 20, "msg005");
                odmitne("konstTE6", 30, "msg006");
                odmitne("konstTE6", 3, "msg007");

                // 25.5 keeps the order and is stored with a decimal comma, as 25,5.
                Pole<NumericUpDown>(f, "konstTE5").Value = 25.5m;
                Assert.Empty(Opust(Pole<NumericUpDown>(f, "konstTE5")));
                Assert.Equal("25,5", Hodnota(f, "TE5"));
            }
        }

        [Fact]
        public void CasyMusiBytVeSvemRozsahu()
        {
            using (Form1 f = Otevri())
            {
                // zadej sets the picker to sekundy after midnight today, leaves it, and returns
                // the message texts.
                Func<string, int, System.Collections.Generic.List<string>> zadej = (pole, sekundy) =>
                {
                    DateTimePicker t = Pole<DateTimePicker>(f, pole);
                    t.Value = DateTime.Today.AddSeconds(sekundy);
                    return Opust(t);
                };
                // T1A accepts 121 s, while 0 brings msg010.
                Assert.Empty(zadej("konstT1a", 121));
                Assert.Equal("121", Hodnota(f, "T1A"));
                Assert.Equal(new[] { Text("msg010") }, zadej("konstT1a", 0));
                // With JeZasuvka false, the same 121 s is refused with msg008, and T1A keeps 121.
                Form1.JeZasuvka = false;
                try
                {
                    Assert.Equal(new[] { Text("msg008") }, zadej("konstT1a", 121));
                }
                finally
                {
                    Form1.JeZasuvka = true;
                }
                Assert.Equal("121", Hodnota(f, "T1A"));

                // T2A takes up to 600 s; 601 gives msg009 and leaves 600. T03 refuses 601 the same
                // way but accepts 0.
                Assert.Empty(zadej("konstT2a", 600));
                Assert.Equal(new[] { Text("msg009") }, zadej("konstT2a", 601));
                Assert.Equal("600", Hodnota(f, "T2A"));
                Assert.Equal(new[] { Text("msg009") }, zadej("konstT03", 601));
                Assert.Empty(zadej("konstT03", 0));
                // T1B and T2B refuse 0 with msg010. T2B takes 86399, one second before midnight,
                // and T1B keeps 1.
                Assert.Equal(new[] { Text("msg010") }, zadej("konstT1b", 0));
                Assert.Empty(zadej("konstT2b", 86399));
                Assert.Equal("86399", Hodnota(f, "T2B"));
                Assert.Equal(new[] { Text("msg010") }, zadej("konstT2b", 0));
                Assert.Equal("1", Hodnota(f, "T1B"));
            }
        }

        [Fact]
        public void TelefonJePrazdnyNeboMaAsponJedenactCislicBezMezery()
        {
            using (Form1 f = Otevri())
            {
                MaskedTextBox a1 = Pole<MaskedTextBox>(f, "konstGSMa1");
                // Ten digits give msg012 and a space gives msg013, with GA1 staying empty. Eleven
                // digits are stored, and clearing the field stores an empty value.
                a1.Text = "4201234567";
                Assert.Equal(new[] { Text("msg012") }, Opust(a1));
                a1.Text = "420 12345678";
                Assert.Equal(new[] { Text("msg013") }, Opust(a1));
                Assert.Equal("", Hodnota(f, "GA1"));
                a1.Text = "42012345678";
                Assert.Empty(Opust(a1));
                Assert.Equal("42012345678", Hodnota(f, "GA1"));
                a1.Text = "";
                Assert.Empty(Opust(a1));
                Assert.Equal("", Hodnota(f, "GA1"));

                // konstTC1b writes TC1, and three digits are refused with msg012.
                MaskedTextBox tc1b = Pole<MaskedTextBox>(f, "konstTC1b");
                tc1b.Text = "123";
                Assert.Equal(new[] { Text("msg012") }, Opust(tc1b));
                tc1b.Text = "420111222333";
                Assert.Empty(Opust(tc1b));
                Assert.Equal("420111222333", Hodnota(f, "TC1"));
            }
        }

        [Fact]
        public void TextSmsZtratiDiakritikuAUvodniMezeraHoSmaze()
        {
            using (Form1 f = Otevri())
            {
                TextBox t = Pole<TextBox>(f, "konst016");
                // A left text loses its diacritics both in the box and in 016. A leading space
                // leaves 016 empty.
                t.Text = "Čerpadlo běží";
                Opust(t);
                Assert.Equal("Cerpadlo bezi", t.Text);
                Assert.Equal("Cerpadlo bezi", Hodnota(f, "016"));
                t.Text = " Porucha";
                Opust(t);
                Assert.Equal("", Hodnota(f, "016"));

                MaskedTextBox pin = Pole<MaskedTextBox>(f, "konstPINkod");
                // The PIN is stored as soon as its text changes, with no Opust.
                pin.Text = "9876";
                Assert.Equal("9876", Hodnota(f, "PIN"));
            }
        }
    }
}
