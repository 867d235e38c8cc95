namespace SiteSeeker
{
    partial class FormAbout
    {
        /// <summary>
        /// Variabile di progettazione necessaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Liberare tutte le risorse in uso.
        /// </summary>
        /// <param name="disposing">ha valore true se le risorse gestite devono essere eliminate, false in caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Codice generato da Progettazione Windows Form

        /// <summary>
        /// Metodo necessario per il supporto della finestra di progettazione. Non modificare
        /// il contenuto del metodo con l'editor di codice.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblAutore = new System.Windows.Forms.Label();
            this.lblAutoreValue = new System.Windows.Forms.Label();
            this.lblVersione = new System.Windows.Forms.Label();
            this.lblVersioneValue = new System.Windows.Forms.Label();
            this.lblSito = new System.Windows.Forms.Label();
            this.lblSitoValue = new System.Windows.Forms.Label();
            this.lblLicenza = new System.Windows.Forms.Label();
            this.lblLicenzaValue = new System.Windows.Forms.Label();
            this.lblNote = new System.Windows.Forms.Label();
            this.lblNoteValue = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lblAutore
            // 
            this.lblAutore.AutoSize = true;
            this.lblAutore.Location = new System.Drawing.Point(12, 12);
            this.lblAutore.Name = "lblAutore";
            this.lblAutore.TabIndex = 0;
            // 
            // lblAutoreValue
            // 
            this.lblAutoreValue.AutoSize = true;
            this.lblAutoreValue.Location = new System.Drawing.Point(90, 12);
            this.lblAutoreValue.Name = "lblAutoreValue";
            this.lblAutoreValue.TabIndex = 1;
            this.lblAutoreValue.Text = "Mario Bianchi";
            // 
            // lblVersione
            // 
            this.lblVersione.AutoSize = true;
            this.lblVersione.Location = new System.Drawing.Point(12, 34);
            this.lblVersione.Name = "lblVersione";
            this.lblVersione.TabIndex = 2;
            // 
            // lblVersioneValue
            // 
            this.lblVersioneValue.AutoSize = true;
            this.lblVersioneValue.Location = new System.Drawing.Point(90, 34);
            this.lblVersioneValue.Name = "lblVersioneValue";
            this.lblVersioneValue.TabIndex = 3;
            // 
            // lblSito
            // 
            this.lblSito.AutoSize = true;
            this.lblSito.Location = new System.Drawing.Point(12, 56);
            this.lblSito.Name = "lblSito";
            this.lblSito.TabIndex = 4;
            // 
            // lblSitoValue
            // 
            this.lblSitoValue.AutoSize = true;
            this.lblSitoValue.Location = new System.Drawing.Point(90, 56);
            this.lblSitoValue.Name = "lblSitoValue";
            this.lblSitoValue.TabIndex = 5;
            this.lblSitoValue.Text = "www.sitoautore.example";
            // 
            // lblLicenza
            // 
            this.lblLicenza.AutoSize = true;
            this.lblLicenza.Location = new System.Drawing.Point(12, 78);
            this.lblLicenza.Name = "lblLicenza";
            this.lblLicenza.TabIndex = 6;
            // 
            // lblLicenzaValue
            // 
            this.lblLicenzaValue.AutoSize = true;
            this.lblLicenzaValue.Location = new System.Drawing.Point(90, 78);
            this.lblLicenzaValue.Name = "lblLicenzaValue";
            this.lblLicenzaValue.TabIndex = 7;
            this.lblLicenzaValue.Text = "Freeware";
            // 
            // lblNote
            // 
            this.lblNote.AutoSize = true;
            this.lblNote.Location = new System.Drawing.Point(12, 100);
            this.lblNote.Name = "lblNote";
            this.lblNote.TabIndex = 8;
            // 
            // lblNoteValue
            // 
            this.lblNoteValue.AutoSize = true;
            this.lblNoteValue.Location = new System.Drawing.Point(90, 100);
            this.lblNoteValue.Name = "lblNoteValue";
            this.lblNoteValue.TabIndex = 9;
            // 
            // FormAbout
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(440, 260);
            this.Controls.Add(this.lblNoteValue);
            this.Controls.Add(this.lblNote);
            this.Controls.Add(this.lblLicenzaValue);
            this.Controls.Add(this.lblLicenza);
            this.Controls.Add(this.lblSitoValue);
            this.Controls.Add(this.lblSito);
            this.Controls.Add(this.lblVersioneValue);
            this.Controls.Add(this.lblVersione);
            this.Controls.Add(this.lblAutoreValue);
            this.Controls.Add(this.lblAutore);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "FormAbout";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.FormAbout_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblAutore;
        private System.Windows.Forms.Label lblAutoreValue;
        private System.Windows.Forms.Label lblVersione;
        private System.Windows.Forms.Label lblVersioneValue;
        private System.Windows.Forms.Label lblSito;
        private System.Windows.Forms.Label lblSitoValue;
        private System.Windows.Forms.Label lblLicenza;
        private System.Windows.Forms.Label lblLicenzaValue;
        private System.Windows.Forms.Label lblNote;
        private System.Windows.Forms.Label lblNoteValue;
    }
}
