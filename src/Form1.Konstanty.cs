/*
 * Keeps the table of named device settings in Konstanty, each entry holding a three-character key,
 * a type text, a number (Cislo) and a string value. InicializaceKonstant builds the table with
 * defaults, NactiNastaveni overlays values from the settings file, and Form1_Load copies them into
 * the controls through KonstantyNaForm. Control handlers such as cbNapajeni_CheckedChanged write
 * changes back with UlozHodnotuKonstanty, and UlozNastaveni saves the table when the form closes.
 * Form1_Load also keeps only the serial ports that can be opened and prefers the FTDI port name.
 * The shared Inicializace flag keeps control events from rewriting the table while the form is
 * being filled.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Globalization;

namespace TS11GST
{
    public partial class Form1 : Form
    {
        public bool ZjistujeZdaJePripojen = true;       //po ukonceni druheho okna vysledek true pokud jednotka pripojena nebo false pokud off line
        public bool restartovatPoZmeneJazyka = false;   //pokud je to true ukonci se aplikace a spusti se znovu
        public String Port = "COM1";                    //ukladany port - vybira se
        /// <summary>
        /// Form1_Load puts this name into the port box and serialPort1 only when it is longer than
        /// three characters, so an empty name leaves the saved Port choice in place.
        /// </summary>
        public String nazevPortuFTDI = "";
        private FTD2XX_NET.FTDI myFtdiDevice = new FTD2XX_NET.FTDI();
        /// <summary>
        /// Filled from the FMW line of the settings file and shown in verzeFW by the constructor;
        /// UlozNastaveni saves verzeFW.Text, not this field.
        /// </summary>
        public String verzeFirmware = "";

        /// <summary>
        /// One entry per known setting, in the order InicializaceKonstant creates them;
        /// VratCisloKonstanty searches it linearly by key or by Cislo.
        /// </summary>
        public Konstanta[] Konstanty = new Konstanta[PocetKonstant];
        /// <summary>
        /// Fixed at 151 entries, indices 0 to 150.
        /// </summary>
        public string[] PopisyTelefonu = new string[151];

        public bool Demo = false;                       //demo mod pro zjisteni vzhledu
        public string Poslano = "";
        public bool PoslatZadostFW = false;             //na startu se posle prikaz FMW
        public int PocetPosilanychKonstant = PocetKonstant;         //pouziva se pri startu a pri zmene konstanty, aby se neposilala konstanta pri kazdem navratu odpovedi
        public int PoradiPosilaneKonstanty = 0;                     //pouziva se pri startu a pri zmene konstanty
        public bool HledaniPortu = false;               //na startu se hleda port
        public bool NaselPort = false;
        public int PoradiPortu = 0;                     //pouziva se pri startu
        /// <summary>
        /// While this is true, UlozHodnotuKonstanty drops every write, so values set on controls do
        /// not flow back into Konstanty.
        /// </summary>
        public bool Inicializace = false;               //behem inicializace se neprovadi zadne akce v zobrazeni
        public bool JePrvniSpusteni = true;             //pokud neexistuje ini soubor
        public bool PoslatDotazNakonfigurovana = false; //pokud se neco zmenilo, je to true -> na startu true
        public bool JednotkaNakonfigurovana = true;     //pokud je jednotka nakonfigurovana a prijde zma konfigurovana, je to false; pri startu true
        public bool BezdratovaVerze = true;             //vychozí hodnota je že je to bezdrátová verze
        public bool pouzivatHK = false;
        public bool uceniHK = false;
        /// <summary>
        /// The en-US number and date formats, created with useUserOverride false so the machine's
        /// regional settings do not change them.
        /// </summary>
        System.Globalization.NumberFormatInfo format = new System.Globalization.CultureInfo("en-US", false).NumberFormat;
        System.Globalization.DateTimeFormatInfo format_datumu = new System.Globalization.CultureInfo("en-US", false).DateTimeFormat;

        public Form1()
        {
            // Must run first: NactiNastaveni and UlozHodnotuKonstanty write into Konstanty
            // entries, and VratCisloKonstanty reads Oznaceni from each slot, so the objects must
            // exist before any lookup.
            InicializaceKonstant();

            NactiNastaveni();                           //nacte set soubor
            if (JePrvniSpusteni)
            {
                //pokud jeste neexistoval set soubor, predpoklada se ze jde o prvni spusteni a tak se ma nastavit jazyk
                VyberJazyk V = new VyberJazyk();
                V.ShowDialog();
                string jazyk = V.jaz;
                // Inicializace is still false here, so UlozHodnotuKonstanty accepts the value and
                // replaces the default C stored for JAZ.
                UlozHodnotuKonstanty("JAZ", jazyk);
                // The dialog is disposed only after its jaz value has been read.
                V.Dispose();
            }
            ZmenaJazyka();
            // The designer controls exist only after this call, so the assignments to konstPort,
            // verzeFW and tslKomunikace below must stay after it.
            InitializeComponent();

            konstPort.Text = Port;
            verzeFW.Text = verzeFirmware;
            tslKomunikace.Text = Prejmenuj2(LocRM.GetString("msg062"));      //vypisuje stav

            toolTip1.Active = true;
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            //projdou se vsechny porty a ponechaji se jen ty, ktere lze otevrit
            for (int i = konstPort.Items.Count - 1; i >= 0; i--)
            {
                // SerialPort does not allow PortName to change while the port is open, so the port
                // is closed before the next name is set.
                ZavriPort();
                serialPort1.PortName = konstPort.Items[i].ToString();

                try
                {
                    // A port that cannot be opened throws here; the empty catch swallows it,
                    // IsOpen stays false and the else branch removes that port from the list.
                    serialPort1.Open();
                }
                catch
                {
                }
                if (serialPort1.IsOpen)
                {
                    // Loguj replaces log.txt on every call, so the file keeps only the latest
                    // message.
                    Loguj("close");
                    serialPort1.Close();
                }
                else
                    konstPort.Items.RemoveAt(i);
            }
            tslKomunikace.Text = LocRM.GetString("msg067");

            //nastaveni portu u FTDI
            if (ftinit())
            {
                // A name such as COM3 has four characters and is used; an empty name fails the
                // test and the port read from the settings file stays selected.
                if (nazevPortuFTDI.Length > 3)
                {
                    konstPort.Text = nazevPortuFTDI;
                    serialPort1.PortName = konstPort.Text;
                }
            }
            
            Loguj("COM");

            // Setting controls in the next two calls fires their change handlers; with
            // Inicializace true their writes are ignored, so filling the form does not alter
            // Konstanty.
            Inicializace = true;
            NastavVzhled();
            KonstantyNaForm();
            Inicializace = false;

            NeposilejNic();
            // timer3 is started only when pouzivatHK is true; otherwise it keeps its designer
            // setting.
            if (pouzivatHK)
            {
                timer3.Enabled = true;
            }
        }

        public void NactiNastaveni()
        {
            // A settings file found in the working directory is copied to CestaNastaveni only when
            // no copy exists there yet, so an existing file under CestaNastaveni is never
            // overwritten.
            if (System.IO.File.Exists(Prejmenuj("GST2.set")) && !System.IO.File.Exists(CestaNastaveni + Prejmenuj("GST2.set")))
                System.IO.File.Copy(Prejmenuj("GST2.set"), CestaNastaveni + Prejmenuj("GST2.set"), true);

            String Soubor = CestaNastaveni + Prejmenuj("GST2.set");
            if (System.IO.File.Exists(Soubor))
            {
                // Any existing file, even an empty one, counts as a previous run, so the language
                // dialog is not shown.
                JePrvniSpusteni = false;
                using (StreamReader sr = System.IO.File.OpenText(Soubor))
                {
                    while (sr.Peek() >= 0)
                    {
                        string s = sr.ReadLine();

                        // Substring(0, 3) needs at least three characters, so shorter lines,
                        // including empty ones, are skipped.
                        if (s.Length > 2)
                        {
                            string oznaceni = s.Substring(0, 3);
                            switch (oznaceni)
                            {
                                // The whole line is kept, not just the rest after the key, so the
                                // line COM4 gives Port = COM4.
                                case ("COM"):
                                    Port = s;
                                    break;
                                case ("FMW"):
                                    // Only the text after the three-character key is kept, so a
                                    // line FMW1.2 gives verzeFirmware = 1.2.
                                    verzeFirmware = s.Substring(3);
                                    break;

                                default:
                                    // Any other key is looked up in the table; a line TE130 sets
                                    // TE1 to 30, and lines whose key is unknown are ignored.
                                    int cislo = VratCisloKonstanty(oznaceni);
                                    if (cislo >= 0)
                                        Konstanty[cislo].Hodnota = s.Substring(3);
                                    break;
                            }
                        }
                    }
                }
            }
        }

        public void UlozNastaveni()
        {
            // Writes the same layout NactiNastaveni reads: the port line first, then FMW plus
            // version, then one key-plus-value line per constant.
            string Soubor = CestaNastaveni + Prejmenuj("GST2.set");
            using (System.IO.StreamWriter sw = System.IO.File.CreateText(Soubor))
            {
                // Written without a key, so it is read back as the port only when the text starts
                // with COM.
                sw.WriteLine(konstPort.Text);
                sw.WriteLine("FMW" + verzeFW.Text);
                for (int i = 0; i < PocetKonstant; i++)
                {
                    // For example TE1 with value 30 is written as TE130; an empty value such as
                    // TC1 is written as just its key.
                    sw.WriteLine(Konstanty[i].Oznaceni + Konstanty[i].Hodnota);
                }
            }
        }

        /// <summary>
        /// funkce pro ulozeni kontrolnich hlaseni do txt souboru
        /// </summary>
        /// <param name="co"></param>
        public void Loguj(string co)
        {
            // File.CreateText truncates an existing file, so each call leaves only the one message
            // passed in.
            string Soubor = CestaNastaveni + "log.txt";
            using (System.IO.StreamWriter sw = System.IO.File.CreateText(Soubor))
            {
                sw.WriteLine(co);
            }
        }

        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            // timer1 is stopped before the port is closed so that its ticks cannot run against a
            // closed port; saving comes last and reads the current control texts.
            timer1.Enabled = false;
            ZavriPort();
            UlozNastaveni();
        }

        #region KonstantyNaForm

        /// <summary>
        /// Fills Konstanty with 77 entries, indices 0 to 76, so the array needs at least that many
        /// slots; the entry order fixes the index that the lookups return.
        /// </summary>
        private void InicializaceKonstant()
        {
            // i always points at the slot being filled; each block after the first moves it on
            // with i++ before creating its entry.
            int i = 0;
            Konstanty[i] = new Konstanta();
            Konstanty[i].Oznaceni = "PIN";
            Konstanty[i].Typ = "INT 4";
            Konstanty[i].Cislo = 256;
            Konstanty[i].Hodnota = "0000";

            i++;
            Konstanty[i] = new Konstanta();
            Konstanty[i].Oznaceni = "VS1";
            Konstanty[i].Typ = "INT 1";
            Konstanty[i].Cislo = 257;
            Konstanty[i].Hodnota = "0";

            i++;
            Konstanty[i] = new Konstanta();
            Konstanty[i].Oznaceni = "VS2";
            Konstanty[i].Typ = "INT 1";
            Konstanty[i].Cislo = 258;
            Konstanty[i].Hodnota = "0";

            i++;
            Konstanty[i] = new Konstanta();
            Konstanty[i].Oznaceni = "FCE";
            Konstanty[i].Typ = "INT 1";
            Konstanty[i].Cislo = 259;
            Konstanty[i].Hodnota = "0";

            i++;
            Konstanty[i] = new Konstanta();
            Konstanty[i].Oznaceni = "T1A";
            Konstanty[i].Typ = "CAS ";
            Konstanty[i].Cislo = 260;
            Konstanty[i].Hodnota = "1";

            i++;
            Konstanty[i] = new Konstanta();
            Konstanty[i].Oznaceni = "T2A";
            Konstanty[i].Typ = "CAS ";
            Konstanty[i].Cislo = 261;
            Konstanty[i].Hodnota = "1";

            i++;
            Konstanty[i] = new Konstanta();
            Konstanty[i].Oznaceni = "T1B";
            Konstanty[i].Typ = "CAS ";
            Konstanty[i].Cislo = 262;
            Konstanty[i].Hodnota = "1";

            i++;
            Konstanty[i] = new Konstanta();
            Konstanty[i].Oznaceni = "T2B";
            Konstanty[i].Typ = "CAS ";
            Konstanty[i].Cislo = 263;
            Konstanty[i].Hodnota = "1";

            i++;
            Konstanty[i] = new Konstanta();
            Konstanty[i].Oznaceni = "TE1";
            Konstanty[i].Typ = "DES ";
            Konstanty[i].Cislo = 264;
            Konstanty[i].Hodnota = "30";

            i++;
            Konstanty[i] = new Konstanta();
            Konstanty[i].Oznaceni = "TE2";
            Konstanty[i].Typ = "DES ";
            Konstanty[i].Cislo = 265;
            Konstanty[i].Hodnota = "30";

            i++;
            Konstanty[i] = new Konstanta();
            Konstanty[i].Oznaceni = "TC1";
            Konstanty[i].Typ = "TEL 15";
            Konstanty[i].Cislo = 266;
            Konstanty[i].Hodnota = "";

            i++;
            Konstanty[i] = new Konstanta();
            Konstanty[i].Oznaceni = "TC2";
            Konstanty[i].Typ = "TEL 15";
            Konstanty[i].Cislo = 267;
            Konstanty[i].Hodnota = "";

            i++;
            Konstanty[i] = new Konstanta();
            Konstanty[i].Oznaceni = "TC3";
            Konstanty[i].Typ = "TEL 15";
            Konstanty[i].Cislo = 268;
            Konstanty[i].Hodnota = "";

            i++;
            Konstanty[i] = new Konstanta();
            Konstanty[i].Oznaceni = "TC4";
            Konstanty[i].Typ = "TEL 15";
            Konstanty[i].Cislo = 269;
            Konstanty[i].Hodnota = "";

            i++;
            Konstanty[i] = new Konstanta();
            Konstanty[i].Oznaceni = "TC5";
            Konstanty[i].Typ = "TEL 15";
            Konstanty[i].Cislo = 270;
            Konstanty[i].Hodnota = "";

            i++;
            Konstanty[i] = new Konstanta();
            Konstanty[i].Oznaceni = "TC6";
            Konstanty[i].Typ = "TEL 15";
            Konstanty[i].Cislo = 271;
            Konstanty[i].Hodnota = "";

            i++;
            Konstanty[i] = new Konstanta();
            Konstanty[i].Oznaceni = "TC7";
            Konstanty[i].Typ = "TEL 15";
            Konstanty[i].Cislo = 272;
            Konstanty[i].Hodnota = "";

            i++;
            Konstanty[i] = new Konstanta();
            Konstanty[i].Oznaceni = "TC8";
            Konstanty[i].Typ = "TEL 15";
            Konstanty[i].Cislo = 273;
            Konstanty[i].Hodnota = "";

            i++;
            Konstanty[i] = new Konstanta();
            Konstanty[i].Oznaceni = "FCF";
            Konstanty[i].Typ = "INT 1";
            Konstanty[i].Cislo = 274;
            Konstanty[i].Hodnota = "0";

            i++;
            Konstanty[i] = new Konstanta();
            Konstanty[i].Oznaceni = "TE3";
            Konstanty[i].Typ = "DES ";
            Konstanty[i].Cislo = 275;
            Konstanty[i].Hodnota = "3";

            i++;
            Konstanty[i] = new Konstanta();
            Konstanty[i].Oznaceni = "TE4";
            Konstanty[i].Typ = "DES ";
            Konstanty[i].Cislo = 276;
            Konstanty[i].Hodnota = "3";

            i++;
            Konstanty[i] = new Konstanta();
            Konstanty[i].Oznaceni = "T03";
            Konstanty[i].Typ = "CAS ";
            Konstanty[i].Cislo = 277;
            Konstanty[i].Hodnota = "0";

            i++;
            Konstanty[i] = new Konstanta();
            Konstanty[i].Oznaceni = "FCG";
            Konstanty[i].Typ = "INT 1";
            Konstanty[i].Cislo = 278;
            Konstanty[i].Hodnota = "0";

            i++;
            Konstanty[i] = new Konstanta();
            Konstanty[i].Oznaceni = "FCH";
            Konstanty[i].Typ = "INT 1";
            Konstanty[i].Cislo = 279;
            Konstanty[i].Hodnota = "0";

            i++;
            Konstanty[i] = new Konstanta();
            Konstanty[i].Oznaceni = "TE5";
            Konstanty[i].Typ = "DES ";
            Konstanty[i].Cislo = 280;
            Konstanty[i].Hodnota = "20";

            i++;
            Konstanty[i] = new Konstanta();
            Konstanty[i].Oznaceni = "TE6";
            Konstanty[i].Typ = "DES ";
            Konstanty[i].Cislo = 281;
            Konstanty[i].Hodnota = "20";

            i++;
            Konstanty[i] = new Konstanta();
            // The default C is not listed in KonstantyNaForm's switch, so it falls to the default
            // branch and selects index 0.
            Konstanty[i].Oznaceni = "JAZ";
            Konstanty[i].Typ = "CHAR1";
            Konstanty[i].Cislo = 282;
            Konstanty[i].Hodnota = "C";

            i++;
            Konstanty[i] = new Konstanta();
            // KonstantyNaForm and cbNapajeni_CheckedChanged treat only Z as checked, so this
            // default B leaves cbNapajeni unchecked.
            Konstanty[i].Oznaceni = "NAP";
            Konstanty[i].Typ = "CHAR1";
            Konstanty[i].Cislo = 284;
            Konstanty[i].Hodnota = "B";

            i++;
            Konstanty[i] = new Konstanta();
            Konstanty[i].Oznaceni = "GD1";
            Konstanty[i].Typ = "TEL 15";
            Konstanty[i].Cislo = 288;
            Konstanty[i].Hodnota = "";

            i++;
            Konstanty[i] = new Konstanta();
            Konstanty[i].Oznaceni = "GD2";
            Konstanty[i].Typ = "TEL 15";
            Konstanty[i].Cislo = 289;
            Konstanty[i].Hodnota = "";

            i++;
            Konstanty[i] = new Konstanta();
            // KonstantyNaForm reads this as 1, 2 or 3 to check one or both Trvale boxes.
            Konstanty[i].Oznaceni = "TRV";
            Konstanty[i].Typ = "INT 1";
            Konstanty[i].Cislo = 294;
            Konstanty[i].Hodnota = "0";

            i++;
            // Creates the keys 000 to 021 with Cislo 300 to 321; for j = 7 the key is 007 and
            // Cislo 307.
            for (int j = 0; j <= 21; j++)
            {
                Konstanty[i] = new Konstanta();
                Konstanty[i].Oznaceni = j.ToString("D3");
                Konstanty[i].Typ = "CHAR15";
                Konstanty[i].Cislo = 300+j;
                Konstanty[i].Hodnota = "";

                i++;
            }

            // No i++ here because the loop already moved i past its last entry.
            Konstanty[i] = new Konstanta();
            Konstanty[i].Oznaceni = "GA1";
            Konstanty[i].Typ = "TEL 15";
            // The GA, GB and GC groups use small Cislo values (1 to 8, 31 to 38, 61 to 68), so
            // VratCisloKonstanty(int) can still tell them from the 256-and-up entries.
            Konstanty[i].Cislo = 1;
            Konstanty[i].Hodnota = "";

            i++;
            Konstanty[i] = new Konstanta();
            Konstanty[i].Oznaceni = "GA2";
            Konstanty[i].Typ = "TEL 15";
            Konstanty[i].Cislo = 2;
            Konstanty[i].Hodnota = "";

            i++;
            Konstanty[i] = new Konstanta();
            Konstanty[i].Oznaceni = "GA3";
            Konstanty[i].Typ = "TEL 15";
            Konstanty[i].Cislo = 3;
            Konstanty[i].Hodnota = "";

            i++;
            Konstanty[i] = new Konstanta();
            Konstanty[i].Oznaceni = "GA4";
            Konstanty[i].Typ = "TEL 15";
            Konstanty[i].Cislo = 4;
            Konstanty[i].Hodnota = "";

            i++;
            Konstanty[i] = new Konstanta();
            Konstanty[i].Oznaceni = "GA5";
            Konstanty[i].Typ = "TEL 15";
            Konstanty[i].Cislo = 5;
            Konstanty[i].Hodnota = "";

            i++;
            Konstanty[i] = new Konstanta();
            Konstanty[i].Oznaceni = "GA6";
            Konstanty[i].Typ = "TEL 15";
            Konstanty[i].Cislo = 6;
            Konstanty[i].Hodnota = "";

            i++;
            Konstanty[i] = new Konstanta();
            Konstanty[i].Oznaceni = "GA7";
            Konstanty[i].Typ = "TEL 15";
            Konstanty[i].Cislo = 7;
            Konstanty[i].Hodnota = "";

            i++;
            Konstanty[i] = new Konstanta();
            Konstanty[i].Oznaceni = "GA8";
            Konstanty[i].Typ = "TEL 15";
            Konstanty[i].Cislo = 8;
            Konstanty[i].Hodnota = "";


            i++;
            Konstanty[i] = new Konstanta();
            Konstanty[i].Oznaceni = "GB1";
            Konstanty[i].Typ = "TEL 15";
            Konstanty[i].Cislo = 31;
            Konstanty[i].Hodnota = "";

            i++;
            Konstanty[i] = new Konstanta();
            Konstanty[i].Oznaceni = "GB2";
            Konstanty[i].Typ = "TEL 15";
            Konstanty[i].Cislo = 32;
            Konstanty[i].Hodnota = "";

            i++;
            Konstanty[i] = new Konstanta();
            Konstanty[i].Oznaceni = "GB3";
            Konstanty[i].Typ = "TEL 15";
            Konstanty[i].Cislo = 33;
            Konstanty[i].Hodnota = "";

            i++;
            Konstanty[i] = new Konstanta();
            Konstanty[i].Oznaceni = "GB4";
            Konstanty[i].Typ = "TEL 15";
            Konstanty[i].Cislo = 34;
            Konstanty[i].Hodnota = "";

            i++;
            Konstanty[i] = new Konstanta();
            Konstanty[i].Oznaceni = "GB5";
            Konstanty[i].Typ = "TEL 15";
            Konstanty[i].Cislo = 35;
            Konstanty[i].Hodnota = "";

            i++;
            Konstanty[i] = new Konstanta();
            Konstanty[i].Oznaceni = "GB6";
            Konstanty[i].Typ = "TEL 15";
            Konstanty[i].Cislo = 36;
            Konstanty[i].Hodnota = "";

            i++;
            Konstanty[i] = new Konstanta();
            Konstanty[i].Oznaceni = "GB7";
            Konstanty[i].Typ = "TEL 15";
            Konstanty[i].Cislo = 37;
            Konstanty[i].Hodnota = "";

            i++;
            Konstanty[i] = new Konstanta();
            Konstanty[i].Oznaceni = "GB8";
            Konstanty[i].Typ = "TEL 15";
            Konstanty[i].Cislo = 38;
            Konstanty[i].Hodnota = "";

            // i still points at GB8 here, so this loop increments before creating each entry; j =
            // 3 gives key GC3 with Cislo 63.
            for (int j = 1; j < 9; j++)
            {
                i++;
                Konstanty[i] = new Konstanta();
                Konstanty[i].Oznaceni = "GC" + j.ToString("D1");
                Konstanty[i].Typ = "TEL 15";
                Konstanty[i].Cislo = 60 + j;
                Konstanty[i].Hodnota = "";
            }
        }

        /// <summary>
        /// Copies every table value into its control, using each control's Tag as the key where one
        /// is read; it runs only inside the Inicializace window in Form1_Load.
        /// </summary>
        private void KonstantyNaForm()
        {
            // Convert.ToInt16 throws FormatException if the stored text is not a whole number, for
            // example an empty value.
            Int16 lcl_FCE = Convert.ToInt16(CtiHodnotuKonstanty("FCE"));
            if ((JeZasuvka) && (lcl_FCE == 0)) lcl_FCE = 1; //nesmi byt 0 !!!! protoze 0 == Null = GSM
            radioButton1.Checked = lcl_FCE == 0;
            radioButton2.Checked = !radioButton1.Checked;

            // Each button tests a mask against FCE; for FCE = 0x12, 0x02 and 0x10 match, so
            // radioButton10 and radioButton38 are set while 0x03 (giving 0x02) and 0x30 (giving
            // 0x10) do not match.
            radioButton9.Checked = (lcl_FCE & 0x01) == 0x01;
            radioButton10.Checked = (lcl_FCE & 0x02) == 0x02;
            radioButton11.Checked = (lcl_FCE & 0x03) == 0x03;
            radioButton12.Checked = (lcl_FCE & 0x04) == 0x04;
            radioButton13.Checked = (lcl_FCE & 0x05) == 0x05;
            radioButton37.Checked = lcl_FCE < 0x10;
            radioButton38.Checked = (lcl_FCE & 0x10) == 0x10;
            radioButton41.Checked = (lcl_FCE & 0x20) == 0x20;
            radioButton39.Checked = (lcl_FCE & 0x30) == 0x30;
            radioButton40.Checked = (lcl_FCE & 0x40) == 0x40;
            // With FCE = 0 no mask above matches, so radioButton9 is forced on to give a
            // selection.
            if (lcl_FCE == 0) radioButton9.Checked = true;

            String lcl_NAP = CtiHodnotuKonstanty("NAP");
            // Only Z checks the box; this fires cbNapajeni_CheckedChanged, whose write back is
            // ignored while Inicializace is true.
            cbNapajeni.Checked = lcl_NAP == "Z";

            String lcl_FCG = CtiHodnotuKonstanty("FCG");
            // Compared as text, so any value other than 0, 1 or 2 leaves all three buttons
            // unchecked.
            radioButton19.Checked = lcl_FCG == "0";
            radioButton20.Checked = lcl_FCG == "1";
            radioButton21.Checked = lcl_FCG == "2";

            // FCF uses the same mask layout as FCE but without the JeZasuvka adjustment, so 0
            // stays 0 here.
            Int16 lcl_FCF = Convert.ToInt16(CtiHodnotuKonstanty("FCF"));
            radioButton7.Checked = lcl_FCF == 0;
            radioButton8.Checked = !radioButton7.Checked;

            radioButton18.Checked = (lcl_FCF & 0x01) == 0x01;
            radioButton17.Checked = (lcl_FCF & 0x02) == 0x02;
            radioButton16.Checked = (lcl_FCF & 0x03) == 0x03;
            radioButton15.Checked = (lcl_FCF & 0x04) == 0x04;
            radioButton14.Checked = (lcl_FCF & 0x05) == 0x05;
            radioButton42.Checked = lcl_FCF < 0x10;
            radioButton43.Checked = (lcl_FCF & 0x10) == 0x10;
            radioButton46.Checked = (lcl_FCF & 0x20) == 0x20;
            radioButton44.Checked = (lcl_FCF & 0x30) == 0x30;
            radioButton45.Checked = (lcl_FCF & 0x40) == 0x40;
            if (lcl_FCF == 0) radioButton18.Checked = true;

            String lcl_FCH = CtiHodnotuKonstanty("FCH");
            radioButton24.Checked = lcl_FCH == "0";
            radioButton23.Checked = lcl_FCH == "1";
            radioButton22.Checked = lcl_FCH == "2";

            // Only 0 selects the first button; any other text, including an empty one, selects the
            // second.
            radioButton3.Checked = CtiHodnotuKonstanty("VS1") == "0";
            radioButton4.Checked = !radioButton3.Checked;

            radioButton5.Checked = CtiHodnotuKonstanty("VS2") == "0";
            radioButton6.Checked = !radioButton5.Checked;

            // Each control's Tag holds the three-character key of its constant.
            konstPINkod.Text = CtiHodnotuKonstanty(konstPINkod.Tag.ToString());

            String lcl_JAZ = CtiHodnotuKonstanty("JAZ");
            // An unknown letter, as well as C, falls to the default branch and selects index 0.
            switch (lcl_JAZ)
            {
                case "P":
                    konstJazyk.SelectedIndex = 1;
                    break;
                case "A":
                    konstJazyk.SelectedIndex = 2;
                    break;
                case "G":
                    konstJazyk.SelectedIndex = 3;
                    break;
                case "R":
                    konstJazyk.SelectedIndex = 4;
                    break;
                default:    //cestina
                    konstJazyk.SelectedIndex = 0;
                    break;
            }

            // Convert.ToDecimal throws FormatException for non-numeric stored text, which would
            // stop the rest of the form from being filled.
            konstTE1.Value = Convert.ToDecimal(CtiHodnotuKonstanty(konstTE1.Tag.ToString()));
            // When JeZasuvka is true, the second-channel controls TE2, TE4, TE6 and T2a are not
            // filled.
            if (!JeZasuvka) konstTE2.Value = Convert.ToDecimal(CtiHodnotuKonstanty(konstTE2.Tag.ToString()));
            konstTE3.Value = Convert.ToDecimal(CtiHodnotuKonstanty(konstTE3.Tag.ToString()));
            if (!JeZasuvka) konstTE4.Value = Convert.ToDecimal(CtiHodnotuKonstanty(konstTE4.Tag.ToString()));
            konstTE5.Value = Convert.ToDecimal(CtiHodnotuKonstanty(konstTE5.Tag.ToString()));
            if (!JeZasuvka) konstTE6.Value = Convert.ToDecimal(CtiHodnotuKonstanty(konstTE6.Tag.ToString()));

            konstTC1.Text = CtiHodnotuKonstanty(konstTC1.Tag.ToString());
            konstTC1b.Text = CtiHodnotuKonstanty(konstTC1b.Tag.ToString());
            konstTC2.Text = CtiHodnotuKonstanty(konstTC2.Tag.ToString());
            konstTC3.Text = CtiHodnotuKonstanty(konstTC3.Tag.ToString());
            konstTC3b.Text = CtiHodnotuKonstanty(konstTC3b.Tag.ToString());
            konstTC4.Text = CtiHodnotuKonstanty(konstTC4.Tag.ToString());
            konstTC5.Text = CtiHodnotuKonstanty(konstTC5.Tag.ToString());
            konstTC5b.Text = CtiHodnotuKonstanty(konstTC5b.Tag.ToString());
            konstTC6.Text = CtiHodnotuKonstanty(konstTC6.Tag.ToString());
            konstTC7.Text = CtiHodnotuKonstanty(konstTC7.Tag.ToString());
            konstTC7b.Text = CtiHodnotuKonstanty(konstTC7b.Tag.ToString());
            konstTC8.Text = CtiHodnotuKonstanty(konstTC8.Tag.ToString());

            // The value is a count of seconds added to midnight today, so 3600 shows 01:00:00 and
            // the default 1 shows 00:00:01; a negative value makes Convert.ToUInt32 throw
            // OverflowException.
            konstT1a.Value = DateTime.Today.AddSeconds(Convert.ToUInt32(CtiHodnotuKonstanty(konstT1a.Tag.ToString())));
            if (!JeZasuvka) konstT2a.Value = DateTime.Today.AddSeconds(Convert.ToUInt32(CtiHodnotuKonstanty(konstT2a.Tag.ToString())));
            konstT1b.Value = DateTime.Today.AddSeconds(Convert.ToUInt32(CtiHodnotuKonstanty(konstT1b.Tag.ToString())));
            konstT2b.Value = DateTime.Today.AddSeconds(Convert.ToUInt32(CtiHodnotuKonstanty(konstT2b.Tag.ToString())));
            konstT03.Value = DateTime.Today.AddSeconds(Convert.ToUInt32(CtiHodnotuKonstanty(konstT03.Tag.ToString())));

            Int16 lcl_TRV = Convert.ToInt16(CtiHodnotuKonstanty("TRV"));
            // 3 combines cases 1 and 2; any other value, including the default 0, leaves both
            // boxes and both fields as they are.
            switch (lcl_TRV)
            {
                case 1:
                    cbTrvale1.Checked = true;
                    konstT1b.Enabled = false;
                    break;
                case 2:
                    cbTrvale2.Checked = true;
                    konstT2b.Enabled = false;
                    break;
                case 3:
                    cbTrvale1.Checked = true;
                    cbTrvale2.Checked = true;
                    konstT1b.Enabled = false;
                    konstT2b.Enabled = false;
                    break;
            }

            konstGSMa1.Text = CtiHodnotuKonstanty(konstGSMa1.Tag.ToString());
            konstGSMa2.Text = CtiHodnotuKonstanty(konstGSMa2.Tag.ToString());
            konstGSMa3.Text = CtiHodnotuKonstanty(konstGSMa3.Tag.ToString());
            konstGSMa4.Text = CtiHodnotuKonstanty(konstGSMa4.Tag.ToString());
            konstGSMa5.Text = CtiHodnotuKonstanty(konstGSMa5.Tag.ToString());
            konstGSMa6.Text = CtiHodnotuKonstanty(konstGSMa6.Tag.ToString());
            konstGSMa7.Text = CtiHodnotuKonstanty(konstGSMa7.Tag.ToString());
            konstGSMa8.Text = CtiHodnotuKonstanty(konstGSMa8.Tag.ToString());

            konstGSMb1.Text = CtiHodnotuKonstanty(konstGSMb1.Tag.ToString());
            konstGSMb2.Text = CtiHodnotuKonstanty(konstGSMb2.Tag.ToString());
            konstGSMb3.Text = CtiHodnotuKonstanty(konstGSMb3.Tag.ToString());
            konstGSMb4.Text = CtiHodnotuKonstanty(konstGSMb4.Tag.ToString());
            konstGSMb5.Text = CtiHodnotuKonstanty(konstGSMb5.Tag.ToString());
            konstGSMb6.Text = CtiHodnotuKonstanty(konstGSMb6.Tag.ToString());
            konstGSMb7.Text = CtiHodnotuKonstanty(konstGSMb7.Tag.ToString());
            konstGSMb8.Text = CtiHodnotuKonstanty(konstGSMb8.Tag.ToString());

            konstGSMc1.Text = CtiHodnotuKonstanty(konstGSMc1.Tag.ToString());
            konstGSMc2.Text = CtiHodnotuKonstanty(konstGSMc2.Tag.ToString());
            konstGSMc3.Text = CtiHodnotuKonstanty(konstGSMc3.Tag.ToString());
            konstGSMc4.Text = CtiHodnotuKonstanty(konstGSMc4.Tag.ToString());
            konstGSMc5.Text = CtiHodnotuKonstanty(konstGSMc5.Tag.ToString());
            konstGSMc6.Text = CtiHodnotuKonstanty(konstGSMc6.Tag.ToString());
            konstGSMc7.Text = CtiHodnotuKonstanty(konstGSMc7.Tag.ToString());
            konstGSMc8.Text = CtiHodnotuKonstanty(konstGSMc8.Tag.ToString());

            // Trim removes leading and trailing whitespace, so padded stored text appears without
            // spaces in the field.
            konst000.Text = CtiHodnotuKonstanty(konst000.Tag.ToString()).Trim();
            konst001.Text = CtiHodnotuKonstanty(konst001.Tag.ToString()).Trim();
            konst002.Text = CtiHodnotuKonstanty(konst002.Tag.ToString()).Trim();
            konst003.Text = CtiHodnotuKonstanty(konst003.Tag.ToString()).Trim();
            konst004.Text = CtiHodnotuKonstanty(konst004.Tag.ToString()).Trim();
            konst005.Text = CtiHodnotuKonstanty(konst005.Tag.ToString()).Trim();
            konst006.Text = CtiHodnotuKonstanty(konst006.Tag.ToString()).Trim();
            konst007.Text = CtiHodnotuKonstanty(konst007.Tag.ToString()).Trim();
            konst008.Text = CtiHodnotuKonstanty(konst008.Tag.ToString()).Trim();
            konst009.Text = CtiHodnotuKonstanty(konst009.Tag.ToString()).Trim();
            konst010.Text = CtiHodnotuKonstanty(konst010.Tag.ToString()).Trim();
            konst011.Text = CtiHodnotuKonstanty(konst011.Tag.ToString()).Trim();
            konst012.Text = CtiHodnotuKonstanty(konst012.Tag.ToString()).Trim();
            konst013.Text = CtiHodnotuKonstanty(konst013.Tag.ToString()).Trim();
            konst014.Text = CtiHodnotuKonstanty(konst014.Tag.ToString()).Trim();
            konst015.Text = CtiHodnotuKonstanty(konst015.Tag.ToString()).Trim();
            konst016.Text = CtiHodnotuKonstanty(konst016.Tag.ToString()).Trim();
            konst017.Text = CtiHodnotuKonstanty(konst017.Tag.ToString()).Trim();
            konst018.Text = CtiHodnotuKonstanty(konst018.Tag.ToString()).Trim();
            konst019.Text = CtiHodnotuKonstanty(konst019.Tag.ToString()).Trim();
            konst020.Text = CtiHodnotuKonstanty(konst020.Tag.ToString()).Trim();
            konst021.Text = CtiHodnotuKonstanty(konst021.Tag.ToString()).Trim();
        }

        /// <summary>
        /// Silently ignores writes while Inicializace is true and writes for unknown keys;
        /// otherwise it replaces the stored text.
        /// </summary>
        private void UlozHodnotuKonstanty(string oznaceni, string hodnota)
        {
            if (!Inicializace)
            {
                int cislo = VratCisloKonstanty(oznaceni);
                if (cislo >= 0)
                    Konstanty[cislo].Hodnota = hodnota;
            }
        }

        /// <summary>
        /// Returns an empty string for an unknown key, so numeric conversions of the result throw
        /// FormatException rather than getting a number.
        /// </summary>
        private string CtiHodnotuKonstanty(string oznaceni)
        {
            int i = VratCisloKonstanty(oznaceni);
            if (i >= 0)
                return Konstanty[i].Hodnota;
            else
                return "";
        }

        /// <summary>
        /// Case-sensitive linear search that stops at the first match; -1 means not found, and a
        /// repeated key would resolve to its lowest index.
        /// </summary>
        private int VratCisloKonstanty(string oznaceni)
        {
            int i = -1;
            for (int j = 0; (j < PocetKonstant) && (i == -1); j++)
            {
                if (Konstanty[j].Oznaceni == oznaceni)
                    i = j;
            }
            return i;
        }

        /// <summary>
        /// Same search by Cislo; 63 returns the index of GC3, and a number no entry has, such as
        /// 283, returns -1.
        /// </summary>
        private int VratCisloKonstanty(int cislo)
        {
            int i = -1;
            for (int j = 0; (j < PocetKonstant) && (i == -1); j++)
            {
                if (Konstanty[j].Cislo == cislo)
                    i = j;
            }
            return i;
        }
        #endregion

        /// <summary>
        /// Turns the version text into a number by replacing A with 1 and each dot with 0, then
        /// parsing; any parse failure gives 0.
        /// </summary>
        private double CisloVerze()
        {
            double cislo = 0;
            String ver = verzeFW.Text;
            // Only uppercase A is replaced; for 2.15A the text becomes 2015 and then 20151.
            ver = ver.Replace('A', '1');
            ver = ver.Replace('.', '0');
            try
            {
                cislo = Convert.ToDouble(ver);
            }
            catch (Exception)
            {
            }
            return cislo;
        }

        /// <summary>
        /// Enables konst014, konst015 and their labels only while the box is checked, then stores Z
        /// for checked or B for unchecked.
        /// </summary>
        private void cbNapajeni_CheckedChanged(object sender, EventArgs e)
        {
            label33.Enabled = cbNapajeni.Checked;
            label34.Enabled = cbNapajeni.Checked;
            konst014.Enabled = cbNapajeni.Checked;
            konst015.Enabled = cbNapajeni.Checked;

            String nap = "B";
            if (cbNapajeni.Checked) nap = "Z";
            // The checkbox Tag holds the key; during Inicializace this write is ignored, so
            // loading the form does not change the stored value.
            UlozHodnotuKonstanty(cbNapajeni.Tag.ToString(), nap);
        }
    }
}
