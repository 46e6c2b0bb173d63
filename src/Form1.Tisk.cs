/*
 * Prints the form's current settings as a two-column list of label and value, followed by a
 * signature area and a contact footer, either to a printer chosen in a print dialog or to a print
 * preview. Both menu handlers build a PrintDocument wired to tiskNastaveni_PrintPage and set
 * tiskHlavicky, so the first page starts a new run. The page handler draws each row through
 * TiskniRadek. The two share the fields radek (the vertical position on the page), cisloRadku (the
 * row number reached on this page) and vytistenoRadku (the rows printed so far in the run), and
 * both take line height from printFont. When the body or the footer does not fit, the handler asks
 * for another page, and the next call goes on from the first row not yet printed. The final page
 * sets tiskHlavicky again so that a later run starts from its first row.
 */
using System;
using System.IO.Ports;
using System.Text;
using System.Drawing;
using System.Drawing.Printing;
using System.Resources;
using System.Windows.Forms;

using FTD2XX_NET;

using EBLIBRARY;


namespace TS11GST
{
    public partial class Form1 : Form
    {

        //Tisk

        private void tiskNastaveníToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // A new PrintDocument is built on each click, so handlers attached to an earlier
            // document do not carry over.
            PrintDocument pd = new PrintDocument();
            pd.DocumentName = this.Text;
            // Each page of the document is drawn by a separate call to tiskNastaveni_PrintPage,
            // which runs again for as long as it sets HasMorePages.
            pd.PrintPage += new PrintPageEventHandler(tiskNastaveni_PrintPage);
            // Setting the flag before the dialog makes the first PrintPage call reset
            // vytistenoRadku, so rows from an earlier run are not skipped.
            this.tiskHlavicky = true;
            // The dialog gets this document so that the printer and settings chosen in it apply to
            // the job.
            printDialog1.Document = pd;
            DialogResult result = printDialog1.ShowDialog();
            // Only OK prints. Cancelling leaves the document unprinted, and tiskHlavicky stays set
            // for the next attempt.
            if (result == DialogResult.OK)
            {
                pd.Print();
            }
        }

        private void tiskNastaveni_PrintPage(object sender, PrintPageEventArgs ev)
        {
            // Every page, first or continuation, starts drawing at the top margin.
            radek = ev.MarginBounds.Top;

            String tiskni1 = null;
            String tiskni2 = null;
            // posun is the offset of the value column from the left margin, in the same units as
            // MarginBounds. With a left margin of 100 the values start at x = 400.
            float posun = 300;

            // zleva is used for the signature and contact footer. TiskniRadek reads the left
            // margin itself.
            float zleva = ev.MarginBounds.Left;
            // Each page counts the body rows from the first, and TiskniRadek skips those printed
            // on an earlier page. A run starts with none printed.
            cisloRadku = 0;
            if (this.tiskHlavicky) vytistenoRadku = 0;
            // The settings body is printed on the first page of a run, and on the next pages while
            // rows of it are left.
            if (this.tiskHlavicky || vytistenoRadku > 0) {
                // The flag is cleared at once so that a continuation page requested below prints
                // only the rows not printed yet, or only the signature and contact footer.
                this.tiskHlavicky = false;

                //hlavička
                ev.Graphics.DrawImage(
                      Properties.Resources.eob_cb1,
                      ev.MarginBounds.Right - 100, 
                      ev.MarginBounds.Top, 
                      100, 
                      62);
                // The title uses 20 pt Arial. printFont is a field, so this font also sets the
                // line height that TiskniRadek uses for the next row. The font it replaces is
                // released.
                if (printFont != null) printFont.Dispose();
                printFont = new Font("Arial", 20);
                // Row 0 of the body is the title, the resource string msg043 passed through
                // Prejmenuj, with an empty value column.
                tiskni1 = Prejmenuj(LocRM.GetString("msg043"));
                tiskni2 = "";
                // On a continuation page this row number is below vytistenoRadku, so it is skipped
                // and does not move radek.
                TiskniRadek(tiskni1, tiskni2, posun, ev);

                // A blank row still takes a row number and, when drawn, one line of height in the
                // current font. Here that is the 20 pt height, so the gap under the title is wider
                // than the later gaps.
                TiskniRadek("", "", posun, ev);

                // All rows from here on, and the footer below, use 10 pt Arial. The footer height
                // worked out after the body depends on this font being set.
                printFont.Dispose();
                printFont = new Font("Arial", 10);
                tiskni1 = label53.Text;
                // The value shown is the name of the serial port currently set on serialPort1.
                tiskni2 = serialPort1.PortName;
                TiskniRadek(tiskni1, tiskni2, posun, ev);
                tiskni1 = label23.Text;                      //PIN
                tiskni2 = konstPINkod.Text;
                TiskniRadek(tiskni1, tiskni2, posun, ev);
                tiskni1 = label100.Text;                      //Jazyk
                tiskni2 = konstJazyk.Text;
                TiskniRadek(tiskni1, tiskni2, posun, ev);
                // The power polarity row exists only when JeZasuvka is false. This also shifts the
                // numbers of every later row.
                if (!JeZasuvka)
                {
                    // The label is made of label52 and the checkbox caption joined by a space.
                    tiskni1 = label52.Text + " " + cbNapajeni.Text;                      //Polarita napájení
                    // The value is the localized yes string when the checkbox is checked and the
                    // localized no string otherwise.
                    if (this.cbNapajeni.Checked) tiskni2 = LocRM.GetString("msgANO");                     
                    else tiskni2 = LocRM.GetString("msgNE");
                    TiskniRadek(tiskni1, tiskni2, posun, ev);
                  }


                tiskni1 = label110.Text;                      //Verze programu
                tiskni2 = verzeFW.Text;
                TiskniRadek(tiskni1, tiskni2, posun, ev);

                // The two counter rows, konst014 and konst015, are printed only when JeZasuvka is
                // false.
                if (!JeZasuvka)
                {
                    tiskni1 = label33.Text;                      //Počet cyklů
                    tiskni2 = konst014.Text;
                    TiskniRadek(tiskni1, tiskni2, posun, ev);
                    tiskni1 = label34.Text;                      //Počet minut
                    tiskni2 = konst015.Text;
                    TiskniRadek(tiskni1, tiskni2, posun, ev);
                }

                TiskniRadek("", "", posun, ev);

                // radioButton3 chooses the commercial branch. In any other state, radioButton4's
                // caption is printed as the type, whether or not it is checked.
                if (this.radioButton3.Checked)                      //Komerční
                {
                    tiskni1 = label54.Text;                         //Druh kotle
                    // The value of the type row is the caption of the chosen radio button, not a
                    // stored code.
                    tiskni2 = this.radioButton3.Text;
                    TiskniRadek(tiskni1, tiskni2, posun, ev);
                    tiskni1 = label7.Text;                          //Snímače komerční
                    tiskni2 = konst000.Text;
                    TiskniRadek(tiskni1, tiskni2, posun, ev);

                    tiskni1 = label8.Text;                          //Snímače bojler
                    tiskni2 = konst001.Text;
                    TiskniRadek(tiskni1, tiskni2, posun, ev);
                    tiskni1 = label25.Text;                         //Hsyt+
                    tiskni2 = konstTC1.Text;
                    TiskniRadek(tiskni1, tiskni2, posun, ev);
                    tiskni1 = label26.Text;                         //Hsyt-
                    tiskni2 = konstTC2.Text;
                    TiskniRadek(tiskni1, tiskni2, posun, ev);
                    tiskni1 = label27.Text;                         //Lsyt+
                    tiskni2 = konstTC3.Text;
                    TiskniRadek(tiskni1, tiskni2, posun, ev);
                    tiskni1 = label28.Text;                         //Lsyt-
                    tiskni2 = konstTC4.Text;
                    TiskniRadek(tiskni1, tiskni2, posun, ev);
                }
                else                                              //Tepelné čerpadlo
                {
                    // This branch prints ten rows, against seven in the commercial branch, so
                    // later row numbers depend on which branch ran.
                    tiskni1 = label54.Text;                         //Druh kotle
                    tiskni2 = this.radioButton4.Text;
                    TiskniRadek(tiskni1, tiskni2, posun, ev);

                    tiskni1 = label47.Text;                         //Teplota léto
                    tiskni2 = konstTE5.Text;
                    TiskniRadek(tiskni1, tiskni2, posun, ev);
                    tiskni1 = label35.Text;                         //Teplota výstup vytápění
                    tiskni2 = konstTE3.Text;
                    TiskniRadek(tiskni1, tiskni2, posun, ev);
                    tiskni1 = label36.Text;                         //Teplota výstup zdroj
                    tiskni2 = konstTE1.Text;
                    TiskniRadek(tiskni1, tiskni2, posun, ev);
                    tiskni1 = label104.Text;                         //Hsyt+
                    tiskni2 = konstTC1b.Text;
                    TiskniRadek(tiskni1, tiskni2, posun, ev);
                    tiskni1 = label105.Text;                         //Lsyt+
                    tiskni2 = konstTC3b.Text;
                    TiskniRadek(tiskni1, tiskni2, posun, ev);

                    // The rows from here to the end of the branch pair a label with a konst field
                    // of the same section.
                    tiskni1 = label101.Text;
                    tiskni2 = konst020.Text;
                    TiskniRadek(tiskni1, tiskni2, posun, ev);

                    tiskni1 = label39.Text;
                    tiskni2 = konst016.Text;
                    TiskniRadek(tiskni1, tiskni2, posun, ev);
                    tiskni1 = label38.Text;
                    tiskni2 = konst017.Text;
                    TiskniRadek(tiskni1, tiskni2, posun, ev);
                    tiskni1 = label10.Text;
                    tiskni2 = konst002.Text;
                    TiskniRadek(tiskni1, tiskni2, posun, ev);
                    tiskni1 = label9.Text;
                    tiskni2 = konst003.Text;
                    TiskniRadek(tiskni1, tiskni2, posun, ev);

                }

                // The blank row after the first section is always printed, whichever branch ran.
                TiskniRadek("", "", posun, ev);

                // When JeZasuvka is true, the whole second section and its closing blank row are
                // left out.
                if (!JeZasuvka)
                {
                    // As in the first section, radioButton5 picks the first branch, and any other
                    // state prints radioButton6's caption.
                    if (this.radioButton5.Checked)                       //KKC
                    {
                        tiskni1 = label55.Text;
                        tiskni2 = this.radioButton5.Text;
                        TiskniRadek(tiskni1, tiskni2, posun, ev);

                        tiskni1 = label6.Text;
                        tiskni2 = konst004.Text;
                        TiskniRadek(tiskni1, tiskni2, posun, ev);
                        tiskni1 = label5.Text;
                        tiskni2 = konst005.Text;
                        TiskniRadek(tiskni1, tiskni2, posun, ev);
                        tiskni1 = label32.Text;                          //Hsyt+
                        tiskni2 = konstTC5.Text;
                        TiskniRadek(tiskni1, tiskni2, posun, ev);
                        tiskni1 = label31.Text;                          //Hsyt-
                        tiskni2 = konstTC6.Text;
                        TiskniRadek(tiskni1, tiskni2, posun, ev);
                        tiskni1 = label30.Text;                          //Lsyt+
                        tiskni2 = konstTC7.Text;
                        TiskniRadek(tiskni1, tiskni2, posun, ev);
                        tiskni1 = label29.Text;                          //Lsyt-
                        tiskni2 = konstTC8.Text;
                        TiskniRadek(tiskni1, tiskni2, posun, ev);
                    }
                    else                                               //KKC TČ
                    {
                        // The heat pump variant of the second section mirrors the first section's
                        // heat pump rows, using the konst fields with the higher numbers.
                        tiskni1 = label55.Text;
                        tiskni2 = this.radioButton6.Text;
                        TiskniRadek(tiskni1, tiskni2, posun, ev);

                        tiskni1 = label21.Text;                          //Teplota léto
                        tiskni2 = konstTE6.Text;
                        TiskniRadek(tiskni1, tiskni2, posun, ev);
                        tiskni1 = label42.Text;                          //Teplota výstup vytápění
                        tiskni2 = konstTE4.Text;
                        TiskniRadek(tiskni1, tiskni2, posun, ev);
                        tiskni1 = label41.Text;                          //Teplota výstup zdroj
                        tiskni2 = konstTE2.Text;
                        TiskniRadek(tiskni1, tiskni2, posun, ev);
                        tiskni1 = label107.Text;                         //Hsyt+
                        tiskni2 = konstTC5b.Text;
                        TiskniRadek(tiskni1, tiskni2, posun, ev);
                        tiskni1 = label106.Text;                         //Lsyt+
                        tiskni2 = konstTC7b.Text;
                        TiskniRadek(tiskni1, tiskni2, posun, ev);

                        tiskni1 = label103.Text;
                        tiskni2 = konst021.Text;
                        TiskniRadek(tiskni1, tiskni2, posun, ev);

                        tiskni1 = label44.Text;
                        tiskni2 = konst018.Text;
                        TiskniRadek(tiskni1, tiskni2, posun, ev);
                        tiskni1 = label43.Text;
                        tiskni2 = konst019.Text;
                        TiskniRadek(tiskni1, tiskni2, posun, ev);
                        tiskni1 = label24.Text;
                        tiskni2 = konst006.Text;
                        TiskniRadek(tiskni1, tiskni2, posun, ev);
                        tiskni1 = label22.Text;
                        tiskni2 = konst007.Text;
                        TiskniRadek(tiskni1, tiskni2, posun, ev);

                    }
                    // This blank row lies inside the JeZasuvka check, so it appears only together
                    // with the section it closes.
                    TiskniRadek("", "", posun, ev);
                }

                // The label is set once and shared by both branches. Each branch fills only the
                // value.
                tiskni1 = label90.Text;                        //Druh připojení
                // With radioButton1 checked, one timing row follows. In any other case,
                // radioButton2's caption and the group and timing rows are printed.
                if (this.radioButton1.Checked)                      //Seriové připojení
                {
                    tiskni2 = this.radioButton1.Text;
                    TiskniRadek(tiskni1, tiskni2, posun, ev);

                    tiskni1 = label1.Text;                           //Čas zapnutí
                    tiskni2 = konstT1a.Text;
                    TiskniRadek(tiskni1, tiskni2, posun, ev);
                }
                else
                {                                               //Paralelní připojení
                    tiskni2 = this.radioButton2.Text;
                    TiskniRadek(tiskni1, tiskni2, posun, ev);

                    tiskni1 = label108.Text;                         //Den v týdnu
                    // The value of this row is the caption of whichever button of the group is
                    // checked. A later checked button in this order would win over an earlier one.
                    if (this.radioButton37.Checked) tiskni2 = this.radioButton37.Text;
                    if (this.radioButton38.Checked) tiskni2 = this.radioButton38.Text;
                    if (this.radioButton39.Checked) tiskni2 = this.radioButton39.Text;
                    if (this.radioButton40.Checked) tiskni2 = this.radioButton40.Text;
                    if (this.radioButton41.Checked) tiskni2 = this.radioButton41.Text;
                    TiskniRadek(tiskni1, tiskni2, posun, ev);

                    tiskni1 = label91.Text;                        //Zapnuto den
                    // The same caption rule applies to the five daytime buttons, radioButton9 to
                    // radioButton13.
                    if (this.radioButton9.Checked) tiskni2 = this.radioButton9.Text;
                    if (this.radioButton10.Checked) tiskni2 = this.radioButton10.Text;
                    if (this.radioButton11.Checked) tiskni2 = this.radioButton11.Text;
                    if (this.radioButton12.Checked) tiskni2 = this.radioButton12.Text;
                    if (this.radioButton13.Checked) tiskni2 = this.radioButton13.Text;
                    TiskniRadek(tiskni1, tiskni2, posun, ev);

                    tiskni1 = label92.Text;                        //Zapnuto noc
                    // The night group has three buttons, radioButton19 to radioButton21.
                    if (this.radioButton19.Checked) tiskni2 = this.radioButton19.Text;
                    if (this.radioButton20.Checked) tiskni2 = this.radioButton20.Text;
                    if (this.radioButton21.Checked) tiskni2 = this.radioButton21.Text;
                    TiskniRadek(tiskni1, tiskni2, posun, ev);

                    // A heading row with an empty value introduces the day, workdays and night
                    // time rows below it.
                    tiskni1 = label93.Text;                        //Čas zapnutí
                    tiskni2 = "";
                    TiskniRadek(tiskni1, tiskni2, posun, ev);
                    tiskni1 = label2.Text;                           //Den
                    tiskni2 = konstT1b.Text;
                    TiskniRadek(tiskni1, tiskni2, posun, ev);
                    tiskni1 = label13.Text;                           //Pracovní dny od
                    tiskni2 = konst008.Text;
                    TiskniRadek(tiskni1, tiskni2, posun, ev);
                    tiskni1 = label14.Text;                           //Pracovní dny do
                    tiskni2 = konst009.Text;
                    TiskniRadek(tiskni1, tiskni2, posun, ev);
                    tiskni1 = label17.Text;                           //Noc
                    tiskni2 = konst010.Text;
                    TiskniRadek(tiskni1, tiskni2, posun, ev);
                }

                // A blank row always closes the connection section.
                TiskniRadek("", "", posun, ev);

                // The thermostat connection section, with its closing blank row, is printed only
                // when JeZasuvka is false.
                if (!JeZasuvka)
                {
                    tiskni1 = label102.Text;                        //Druh připojení termostatu
                    // radioButton7 chooses the branch with three rows. In any other case,
                    // radioButton8's caption and the group and timing rows are printed.
                    if (this.radioButton7.Checked)                      //Seriové připojení
                    {
                        tiskni2 = this.radioButton7.Text;
                        TiskniRadek(tiskni1, tiskni2, posun, ev);

                        tiskni1 = label45.Text;                           //Čas zapnutí
                        tiskni2 = konstT03.Text;
                        TiskniRadek(tiskni1, tiskni2, posun, ev);

                        tiskni1 = label3.Text;                           //Čas vypnutí
                        tiskni2 = konstT2a.Text;
                        TiskniRadek(tiskni1, tiskni2, posun, ev);
                    }
                    else
                    {                                               //Paralelní připojení
                        tiskni2 = this.radioButton8.Text;
                        TiskniRadek(tiskni1, tiskni2, posun, ev);

                        tiskni1 = label109.Text;                         //Den v týdnu
                        // The caption of whichever button of the group is checked becomes the
                        // value, as in the earlier day-of-week row.
                        if (this.radioButton42.Checked) tiskni2 = this.radioButton42.Text;
                        if (this.radioButton43.Checked) tiskni2 = this.radioButton43.Text;
                        if (this.radioButton44.Checked) tiskni2 = this.radioButton44.Text;
                        if (this.radioButton45.Checked) tiskni2 = this.radioButton45.Text;
                        if (this.radioButton46.Checked) tiskni2 = this.radioButton46.Text;
                        TiskniRadek(tiskni1, tiskni2, posun, ev);

                        tiskni1 = label96.Text;                        //Zapnuto den
                        // This group is checked in reverse order, radioButton18 down to
                        // radioButton14, so if more than one were checked radioButton14 would win.
                        if (this.radioButton18.Checked) tiskni2 = this.radioButton18.Text;
                        if (this.radioButton17.Checked) tiskni2 = this.radioButton17.Text;
                        if (this.radioButton16.Checked) tiskni2 = this.radioButton16.Text;
                        if (this.radioButton15.Checked) tiskni2 = this.radioButton15.Text;
                        if (this.radioButton14.Checked) tiskni2 = this.radioButton14.Text;
                        TiskniRadek(tiskni1, tiskni2, posun, ev);

                        tiskni1 = label95.Text;                        //Zapnuto noc
                        if (this.radioButton24.Checked) tiskni2 = this.radioButton24.Text;
                        if (this.radioButton23.Checked) tiskni2 = this.radioButton23.Text;
                        if (this.radioButton22.Checked) tiskni2 = this.radioButton22.Text;
                        TiskniRadek(tiskni1, tiskni2, posun, ev);

                        // A heading row with an empty value introduces the three time rows below
                        // it.
                        tiskni1 = label94.Text;                        //Zapnuto den od do
                        tiskni2 = "";
                        TiskniRadek(tiskni1, tiskni2, posun, ev);
                        tiskni1 = label4.Text;                           //Den
                        tiskni2 = konstT2b.Text;
                        TiskniRadek(tiskni1, tiskni2, posun, ev);
                        tiskni1 = label15.Text;                           //Zapnutí den
                        tiskni2 = konst011.Text;
                        TiskniRadek(tiskni1, tiskni2, posun, ev);
                        tiskni1 = label16.Text;                           //Zapnutí noc
                        tiskni2 = konst012.Text;
                        TiskniRadek(tiskni1, tiskni2, posun, ev);
                        tiskni1 = label18.Text;                           //Zapnutí zpožděno
                        tiskni2 = konst013.Text;
                        TiskniRadek(tiskni1, tiskni2, posun, ev);
                    }
                    TiskniRadek("", "", posun, ev);
                }

                // The heading row is always printed, even when no number follows it.
                tiskni1 = label63.Text;                        //Telefony SMS
                tiskni2 = "";
                TiskniRadek(tiskni1, tiskni2, posun, ev);

                // Numbers are printed in pairs on one row, the first in the label column and the
                // second in the value column.
                string tel12 = this.konstGSMa1.Text;
                string tel34 = this.konstGSMa2.Text;
                // A pair is printed only if at least one of its two texts holds more than spaces.
                // A pair of "" and "  " trims to empty and is left out without taking a row
                // number.
                if ((tel12 + tel34).Trim() != "") TiskniRadek(tel12, tel34, posun, ev);

                tel12 = this.konstGSMa3.Text;
                tel34 = this.konstGSMa4.Text;
                if ((tel12 + tel34).Trim() != "") TiskniRadek(tel12, tel34, posun, ev);

                tel12 = this.konstGSMa5.Text;
                tel34 = this.konstGSMa6.Text;
                if ((tel12 + tel34).Trim() != "") TiskniRadek(tel12, tel34, posun, ev);

                tel12 = this.konstGSMa7.Text;
                tel34 = this.konstGSMa8.Text;
                if ((tel12 + tel34).Trim() != "") TiskniRadek(tel12, tel34, posun, ev);

                // The call numbers follow the same pair rule as the SMS numbers above.
                tiskni1 = label80.Text;                        //Telefony Call
                tiskni2 = "";
                TiskniRadek(tiskni1, tiskni2, posun, ev);

                tel12 = this.konstGSMb1.Text;
                tel34 = this.konstGSMb2.Text;
                if ((tel12 + tel34).Trim() != "") TiskniRadek(tel12, tel34, posun, ev);

                tel12 = this.konstGSMb3.Text;
                tel34 = this.konstGSMb4.Text;
                if ((tel12 + tel34).Trim() != "") TiskniRadek(tel12, tel34, posun, ev);

                tel12 = this.konstGSMb5.Text;
                tel34 = this.konstGSMb6.Text;
                if ((tel12 + tel34).Trim() != "") TiskniRadek(tel12, tel34, posun, ev);

                tel12 = this.konstGSMb7.Text;
                tel34 = this.konstGSMb8.Text;
                if ((tel12 + tel34).Trim() != "") TiskniRadek(tel12, tel34, posun, ev);

                // The service phone heading is printed with an empty value and with no number row
                // after it.
                tiskni1 = label81.Text;                        //Telefon pro Service
                tiskni2 = "";
                TiskniRadek(tiskni1, tiskni2, posun, ev);

                // Once every row is out, a further page prints only the footer.
                if (vytistenoRadku == cisloRadku) vytistenoRadku = 0;

            }

            // dalsiStrana only marks whether a further page is needed. Its text is never printed.
            String dalsiStrana = null;
            // The footer is 14 lines of the 10 pt font tall. The steps below add 6 + 1 + 3 + 1 + 1
            // + 1 + 1 lines, so the last contact row ends exactly on the bottom margin.
            float vyskaTiskRadky = 14 * printFont.GetHeight(ev.Graphics);
            // If the body has already passed the point where the footer would start, or rows of it
            // are left, the footer is moved to a new page.
            if (radek + vyskaTiskRadky >= ev.MarginBounds.Bottom)
            {
                // Any non-null value here requests a further page. The next call goes on with the
                // body rows left, or prints only the footer.
                dalsiStrana =".";
            }
            else
            {
                // The footer is placed against the bottom margin instead of under the body, so it
                // sits at the same height on every page where it prints. With a margin bottom B
                // and line height h it starts at B - 14h.
                radek = ev.MarginBounds.Bottom - vyskaTiskRadky;
                // The place line is the resource string msg044 followed by dotted blanks to be
                // filled in by hand.
                ev.Graphics.DrawString(LocRM.GetString("msg044") + "............................ v .....................................", printFont,
                   Brushes.Black, zleva + 10, radek, new StringFormat());

                // Six line heights are left empty as space for handwritten signatures, which puts
                // the signature lines at B - 8h.
                radek += (6 * printFont.GetHeight(ev.Graphics));
                ev.Graphics.DrawString(".......................................................", printFont,
                      Brushes.Black, zleva + 20, radek, new StringFormat());
                // The second signature line starts half of MarginBounds.Right further right. With
                // a left margin of 100 and Right = 750, the lines start at x = 120 and x = 495.
                ev.Graphics.DrawString(".......................................................", printFont,
                      Brushes.Black, zleva + 20 + ev.MarginBounds.Right / 2, radek, new StringFormat());
                radek += printFont.GetHeight(ev.Graphics);
                // The two captions under the signature lines, msg045 and msg046, are indented by
                // leading spaces and share the x positions of the lines above them.
                ev.Graphics.DrawString("              " + LocRM.GetString("msg045"), printFont,
                      Brushes.Black, zleva + 20, radek, new StringFormat());
                ev.Graphics.DrawString("              " + LocRM.GetString("msg046"), printFont,
                      Brushes.Black, zleva + 20 + ev.MarginBounds.Right / 2, radek, new StringFormat());
                // After three more lines, at B - 4h, a rule is drawn across the full width between
                // the margins.
                radek += 3*printFont.GetHeight(ev.Graphics);


                ev.Graphics.DrawLine(Pens.Black, zleva, radek, ev.MarginBounds.Right, radek);
                radek += printFont.GetHeight(ev.Graphics);
                float zleva1 = zleva;
                // The contact block has three columns. With a left margin of 100 and Right = 750,
                // zleva2 = 100 + 0.9 * 750 / 3 = 325 and zleva3 = 100 + 450 = 550.
                float zleva2 = Convert.ToSingle(zleva + (0.9 * ev.MarginBounds.Right / 3));
                float zleva3 = Convert.ToSingle(zleva + (0.9 * ev.MarginBounds.Right / 3 * 2));
                // Each of the three contact rows puts text in the first column, a label in the
                // second with its number 50 units to the right of it, and a further entry in the
                // third.
                ev.Graphics.DrawString("Sample Vendor s.r.o.", printFont,
                      Brushes.Black, zleva1, radek, new StringFormat());
                ev.Graphics.DrawString("tel.:", printFont,
                      Brushes.Black, zleva2, radek, new StringFormat());
                // The number is drawn 50 units right of zleva2 so that it clears the short label
                // in front of it.
                ev.Graphics.DrawString("+420 000 000 001", printFont,
                      Brushes.Black, zleva2 + 50, radek, new StringFormat());
                ev.Graphics.DrawString("e-mail: info@vendor.example", printFont,
                      Brushes.Black, zleva3, radek, new StringFormat());
                // Each contact row moves radek down one line height. The three rows sit at B - 3h,
                // B - 2h and B - h.
                radek += printFont.GetHeight(ev.Graphics);
                ev.Graphics.DrawString("Sample Street 1", printFont,
                      Brushes.Black, zleva1, radek, new StringFormat());
                ev.Graphics.DrawString("fax.:", printFont,
                      Brushes.Black, zleva2, radek, new StringFormat());
                ev.Graphics.DrawString("+420 000 000 002", printFont,
                      Brushes.Black, zleva2 + 50, radek, new StringFormat());
                ev.Graphics.DrawString("e-mail: service@vendor.example", printFont,
                      Brushes.Black, zleva3, radek, new StringFormat());
                radek += printFont.GetHeight(ev.Graphics);
                ev.Graphics.DrawString("000 00   Sampletown", printFont,
                      Brushes.Black, zleva1, radek, new StringFormat());
                ev.Graphics.DrawString("mobil:", printFont,
                      Brushes.Black, zleva2, radek, new StringFormat());
                ev.Graphics.DrawString("+420 000 000 003", printFont,
                      Brushes.Black, zleva2 + 50, radek, new StringFormat());
                ev.Graphics.DrawString("http://www.vendor.example", printFont,
                      Brushes.Black, zleva3, radek, new StringFormat());
                radek += printFont.GetHeight(ev.Graphics);
                // With the footer drawn, nothing is left to print on a further page.
                dalsiStrana = null;
            }

            // Setting HasMorePages makes PrintDocument raise PrintPage again for the next page.
            if (dalsiStrana !=null) ev.HasMorePages = true;
            else
            {
                ev.HasMorePages = false;
                // Once the last page is done the flag is set again, so the next print or preview
                // starts with vytistenoRadku reset to 0.
                this.tiskHlavicky = true;
            }
        }

        // return: true - prostor na radek je mensi nez okraj
        private bool TiskniRadek(String tiskni1, String tiskni2, float posun, PrintPageEventArgs ev)
        {
            // A row printed on an earlier page of the run is skipped. A row that does not fit
            // above the bottom margin is left for the next page, and so is every row after it.
            int cislo = cisloRadku++;
            // For example, with vytistenoRadku = 12 at the start of page 2, rows 0 to 11 return
            // here without drawing or moving radek.
            if (cislo < vytistenoRadku) return false;
            // A later row always fails here once one row has not fitted, because vytistenoRadku
            // then stops growing. If row 12 does not fit, rows 13 and up also return true, and the
            // next page starts at row 12.
            if (cislo > vytistenoRadku || radek + printFont.GetHeight(ev.Graphics) > ev.MarginBounds.Bottom) return true;
            // Counting a row only once it is drawn keeps vytistenoRadku equal to the number of the
            // next row to print.
            vytistenoRadku++;
            float zleva = ev.MarginBounds.Left;
            // The label is drawn at the left margin and the value posun units to its right. Both
            // start at the same height, radek.
            ev.Graphics.DrawString(tiskni1, printFont,
                  Brushes.Black, zleva, radek, new StringFormat());
            ev.Graphics.DrawString(tiskni2, printFont,
                  Brushes.Black, zleva + posun, radek, new StringFormat());
            // radek moves down one line of the current printFont, so a row in the 20 pt title font
            // takes more height than a 10 pt row.
            radek += printFont.GetHeight(ev.Graphics);
            // This is true once the row just drawn has moved past the bottom margin by at least
            // one further line height. A row is drawn only when it ends within the margin, so for
            // a drawn row this is false.
            return (radek >= ev.MarginBounds.Bottom + printFont.GetHeight(ev.Graphics));
        }

        private void náhledTiskuToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Preview uses the same page handler as printing, so the preview shows the same pages
            // and page breaks.
            PrintDocument pd = new PrintDocument();
            pd.DocumentName = this.Text;
            pd.PrintPage += new PrintPageEventHandler(tiskNastaveni_PrintPage);
            // Resetting the flag makes the preview's first page start a new run, even after an
            // earlier print or preview.
            this.tiskHlavicky = true;
            printPreviewDialog1.Document = pd;
            // The preview dialog opens modally and draws the document's pages through the
            // PrintPage handler.
            printPreviewDialog1.ShowDialog();
        }
        private void oAplikaciToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // A new about window is created on each click.
            OAplikaci about = new OAplikaci();
            // ShowDialog blocks until the window is closed.
            about.ShowDialog();
            // A form shown with ShowDialog is not disposed when it closes, so it is disposed here
            // once the dialog returns.
            about.Dispose();
        }
    }

}
