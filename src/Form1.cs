/*
 * Declares, as one part of the partial Form1 class, the form's controls and components: a menu and
 * status strip, a serial port, three timers, a tab control with four tab pages, and many input
 * controls such as masked text boxes, text boxes, date pickers, numeric up-downs, radio buttons
 * and check boxes. It also declares folder-browse and print dialogs with a print document, and
 * instance fields that keep printing state between calls. The Dispose override releases the
 * components container and then hands off to the base Form. Nothing here creates or wires these
 * objects, so every field starts null, zero or false except tiskHlavicky, which starts true.
 */
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace TS11GST
{
    public partial class Form1 : Form
    {

        /// <summary>
        /// StatusStrip and MenuStrip are tool-strip bars. The status label tslKomunikace and the
        /// progress bar tspKomunikace declared further down are ToolStrip items rather than
        /// controls, so they appear only once they are added to a strip such as one of these.
        /// </summary>
        private StatusStrip statusStrip1;
        private MenuStrip menuStrip1;
        /// <summary>
        /// Each ToolStripMenuItem is a menu entry that raises Click when chosen. Whether it sits at
        /// the top level or in another item's drop-down is decided where the items are added, not
        /// by the order of these declarations.
        /// </summary>
        private ToolStripMenuItem souborToolStripMenuItem;
        private ToolStripMenuItem oAplikaciToolStripMenuItem;
        /// <summary>
        /// Written fully qualified because System.IO.Ports is not among the usings. A SerialPort
        /// has to be opened before it can read or write.
        /// </summary>
        private System.IO.Ports.SerialPort serialPort1;
        /// <summary>
        /// Timer resolves to System.Windows.Forms.Timer, since no other imported namespace defines
        /// a Timer. Its Tick event therefore runs on the UI thread, and the same holds for timer3
        /// and timer4.
        /// </summary>
        private Timer timer1;
        private ToolStripStatusLabel tslKomunikace;
        private Button btOdeslat;
        private Button btOdeslatVse;
        private TabPage tabPage3;
        /// <summary>
        /// A MaskedTextBox checks each typed character against its Mask. Unless MaskFull is
        /// checked, Text can hold fewer characters than the mask allows. The order of these
        /// declarations, such as a2 coming after a6, has no effect on behaviour.
        /// </summary>
        private MaskedTextBox konstGSMc8;
        private MaskedTextBox konstGSMc7;
        private MaskedTextBox konstGSMc6;
        private MaskedTextBox konstGSMc5;
        private MaskedTextBox konstGSMc4;
        private MaskedTextBox konstGSMc3;
        private MaskedTextBox konstGSMc2;
        private MaskedTextBox konstGSMc1;
        private MaskedTextBox konstGSMa8;
        private MaskedTextBox konstGSMa7;
        private MaskedTextBox konstGSMa6;
        private MaskedTextBox konstGSMa2;
        private MaskedTextBox konstGSMa5;
        private MaskedTextBox konstGSMa4;
        private MaskedTextBox konstGSMa3;
        private MaskedTextBox konstGSMa1;
        private TabPage tabPage2;
        /// <summary>
        /// DateTimePicker.Value is always a complete DateTime kept between MinDate and MaxDate,
        /// even when the control shows only part of it.
        /// </summary>
        private DateTimePicker konstT2a;
        private Label label4;
        private DateTimePicker konstT2b;
        private Label label3;
        /// <summary>
        /// Radio buttons with AutoCheck that share one parent container uncheck each other. Which
        /// panel or tab page holds each button therefore decides which of them form one exclusive
        /// group.
        /// </summary>
        private RadioButton radioButton1;
        private DateTimePicker konstT1a;
        private Label label1;
        private RadioButton radioButton2;
        private DateTimePicker konstT1b;
        /// <summary>
        /// A plain TextBox does no validation, so its Text can be empty or hold any characters.
        /// </summary>
        private TextBox konst010;
        private Label label2;
        private Label label17;
        private Label label13;
        private TextBox konst008;
        private Label label14;
        private TextBox konst009;
        private TabPage tabPage1;
        private Label label19;
        /// <summary>
        /// A NumericUpDown holds a decimal Value. Assigning a value outside Minimum..Maximum throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        private NumericUpDown konstTE1;
        private RadioButton radioButton4;
        private TabPage tabPage4;
        private Label label23;
        private MaskedTextBox konstPINkod;
        private ComboBox konstPort;
        /// <summary>
        /// Controls on a tab page that is not selected are hidden but keep their values, so their
        /// fields can be read whichever page is showing.
        /// </summary>
        private TabControl tabControl1;
        private TextBox konst015;
        /// <summary>
        /// This fully qualified form and the plain Label used elsewhere name the same type, because
        /// System.Windows.Forms is imported.
        /// </summary>
        private System.Windows.Forms.Label label34;
        private TextBox konst014;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label label37;
        private NumericUpDown konstTE3;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Label label35;
        private DateTimePicker konstT03;
        private System.Windows.Forms.Label label45;
        private RadioButton radioButton13;
        private RadioButton radioButton12;
        private RadioButton radioButton11;
        private RadioButton radioButton10;
        private RadioButton radioButton14;
        private RadioButton radioButton15;
        private RadioButton radioButton16;
        private RadioButton radioButton17;
        private TextBox konst013;
        private RadioButton radioButton18;
        private Label label15;
        private Label label18;
        private Label label16;
        private TextBox konst011;
        private TextBox konst012;
        private System.Windows.Forms.Label label48;
        private NumericUpDown konstTE5;
        private System.Windows.Forms.Label label47;
        private RadioButton radioButton21;
        private RadioButton radioButton20;
        private RadioButton radioButton19;
        private RadioButton radioButton9;
        private RadioButton radioButton22;
        private RadioButton radioButton23;
        private RadioButton radioButton24;
        private Button btNacistVse;
        /// <summary>
        /// One ToolTip component serves many controls. Each control's text is registered on it
        /// separately with SetToolTip.
        /// </summary>
        private ToolTip toolTip1;
        private Panel panel1;
        private System.Windows.Forms.Label label52;
        /// <summary>
        /// Identifiers with Czech diacritics are valid C# names and are used exactly as spelled.
        /// </summary>
        private ToolStripMenuItem uložitNastaveníToolStripMenuItem;
        private ToolStripMenuItem načístNastaveníToolStripMenuItem;
        private ToolStripMenuItem tiskNastaveníToolStripMenuItem;
        private ToolStripMenuItem náhledTiskuToolStripMenuItem;
        private ToolStripMenuItem stavToolStripMenuItem;
        private ToolStripMenuItem načístStavZGSTToolStripMenuItem;
        private ToolStripMenuItem odeslatZměnyDoGSTToolStripMenuItem;
        private ToolStripMenuItem konecToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem možnostiToolStripMenuItem;
        private ToolStripMenuItem automatickyVyhledatPortProGST2ToolStripMenuItem;
        private Panel panel2;
        private Panel panel3;
        private System.Windows.Forms.Label label53;
        private Panel p1t;
        private Panel p1d;
        private MaskedTextBox konstTC4;
        private System.Windows.Forms.Label label28;
        private MaskedTextBox konstTC3;
        private System.Windows.Forms.Label label27;
        private MaskedTextBox konstTC2;
        private System.Windows.Forms.Label label26;
        private MaskedTextBox konstTC1;
        private System.Windows.Forms.Label label25;
        private TextBox konst001;
        private Label label8;
        private TextBox konst000;
        private Label label7;
        private RadioButton radioButton3;
        private Panel panel7;
        private System.Windows.Forms.Label label54;
        private TextBox konst017;
        private TextBox konst016;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.Label label39;
        private TextBox konst003;
        private Label label9;
        private TextBox konst002;
        private Label label10;
        private Panel panel10;
        private Panel p2t;
        private Label label11;
        private NumericUpDown konstTE6;
        private Label label21;
        private TextBox konst019;
        private System.Windows.Forms.Label label43;
        private TextBox konst018;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.Label label40;
        private NumericUpDown konstTE4;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.Label label42;
        private Label label20;
        private NumericUpDown konstTE2;
        private TextBox konst007;
        private Label label22;
        private TextBox konst006;
        private Label label24;
        private RadioButton radioButton6;
        private System.Windows.Forms.Label label55;
        private Panel p2d;
        private MaskedTextBox konstTC8;
        private System.Windows.Forms.Label label29;
        private MaskedTextBox konstTC7;
        private System.Windows.Forms.Label label30;
        private MaskedTextBox konstTC6;
        private System.Windows.Forms.Label label31;
        private MaskedTextBox konstTC5;
        private System.Windows.Forms.Label label32;
        private TextBox konst005;
        private Label label5;
        private TextBox konst004;
        private Label label6;
        private RadioButton radioButton5;
        private Panel panel11;
        private System.Windows.Forms.Label label56;
        private Panel panel12;
        private MaskedTextBox maskedTextBox1;
        private System.Windows.Forms.Label label57;
        private MaskedTextBox maskedTextBox2;
        private System.Windows.Forms.Label label58;
        private MaskedTextBox maskedTextBox3;
        private System.Windows.Forms.Label label59;
        private MaskedTextBox maskedTextBox4;
        private System.Windows.Forms.Label label60;
        private TextBox textBox1;
        private System.Windows.Forms.Label label61;
        private TextBox textBox2;
        private System.Windows.Forms.Label label62;
        private RadioButton radioButton25;
        private RadioButton radioButton26;
        private Panel panel5;
        private System.Windows.Forms.Label label63;
        private Panel panel8;
        private Label label81;
        private Label label82;
        private Label label83;
        private Label label84;
        private Label label85;
        private Label label86;
        private Label label87;
        private Label label88;
        private Label label89;
        private Panel panel6;
        private MaskedTextBox konstGSMb8;
        private MaskedTextBox konstGSMb7;
        private MaskedTextBox konstGSMb6;
        private MaskedTextBox konstGSMb2;
        private MaskedTextBox konstGSMb5;
        private MaskedTextBox konstGSMb4;
        private MaskedTextBox konstGSMb3;
        private MaskedTextBox konstGSMb1;
        private Label label80;
        private Label label72;
        private Label label73;
        private Label label74;
        private Label label75;
        private Label label76;
        private Label label77;
        private Label label78;
        private Label label79;
        private Label label71;
        private Label label70;
        private Label label69;
        private Label label68;
        private Label label67;
        private Label label66;
        private Label label65;
        private Label label64;
        private Panel panel9;
        private System.Windows.Forms.Label label90;
        private Panel panel14;
        private System.Windows.Forms.Label label93;
        private System.Windows.Forms.Label label92;
        private System.Windows.Forms.Label label91;
        private Panel panel17;
        private Panel panel16;
        private Panel panel15;
        private Panel panel13;
        private Panel panel18;
        private Panel panel19;
        private System.Windows.Forms.Label label94;
        private System.Windows.Forms.Label label95;
        private System.Windows.Forms.Label label96;
        private Panel panel20;
        private Panel panel21;
        private Panel panel22;
        private Panel panel23;
        private RadioButton radioButton7;
        private RadioButton radioButton8;
        private Label label102;
        /// <summary>
        /// A Button raises Click, and it does so also when it is the form's AcceptButton and Enter
        /// is pressed.
        /// </summary>
        private Button btVyhledat;
        private RadioButton radioButton36;
        private RadioButton radioButton35;
        private RadioButton radioButton34;
        private RadioButton radioButton33;
        private System.Windows.Forms.Label label99;
        private RadioButton radioButton32;
        private System.Windows.Forms.Label label98;
        private System.Windows.Forms.Label label97;
        private RadioButton radioButton31;
        private RadioButton radioButton30;
        private RadioButton radioButton29;
        private RadioButton radioButton28;
        private RadioButton radioButton27;
        /// <summary>
        /// FolderBrowserDialog.SelectedPath is meaningful only after ShowDialog has returned
        /// DialogResult.OK.
        /// </summary>
        private FolderBrowserDialog fbVyberAdresar;
        /// <summary>
        /// PrintPreviewDialog shows the pages of the PrintDocument assigned to its Document
        /// property. PrintDocument raises one PrintPage event per page and keeps raising it while
        /// HasMorePages is left true.
        /// </summary>
        private PrintPreviewDialog printPreviewDialog1;
        private PrintDialog printDialog1;
        private PrintDocument printDocument1;
        private Panel panel32;
        private Label label100;
        private ComboBox konstJazyk;
        /// <summary>
        /// A PictureBox draws the Image assigned to it, laid out according to its SizeMode.
        /// </summary>
        private PictureBox pictureBox1;
        private PictureBox pictureBox4;
        private PictureBox pictureBox2;
        private PictureBox pictureBox5;
        private PictureBox pictureBox3;
        private TextBox konst020;
        private Label label101;
        private TextBox konst021;
        private Label label103;
        private MaskedTextBox konstTC3b;
        private System.Windows.Forms.Label label105;
        private MaskedTextBox konstTC1b;
        private System.Windows.Forms.Label label104;
        private MaskedTextBox konstTC7b;
        private System.Windows.Forms.Label label106;
        private MaskedTextBox konstTC5b;
        private System.Windows.Forms.Label label107;
        private Panel panel33;
        private RadioButton radioButton37;
        private RadioButton radioButton38;
        private RadioButton radioButton39;
        private RadioButton radioButton40;
        private RadioButton radioButton41;
        private Panel panel34;
        private RadioButton radioButton42;
        private RadioButton radioButton43;
        private RadioButton radioButton44;
        private RadioButton radioButton45;
        private RadioButton radioButton46;
        private Label label109;
        private Label label108;
        private Panel panel35;
        private Label verzeFW;
        private System.Windows.Forms.Label label110;
        private ToolStripMenuItem resetJednotkyGST2ToolStripMenuItem;
        /// <summary>
        /// CheckBox.Checked is a bool, and CheckedChanged fires only when that value actually
        /// changes.
        /// </summary>
        private CheckBox cbNapajeni;
        private Timer timer3;
        private Timer timer4;
        /// <summary>
        /// Setting a ToolStripProgressBar Value outside Minimum..Maximum throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        private ToolStripProgressBar tspKomunikace;
        private CheckBox cbTrvale2;
        private CheckBox cbTrvale1;


        //funkce pro jednoduchý text na výpis tisku
        Font printFont;
        /// <summary>
        /// An instance field, so it keeps its value from one method call to the next on the same
        /// form. It is a float and is 0 until assigned.
        /// </summary>
        float radek;
        /// <summary>
        /// The initializer runs before the constructor body, so a new form starts with this flag
        /// true, while the other printing fields start at 0 or null.
        /// </summary>
        bool tiskHlavicky = true;
        /// <summary>
        /// Body rows of the current print run already printed, and the body row TiskniRadek is at
        /// on the page being printed.
        /// </summary>
        int vytistenoRadku;
        /// <summary>
        /// Declared on its own line, so the summary above attaches only to vytistenoRadku in the
        /// generated documentation. This field also starts at 0.
        /// </summary>
        int cisloRadku;


        /// <summary>
        /// Starts null. Dispose touches it only when it has been assigned, so the form can still be
        /// disposed if it never was.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Uvolněte všechny používané prostředky.
        /// </summary>
        /// <param name="disposing">hodnota true nastavuje, zda se mají spravované prostředky odstranit; jinak false.</param>
        protected override void Dispose(bool disposing)
        {
            // disposing is true only for an explicit Dispose call and false during finalization.
            // Managed objects such as the container must not be touched during finalization,
            // because they may already have been collected.
            if (disposing && (components != null))
            {
                // Disposing the container disposes every component that was added to it.
                components.Dispose();
            }
            // Runs on both paths, so the base Form always releases its window handle. When
            // disposing is true, it also disposes the child controls in its Controls collection.
            base.Dispose(disposing);
        }
    }
}
