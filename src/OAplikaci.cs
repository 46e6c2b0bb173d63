using System.Windows.Forms;

namespace EBLIBRARY
{
    /// <summary>
    /// Okno O aplikaci: název, verze a popis programu, který je spuštěn.
    /// </summary>
    public partial class OAplikaci : Form
    {
        public OAplikaci()
        {
            InitializeComponent();
            lbNazev.Text = Application.ProductName;
            lbVerze.Text = "Verze " + Application.ProductVersion;
        }
    }
}
