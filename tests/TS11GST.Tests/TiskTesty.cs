/*
 * Runs the form's print page handler on a bitmap and checks where it drew. Also tests copying the
 * settings file to a chosen folder, and gives worked cases of Prejmenuj and Prejmenuj2. Repeated
 * Stranka calls on one form continue the same print job, so a second call draws the next page.
 */
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static TS11GST.Tests.Pomoc;

namespace TS11GST.Tests
{
    /// <summary>Printing, saving the settings to a folder and the renaming for the variant.</summary>
    public class TiskTesty
    {
        /// <summary>Whether anything but white was drawn between the rows od and do.</summary>
        static bool Kresleno(Bitmap b, int od, int @do)
        {
            // Only every second row and column is sampled, from od inclusive to do exclusive, so a
            // one-pixel line could be missed.
            for (int y = od; y < @do; y += 2)
                for (int x = 0; x < b.Width; x += 2)
                    if (b.GetPixel(x, y).ToArgb() != Color.White.ToArgb()) return true;
            return false;
        }

        static PrintPageEventArgs Stranka(Form1 f, Bitmap b, int vyska)
        {
            using (Graphics g = Graphics.FromImage(b))
            {
                g.Clear(Color.White);
                // The margins start at 50,50 and are 500 wide and vyska tall, so the bottom margin
                // lies at 50 + vyska. The form is passed as the sender.
                PrintPageEventArgs ev = new PrintPageEventArgs(g, new Rectangle(50, 50, 500, vyska), new Rectangle(0, 0, b.Width, b.Height), null);
                Volej(f, "tiskNastaveni_PrintPage", f, ev);
                return ev;
            }
        }

        [Fact]
        public void StrankaMaRadkyNastaveniAZapati()
        {
            using (Form1 f = Otevri("JAZC", "GA1420123456789"))
            using (Bitmap b = new Bitmap(600, 1100))
            {
                // With a 1000 tall page (bottom margin at 1050), the body and the footer fit on
                // one page with an empty band between them.
                Assert.False(Stranka(f, b, 1000).HasMorePages);
                Assert.True(Kresleno(b, 50, 400));
                Assert.False(Kresleno(b, 700, 800));
                Assert.True(Kresleno(b, 850, 1050));
            }
        }

        [Fact]
        public void DlouheTeloPosunePatickuNaDalsiStranku()
        {
            using (Form1 f = Otevri())
            using (Bitmap b = new Bitmap(600, 700))
            {
                // At 600 tall, the footer does not fit after the body and moves to a second page.
                // That page is blank at its top and has the footer above the 650 bottom margin.
                Assert.True(Stranka(f, b, 600).HasMorePages);
                Assert.True(Kresleno(b, 50, 200));

                Assert.False(Stranka(f, b, 600).HasMorePages);
                Assert.False(Kresleno(b, 50, 150));
                Assert.True(Kresleno(b, 450, 650));
            }
            // A body longer than the page stops at the bottom margin and goes on at the top of the
            // next page, above the footer.
            using (Form1 f = Otevri())
            using (Bitmap b = new Bitmap(600, 500))
            {
                Assert.True(Stranka(f, b, 400).HasMorePages);
                Assert.True(Kresleno(b, 50, 200));
                // The 400 tall margin ends at 50 + 400 = 450, and the check starts two rows below
                // it.
                Assert.False(Kresleno(b, 452, 500));

                Assert.False(Stranka(f, b, 400).HasMorePages);
                Assert.True(Kresleno(b, 50, 100));
                Assert.True(Kresleno(b, 250, 450));
            }
        }

        [Fact]
        public void UlozeniNastaveniZkopirujeSouborDoVybraneSlozky()
        {
            using (Form1 f = Otevri("JAZC", "PIN4321"))
            {
                string slozka = Path.Combine(Form1.CestaNastaveni, "zaloha");
                // The folder is preset, so the modal DialogForm is only answered with OK. The copy
                // is named through Prejmenuj, so GST2.set becomes TS11 GST.set.
                Pole<FolderBrowserDialog>(f, "fbVyberAdresar").SelectedPath = slozka;
                Assert.Equal(new[] { "DialogForm" },
                    Dialogy(() => Pole<ToolStripMenuItem>(f, "uložitNastaveníToolStripMenuItem").PerformClick()));
                Assert.Contains("PIN4321", File.ReadAllLines(Path.Combine(slozka, "TS11 GST.set")));
            }
        }

        [Fact]
        public void PrejmenovaniProZasuvkuMeniJenSvojeZnacky()
        {
            // Vstup 1 T1/T2 becomes Vstup T, and in 100 C GST2 the leading 1 goes too, giving 00 C
            // TS11 GST.
            Assert.Equal("Vstup T", Form1.Prejmenuj("Vstup 1 T1/T2"));
            Assert.Equal("00 C TS11 GST", Form1.Prejmenuj("100 C GST2"));
            using (Form1 f = Otevri())
            {
                // Prejmenuj2 also renames GST3. At load, the form drops tabPage2 and moves panel9
                // into the second tab, titled msg060.
                Assert.Equal("In 100 T TS11 GST", Volej(f, "Prejmenuj2", "In 1 100 T1 GST3"));
                Assert.Equal("TS11 GST", f.Text);
                Assert.Equal("Načíst stav z TS11 GST", Pole<ToolStripMenuItem>(f, "načístStavZGSTToolStripMenuItem").Text);
                Assert.Equal("Dle T", Pole<RadioButton>(f, "radioButton10").Text);
                TabControl karty = Pole<TabControl>(f, "tabControl1");
                Assert.DoesNotContain(Pole<TabPage>(f, "tabPage2"), karty.TabPages.Cast<TabPage>());
                Assert.Equal(Text("msg060"), karty.TabPages[1].Text);
                Assert.Same(karty.TabPages[1], Pole<Panel>(f, "panel9").Parent);
            }
            Form1.JeZasuvka = false;
            try
            {
                // With JeZasuvka false, the text comes back unchanged.
                Assert.Equal("Vstup 1 T1/T2 GST2", Form1.Prejmenuj("Vstup 1 T1/T2 GST2"));
            }
            finally
            {
                Form1.JeZasuvka = true;
            }
            Assert.Equal("Prilis zlutoucky kun", Form1.VyhodDiakritiku("Příliš žluťoučký kůň"));
        }
    }
}
