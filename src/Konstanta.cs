namespace TS11GST
{
    /// <summary>
    /// One numbered setting, with its value and data type held as text, plus change and load flags.
    /// New instances start with both flags false and all strings null.
    /// </summary>
    public class Konstanta
    {
        private int cislo;

        /// <summary>
        /// Číslo konstanty
        /// </summary>
        public int Cislo
        {
            get { return cislo; }
            set { cislo = value; }
        }

        private string hodnota;

        /// <summary>
        /// Hodnota konstanty
        /// </summary>
        public string Hodnota
        {
            get { return hodnota; }
            set { hodnota = value; }
        }

        private string oznaceni;
        /// <summary>
        /// Název konstanty
        /// </summary>
        public string Oznaceni
        {
            get { return oznaceni; }
            set { oznaceni = value; }
        }

        private string typ;
        /// <summary>
        /// Datový typ konstanty
        /// </summary>
        public string Typ
        {
            get { return typ; }
            set { typ = value; }
        }
        private bool zmena;
        /// <summary>
        /// Zda byla hodnota změněna
        /// </summary>
        public bool Zmena
        {
            get { return zmena; }
            set { zmena = value; }
        }
        /// <summary>
        /// Hodnota's setter leaves Zmena untouched, so a changed value is flagged only here or
        /// through the Zmena setter.
        /// </summary>
        public void NastavSiZmenu()
        {
            Zmena = true;
        }
        public void ZrusSiZmenu()
        {
            Zmena = false;
        }
        private bool nactena;
        /// <summary>
        /// Určuje zda byla konstanta validně načtena z nastaveni.ini
        /// </summary>
        public bool Nactena
        {
            get { return nactena; }
            set { nactena = value; }
        }
    }
}
