/*
 * Adapts the main form's captions, tooltips, images and layout to the variant selected by the
 * static flag JeZasuvka, then hands over to NastavBezdratovouVerzi. NastavVzhled swaps the icon
 * and picks an intro image from the stored JAZ constant. It passes many captions, menu items and
 * tooltips through the two string-rewriting helpers Prejmenuj and Prejmenuj2. It also hides
 * controls and moves panel9 onto another tab page before a tab is removed. Both helpers return
 * their input unchanged when JeZasuvka is false, and the file also holds the shared static flag,
 * the settings folder path and the resource manager for localized strings.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO.Ports;
using System.Text;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Reflection;

namespace TS11GST
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Everything except the final NastavBezdratovouVerzi call is skipped when JeZasuvka is
        /// false. Controls are rewritten in place: each statement reads the current designer text
        /// or tooltip and writes back the rewritten value, so the result depends on the texts the
        /// form already holds.
        /// </summary>
        private void NastavVzhled()
        {
            if (JeZasuvka)
            {               
                //název formuláře
                this.Text = Prejmenuj(this.Text);
                //ikona
                this.Icon = Properties.Resources.ts11gts_ver2;
                //uvodní obrazovka
                pictureBox1.Image = Properties.Resources.TS11_GST_uvod_cz;
                // The JAZ constant picks the intro image. "A", "P" and "G" select the resources
                // ending in _en, _pl and _de. Any other value keeps the _cz image set just above,
                // because the switch has no default and a null string matches no case.
                string jazyk = CtiHodnotuKonstanty("JAZ");
                switch (jazyk)
                {
                    case "A":
                        pictureBox1.Image = Properties.Resources.TS11_GST_uvod_en;
                        break;
                    case "P":
                        pictureBox1.Image = Properties.Resources.TS11_GST_uvod_pl;
                        break;
                    case "G":
                        pictureBox1.Image = Properties.Resources.TS11_GST_uvod_de;
                        break;
                }

                //Menu v textové verzi
                načístStavZGSTToolStripMenuItem.Text = Prejmenuj2(načístStavZGSTToolStripMenuItem.Text);
                // Menu items go through Prejmenuj2, which keeps standalone digits, instead of the
                // more aggressive Prejmenuj.
                odeslatZměnyDoGSTToolStripMenuItem.Text = Prejmenuj2(odeslatZměnyDoGSTToolStripMenuItem.Text);
                automatickyVyhledatPortProGST2ToolStripMenuItem.Text = Prejmenuj2(automatickyVyhledatPortProGST2ToolStripMenuItem.Text);
                resetJednotkyGST2ToolStripMenuItem.Text = Prejmenuj2(resetJednotkyGST2ToolStripMenuItem.Text);
                //puvodni verze
                BezdratovaVerze = false;
                panel1.Visible = false;
                this.Text = Prejmenuj(this.Text);
                btNacistVse.Text = Prejmenuj(btNacistVse.Text);
                // Tooltips follow a read-rewrite-set pattern: GetToolTip fetches the current text
                // and SetToolTip stores the renamed one. The same pattern repeats for the controls
                // below.
                toolTip1.SetToolTip(btNacistVse, Prejmenuj(toolTip1.GetToolTip(btNacistVse)));
                btOdeslatVse.Text = Prejmenuj(btOdeslatVse.Text);
                toolTip1.SetToolTip(btOdeslatVse, Prejmenuj(toolTip1.GetToolTip(btOdeslatVse)));
                toolTip1.SetToolTip(label53, Prejmenuj(toolTip1.GetToolTip(label53)));
                toolTip1.SetToolTip(konstPort, Prejmenuj(toolTip1.GetToolTip(konstPort)));
                toolTip1.SetToolTip(btVyhledat, Prejmenuj(toolTip1.GetToolTip(btVyhledat)));
                toolTip1.SetToolTip(label23, Prejmenuj(toolTip1.GetToolTip(label23)));
                toolTip1.SetToolTip(konstPINkod, Prejmenuj(toolTip1.GetToolTip(konstPINkod)));
                
                // Captions here use Prejmenuj, which also strips every remaining "1" and " 2",
                // while their tooltips use Prejmenuj2. For example, a tooltip "In1 after 10 s"
                // becomes "In after 10 s" under Prejmenuj2, whereas Prejmenuj would turn " 10"
                // into "0".
                label54.Text = Prejmenuj(label54.Text);
                toolTip1.SetToolTip(label54, Prejmenuj(toolTip1.GetToolTip(label54)));
                label7.Text = Prejmenuj(label7.Text);
                toolTip1.SetToolTip(label7, Prejmenuj2(toolTip1.GetToolTip(label7)));
                toolTip1.SetToolTip(konst000, Prejmenuj2(toolTip1.GetToolTip(konst000)));
                label8.Text = Prejmenuj(label8.Text);
                toolTip1.SetToolTip(label8, Prejmenuj2(toolTip1.GetToolTip(label8)));
                toolTip1.SetToolTip(konst001, Prejmenuj2(toolTip1.GetToolTip(konst001)));
                // Unlike the neighbouring labels, captions 25 to 28 also go through Prejmenuj2, so
                // digits outside its listed patterns are kept in them.
                label25.Text = Prejmenuj2(label25.Text);
                toolTip1.SetToolTip(label25, Prejmenuj2(toolTip1.GetToolTip(label25)));
                toolTip1.SetToolTip(konstTC1, Prejmenuj2(toolTip1.GetToolTip(konstTC1)));
                label26.Text = Prejmenuj2(label26.Text);
                toolTip1.SetToolTip(label26, Prejmenuj2(toolTip1.GetToolTip(label26)));
                toolTip1.SetToolTip(konstTC2, Prejmenuj2(toolTip1.GetToolTip(konstTC2)));
                label27.Text = Prejmenuj2(label27.Text);
                toolTip1.SetToolTip(label27, Prejmenuj2(toolTip1.GetToolTip(label27)));
                toolTip1.SetToolTip(konstTC3, Prejmenuj2(toolTip1.GetToolTip(konstTC3)));
                label28.Text = Prejmenuj2(label28.Text);
                toolTip1.SetToolTip(label28, Prejmenuj2(toolTip1.GetToolTip(label28)));
                toolTip1.SetToolTip(konstTC4, Prejmenuj2(toolTip1.GetToolTip(konstTC4)));
                label47.Text = Prejmenuj(label47.Text);
                toolTip1.SetToolTip(label47, Prejmenuj2(toolTip1.GetToolTip(label47)));
                toolTip1.SetToolTip(konstTC5, Prejmenuj2(toolTip1.GetToolTip(konstTC5)));
                label35.Text = Prejmenuj(label35.Text);
                toolTip1.SetToolTip(label35, Prejmenuj2(toolTip1.GetToolTip(label35)));
                toolTip1.SetToolTip(konstTE3, Prejmenuj2(toolTip1.GetToolTip(konstTE3)));
                label36.Text = Prejmenuj(label36.Text);
                toolTip1.SetToolTip(label36, Prejmenuj2(toolTip1.GetToolTip(label36)));
                toolTip1.SetToolTip(konstTE1, Prejmenuj2(toolTip1.GetToolTip(konstTE1)));
                label104.Text = Prejmenuj(label104.Text);
                toolTip1.SetToolTip(label104, Prejmenuj2(toolTip1.GetToolTip(label104)));
                toolTip1.SetToolTip(konstTC1b, Prejmenuj2(toolTip1.GetToolTip(konstTC1b)));
                label105.Text = Prejmenuj(label105.Text);
                toolTip1.SetToolTip(label105, Prejmenuj2(toolTip1.GetToolTip(label105)));
                toolTip1.SetToolTip(konstTC3b, Prejmenuj2(toolTip1.GetToolTip(konstTC3b)));
                label39.Text = Prejmenuj(label39.Text);
                toolTip1.SetToolTip(label39, Prejmenuj2(toolTip1.GetToolTip(label39)));
                toolTip1.SetToolTip(konst016, Prejmenuj2(toolTip1.GetToolTip(konst016)));
                label38.Text = Prejmenuj(label38.Text);
                toolTip1.SetToolTip(label38, Prejmenuj2(toolTip1.GetToolTip(label38)));
                toolTip1.SetToolTip(konst017, Prejmenuj2(toolTip1.GetToolTip(konst017)));
                label9.Text = Prejmenuj(label9.Text);
                toolTip1.SetToolTip(label9, Prejmenuj2(toolTip1.GetToolTip(label9)));
                toolTip1.SetToolTip(konst003, Prejmenuj2(toolTip1.GetToolTip(konst003)));
                label10.Text = Prejmenuj(label10.Text);
                toolTip1.SetToolTip(label10, Prejmenuj2(toolTip1.GetToolTip(label10)));
                toolTip1.SetToolTip(konst002, Prejmenuj2(toolTip1.GetToolTip(konst002)));
                label101.Text = Prejmenuj(label101.Text);
                toolTip1.SetToolTip(label101, Prejmenuj2(toolTip1.GetToolTip(label101)));
                toolTip1.SetToolTip(konst020, Prejmenuj2(toolTip1.GetToolTip(konst020)));
                // panel10, and panel18 below, are hidden instead of relabelled.
                panel10.Visible = false;
                label90.Text = Prejmenuj(label90.Text);
                toolTip1.SetToolTip(label90, Prejmenuj(toolTip1.GetToolTip(label90)));
                panel18.Visible = false;
                // radioButton1 gets a caption taken from the msg061 resource instead of a
                // rewritten one. ResourceManager.GetString returns null when the key is absent.
                radioButton1.Text = LocRM.GetString("msg061");
                toolTip1.SetToolTip(radioButton1, Prejmenuj(toolTip1.GetToolTip(radioButton1)));
                radioButton2.Text = Prejmenuj(radioButton2.Text);
                toolTip1.SetToolTip(radioButton2, Prejmenuj2(toolTip1.GetToolTip(radioButton2)));
                radioButton2.Left = 334;
                label108.Text = Prejmenuj(label108.Text);
                toolTip1.SetToolTip(label108, Prejmenuj(toolTip1.GetToolTip(label108)));
                label1.Text = Prejmenuj(label1.Text);
                toolTip1.SetToolTip(label1, Prejmenuj2(toolTip1.GetToolTip(label1)));
                toolTip1.SetToolTip(konstT1a, Prejmenuj2(toolTip1.GetToolTip(konstT1a)));
                label92.Text = Prejmenuj(label92.Text);
                toolTip1.SetToolTip(label92, Prejmenuj2(toolTip1.GetToolTip(label92)));
                
                label93.Text = Prejmenuj(label93.Text);
                toolTip1.SetToolTip(label93, Prejmenuj(toolTip1.GetToolTip(label93)));
                label2.Text = Prejmenuj(label2.Text);
                toolTip1.SetToolTip(label2, Prejmenuj2(toolTip1.GetToolTip(label2)));
                toolTip1.SetToolTip(konstT1b, Prejmenuj2(toolTip1.GetToolTip(konstT1b)));
                toolTip1.SetToolTip(radioButton37, Prejmenuj(toolTip1.GetToolTip(radioButton37)));
                radioButton38.Text = Prejmenuj(radioButton38.Text);
                toolTip1.SetToolTip(radioButton38, Prejmenuj(toolTip1.GetToolTip(radioButton38)));
                radioButton41.Text = Prejmenuj(radioButton41.Text);
                toolTip1.SetToolTip(radioButton41, Prejmenuj(toolTip1.GetToolTip(radioButton41)));
                toolTip1.SetToolTip(radioButton9, Prejmenuj(toolTip1.GetToolTip(radioButton9)));
                radioButton10.Text = Prejmenuj(radioButton10.Text);
                toolTip1.SetToolTip(radioButton10, Prejmenuj(toolTip1.GetToolTip(radioButton10)));
                radioButton11.Text = Prejmenuj(radioButton11.Text);
                toolTip1.SetToolTip(radioButton11, Prejmenuj(toolTip1.GetToolTip(radioButton11)));
                radioButton12.Text = Prejmenuj(radioButton12.Text);
                radioButton13.Text = Prejmenuj(radioButton13.Text);
                radioButton20.Text = Prejmenuj(radioButton20.Text);
                toolTip1.SetToolTip(radioButton20, Prejmenuj(toolTip1.GetToolTip(radioButton20)));
                radioButton21.Text = Prejmenuj(radioButton21.Text);
                label13.Text = Prejmenuj(label13.Text);
                toolTip1.SetToolTip(label13, Prejmenuj2(toolTip1.GetToolTip(label13)));
                toolTip1.SetToolTip(konst008, Prejmenuj2(toolTip1.GetToolTip(konst008)));
                label14.Text = Prejmenuj(label14.Text);
                toolTip1.SetToolTip(label14, Prejmenuj2(toolTip1.GetToolTip(label14)));
                toolTip1.SetToolTip(konst009, Prejmenuj2(toolTip1.GetToolTip(konst009)));
                toolTip1.SetToolTip(label17, Prejmenuj2(toolTip1.GetToolTip(label17)));
                toolTip1.SetToolTip(konst010, Prejmenuj2(toolTip1.GetToolTip(konst010)));
                // These options are only hidden, not removed, so they still exist on the form and
                // keep their Checked state.
                radioButton39.Visible = false;
                radioButton40.Visible = false;
                radioButton12.Visible = false;
                radioButton13.Visible = false;
                radioButton21.Visible = false;
                // The page at index 1 is relabelled from msg060 and receives panel9. Controls.Add
                // moves a control out of any previous parent, and this happens before tabPage2 is
                // taken out of the tab control.
                tabControl1.TabPages[1].Text = LocRM.GetString("msg060");
                tabControl1.TabPages[1].Controls.Add(panel9);
                panel9.Top = 210;
                tabControl1.TabPages.Remove(tabPage2);
                toolTip1.SetToolTip(label63, Prejmenuj2(toolTip1.GetToolTip(label63)));
                toolTip1.SetToolTip(label80, Prejmenuj2(toolTip1.GetToolTip(label80)));
                label81.Text = Prejmenuj(label81.Text);
                toolTip1.SetToolTip(label81, Prejmenuj2(toolTip1.GetToolTip(label81)));
                // radioButton1 is unchecked before it is hidden, so an invisible option cannot
                // remain the selected one.
                radioButton1.Checked = false;
                radioButton1.Visible = false;
                radioButton2.Visible = false;
                label93.Visible = false;
                cbTrvale1.Visible = false;
                label2.Visible = false;
                konstT1b.Visible = false;
                label17.Visible = false;
                konst010.Visible = false;
                // 24-hour hours, minutes and seconds, e.g. 13:05:09; a DateTimePicker only applies
                // CustomFormat while its Format is Custom.
                konstT1a.CustomFormat = "HH:mm:ss";

                // This tooltip is replaced outright with the msg066 resource string rather than
                // rewritten.
                toolTip1.SetToolTip(konstT1a, LocRM.GetString("msg066"));
            }
            // Runs in both variants, after the JeZasuvka block has finished changing the controls.
            NastavBezdratovouVerzi();
        }
        /// <summary>
        /// Rewrites a UI text for the JeZasuvka variant by applying plain ordinal Replace calls in
        /// a fixed order, each on the previous result. When JeZasuvka is false the input comes back
        /// untouched. When it is true, a null input throws on the first Replace. Trace: "GST2
        /// output 1" loses " 1" to give "GST2 output", then becomes "TS11 GST output".
        /// </summary>
        public static string Prejmenuj(string puvodni) 
        {
            string novy = puvodni;
            if (JeZasuvka)
            {
                // "T1/T2" must be handled before "T1", otherwise the T1 rule would leave "T/T2".
                novy = puvodni.Replace("T1/T2", "T");
                novy = novy.Replace("T1", "T");
                novy = novy.Replace("t1", "t");
                // " 1" is removed before the bare "1" so the preceding space goes too: "Relay 1"
                // becomes "Relay" rather than "Relay ".
                novy = novy.Replace(" 1", "");
                novy = novy.Replace("1", "");
                novy = novy.Replace(" 2", "");                    
                novy = novy.Replace("RE1", "RE");
                // The GST renames run last, after the 1s are stripped, so the "11" they insert is
                // not deleted again.
                novy = novy.Replace("GST3", "TS11 GST");
                novy = novy.Replace("GST2", "TS11 GST");
            }
            return novy;
        }

        /// <summary>
        /// A narrower variant of Prejmenuj used mainly for tooltips and menu items. It rewrites
        /// only the In, RE, T and GST patterns and never removes bare digits or " 2". "In 1" is
        /// replaced before "In1" so the space is consumed with the digit.
        /// </summary>
        private string Prejmenuj2(string puvodni)
        {
            string novy = puvodni;
            if (JeZasuvka)
            {
                novy = puvodni.Replace("In 1", "In");
                novy = novy.Replace("In1", "In");
                novy = novy.Replace("RE1", "RE");
                novy = novy.Replace("T1/T2", "T");
                novy = novy.Replace("T1", "T");
                novy = novy.Replace("t1", "t");
                novy = novy.Replace("GST3", "TS11 GST");
                novy = novy.Replace("GST2", "TS11 GST");
            }
            return novy;
        }

        /// <summary>
        /// Static flag read by NastavVzhled, Prejmenuj and Prejmenuj2. It starts as true, so the
        /// renaming runs unless the flag is cleared before NastavVzhled is called.
        /// </summary>
        public static bool JeZasuvka = true;
        public static int PocetKonstant = 77;
        public static bool PokracovatPriChybe = false;
        /// <summary>
        /// This is the parent folder of UserAppDataPath with a trailing directory separator (a
        /// backslash on Windows, '/' under Mono). UserAppDataPath ends in a version folder, so
        /// dropping it (...\A\B\&lt;version&gt; to ...\A\B\) keeps one settings location across
        /// program versions.
        /// </summary>
        public static string CestaNastaveni = Application.UserAppDataPath.Substring(0, Application.UserAppDataPath.LastIndexOf(System.IO.Path.DirectorySeparatorChar)) + System.IO.Path.DirectorySeparatorChar;
        /// <summary>
        /// Looks up localized strings from the TS11GST.Retezce resources in this assembly, using
        /// the current UI culture at each GetString call. Keys such as msg060, msg061 and msg066
        /// above are resolved through it.
        /// </summary>
        public static System.Resources.ResourceManager LocRM = new System.Resources.ResourceManager("TS11GST.Retezce", typeof(Form1).Assembly);

        /// <summary>
        /// Procedura určená k tomu, aby se pak předala oknu pomocí handleru, který zajistí, aby se dělaly změny na hlavním threadu
        /// Parametr dioda nám určuje, zda se jedná o příjem, nebo odeslání = a indikuje to tedy diodou také. 
        /// </summary>
        private delegate void ZpetneVolani(byte[] text, bool dioda);
    }
}
