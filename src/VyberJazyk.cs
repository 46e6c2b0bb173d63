using System;
using System.Windows.Forms;

namespace TS11GST
{
    /// <summary>
    /// Výběr jazyka při prvním spuštění. Kód vybraného jazyka (C, P, A, G, R) je v jaz.
    /// </summary>
    public partial class VyberJazyk : Form
    {
        public string jaz = "C";

        public VyberJazyk()
        {
            InitializeComponent();
        }

        private void btJazyk_Click(object sender, EventArgs e)
        {
            jaz = ((Button)sender).Tag.ToString();
            Close();
        }
    }
}
