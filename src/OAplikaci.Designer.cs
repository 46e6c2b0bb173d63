namespace EBLIBRARY
{
    partial class OAplikaci
    {
        /// <summary>
        /// Vyžaduje se proměnná návrháře.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Uvolněte všechny používané prostředky.
        /// </summary>
        /// <param name="disposing">hodnota true nastavuje, zda se mají spravované prostředky odstranit; jinak false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Kód generovaný Návrhářem Windows Form

        private void InitializeComponent()
        {
            this.lbNazev = new System.Windows.Forms.Label();
            this.lbVerze = new System.Windows.Forms.Label();
            this.btOK = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lbNazev
            // 
            this.lbNazev.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.lbNazev.Location = new System.Drawing.Point(12, 12);
            this.lbNazev.Name = "lbNazev";
            this.lbNazev.Size = new System.Drawing.Size(280, 30);
            // 
            // lbVerze
            // 
            this.lbVerze.Location = new System.Drawing.Point(12, 48);
            this.lbVerze.Name = "lbVerze";
            this.lbVerze.Size = new System.Drawing.Size(280, 20);
            // 
            // btOK
            // 
            this.btOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btOK.Location = new System.Drawing.Point(217, 80);
            this.btOK.Name = "btOK";
            this.btOK.Size = new System.Drawing.Size(75, 25);
            this.btOK.Text = "OK";
            // 
            // OAplikaci
            // 
            this.AcceptButton = this.btOK;
            this.ClientSize = new System.Drawing.Size(304, 117);
            this.Controls.Add(this.lbNazev);
            this.Controls.Add(this.lbVerze);
            this.Controls.Add(this.btOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "OAplikaci";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "O aplikaci";
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lbNazev;
        private System.Windows.Forms.Label lbVerze;
        private System.Windows.Forms.Button btOK;
    }
}
