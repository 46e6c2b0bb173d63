namespace TS11GST
{
    partial class VyberJazyk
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
            this.btCestina = new System.Windows.Forms.Button();
            this.btPolstina = new System.Windows.Forms.Button();
            this.btAnglictina = new System.Windows.Forms.Button();
            this.btNemcina = new System.Windows.Forms.Button();
            this.btRustina = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // btCestina
            // 
            this.btCestina.Location = new System.Drawing.Point(12, 12);
            this.btCestina.Name = "btCestina";
            this.btCestina.Size = new System.Drawing.Size(200, 30);
            this.btCestina.Tag = "C";
            this.btCestina.Text = "Čeština";
            this.btCestina.Click += new System.EventHandler(this.btJazyk_Click);
            // 
            // btPolstina
            // 
            this.btPolstina.Location = new System.Drawing.Point(12, 48);
            this.btPolstina.Name = "btPolstina";
            this.btPolstina.Size = new System.Drawing.Size(200, 30);
            this.btPolstina.Tag = "P";
            this.btPolstina.Text = "Polski";
            this.btPolstina.Click += new System.EventHandler(this.btJazyk_Click);
            // 
            // btAnglictina
            // 
            this.btAnglictina.Location = new System.Drawing.Point(12, 84);
            this.btAnglictina.Name = "btAnglictina";
            this.btAnglictina.Size = new System.Drawing.Size(200, 30);
            this.btAnglictina.Tag = "A";
            this.btAnglictina.Text = "English";
            this.btAnglictina.Click += new System.EventHandler(this.btJazyk_Click);
            // 
            // btNemcina
            // 
            this.btNemcina.Location = new System.Drawing.Point(12, 120);
            this.btNemcina.Name = "btNemcina";
            this.btNemcina.Size = new System.Drawing.Size(200, 30);
            this.btNemcina.Tag = "G";
            this.btNemcina.Text = "Deutsch";
            this.btNemcina.Click += new System.EventHandler(this.btJazyk_Click);
            // 
            // btRustina
            // 
            this.btRustina.Location = new System.Drawing.Point(12, 156);
            this.btRustina.Name = "btRustina";
            this.btRustina.Size = new System.Drawing.Size(200, 30);
            this.btRustina.Tag = "R";
            this.btRustina.Text = "Русский";
            this.btRustina.Click += new System.EventHandler(this.btJazyk_Click);
            // 
            // VyberJazyk
            // 
            this.ClientSize = new System.Drawing.Size(224, 198);
            this.Controls.Add(this.btCestina);
            this.Controls.Add(this.btPolstina);
            this.Controls.Add(this.btAnglictina);
            this.Controls.Add(this.btNemcina);
            this.Controls.Add(this.btRustina);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "VyberJazyk";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Jazyk / Language";
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button btCestina;
        private System.Windows.Forms.Button btPolstina;
        private System.Windows.Forms.Button btAnglictina;
        private System.Windows.Forms.Button btNemcina;
        private System.Windows.Forms.Button btRustina;
    }
}
