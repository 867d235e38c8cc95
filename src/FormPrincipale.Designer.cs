namespace SiteSeeker
{
    partial class FormPrincipale
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormPrincipale));
            this.txtboxSearchKey = new System.Windows.Forms.TextBox();
            this.lblSearchKey = new System.Windows.Forms.Label();
            this.lblSiteToSearch = new System.Windows.Forms.Label();
            this.txtboxSiteToSearch = new System.Windows.Forms.TextBox();
            this.btnSearch = new System.Windows.Forms.Button();
            this.btnReset = new System.Windows.Forms.Button();
            this.lblMaxPageToSearch = new System.Windows.Forms.Label();
            this.txtboxMaxPageToSearch = new System.Windows.Forms.TextBox();
            this.lblWhereToSearch = new System.Windows.Forms.Label();
            this.progbarElaborazione = new System.Windows.Forms.ProgressBar();
            this.lblElaborazione = new System.Windows.Forms.Label();
            this.menu = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.esciToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.informazioniSuToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cercaAggiornamentiToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.informazioniSuToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.chkboxSponsorizzati = new System.Windows.Forms.CheckBox();
            this.btnCancel = new System.Windows.Forms.Button();
            this.listboxMotoriDiRicerca = new System.Windows.Forms.ListBox();
            this.chkboxOnlyInMyLanguage = new System.Windows.Forms.CheckBox();
            this.btnInfoSearchKey = new System.Windows.Forms.Button();
            this.btnInfoSiteToSeach = new System.Windows.Forms.Button();
            this.btnInfoMaxPageToSearch = new System.Windows.Forms.Button();
            this.btnWhereToSearch = new System.Windows.Forms.Button();
            this.menu.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtboxSearchKey
            // 
            resources.ApplyResources(this.txtboxSearchKey, "txtboxSearchKey");
            this.txtboxSearchKey.Name = "txtboxSearchKey";
            // 
            // lblSearchKey
            // 
            resources.ApplyResources(this.lblSearchKey, "lblSearchKey");
            this.lblSearchKey.Name = "lblSearchKey";
            // 
            // lblSiteToSearch
            // 
            resources.ApplyResources(this.lblSiteToSearch, "lblSiteToSearch");
            this.lblSiteToSearch.Name = "lblSiteToSearch";
            // 
            // txtboxSiteToSearch
            // 
            resources.ApplyResources(this.txtboxSiteToSearch, "txtboxSiteToSearch");
            this.txtboxSiteToSearch.Name = "txtboxSiteToSearch";
            // 
            // btnSearch
            // 
            resources.ApplyResources(this.btnSearch, "btnSearch");
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // btnReset
            // 
            resources.ApplyResources(this.btnReset, "btnReset");
            this.btnReset.Name = "btnReset";
            this.btnReset.UseVisualStyleBackColor = true;
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // lblMaxPageToSearch
            // 
            resources.ApplyResources(this.lblMaxPageToSearch, "lblMaxPageToSearch");
            this.lblMaxPageToSearch.Name = "lblMaxPageToSearch";
            // 
            // txtboxMaxPageToSearch
            // 
            resources.ApplyResources(this.txtboxMaxPageToSearch, "txtboxMaxPageToSearch");
            this.txtboxMaxPageToSearch.Name = "txtboxMaxPageToSearch";
            // 
            // lblWhereToSearch
            // 
            resources.ApplyResources(this.lblWhereToSearch, "lblWhereToSearch");
            this.lblWhereToSearch.Name = "lblWhereToSearch";
            // 
            // progbarElaborazione
            // 
            resources.ApplyResources(this.progbarElaborazione, "progbarElaborazione");
            this.progbarElaborazione.Name = "progbarElaborazione";
            // 
            // lblElaborazione
            // 
            resources.ApplyResources(this.lblElaborazione, "lblElaborazione");
            this.lblElaborazione.Name = "lblElaborazione";
            // 
            // menu
            // 
            this.menu.BackColor = System.Drawing.SystemColors.Control;
            this.menu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.informazioniSuToolStripMenuItem});
            resources.ApplyResources(this.menu, "menu");
            this.menu.Name = "menu";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.esciToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            resources.ApplyResources(this.fileToolStripMenuItem, "fileToolStripMenuItem");
            // 
            // esciToolStripMenuItem
            // 
            resources.ApplyResources(this.esciToolStripMenuItem, "esciToolStripMenuItem");
            this.esciToolStripMenuItem.Name = "esciToolStripMenuItem";
            this.esciToolStripMenuItem.Click += new System.EventHandler(this.esciToolStripMenuItem_Click);
            // 
            // informazioniSuToolStripMenuItem
            // 
            this.informazioniSuToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cercaAggiornamentiToolStripMenuItem,
            this.informazioniSuToolStripMenuItem1});
            this.informazioniSuToolStripMenuItem.Name = "informazioniSuToolStripMenuItem";
            resources.ApplyResources(this.informazioniSuToolStripMenuItem, "informazioniSuToolStripMenuItem");
            // 
            // cercaAggiornamentiToolStripMenuItem
            // 
            resources.ApplyResources(this.cercaAggiornamentiToolStripMenuItem, "cercaAggiornamentiToolStripMenuItem");
            this.cercaAggiornamentiToolStripMenuItem.Name = "cercaAggiornamentiToolStripMenuItem";
            this.cercaAggiornamentiToolStripMenuItem.Click += new System.EventHandler(this.cercaAggiornamentiToolStripMenuItem_Click);
            // 
            // informazioniSuToolStripMenuItem1
            // 
            resources.ApplyResources(this.informazioniSuToolStripMenuItem1, "informazioniSuToolStripMenuItem1");
            this.informazioniSuToolStripMenuItem1.Name = "informazioniSuToolStripMenuItem1";
            this.informazioniSuToolStripMenuItem1.Click += new System.EventHandler(this.informazioniSuToolStripMenuItem1_Click);
            // 
            // chkboxSponsorizzati
            // 
            resources.ApplyResources(this.chkboxSponsorizzati, "chkboxSponsorizzati");
            this.chkboxSponsorizzati.Name = "chkboxSponsorizzati";
            this.chkboxSponsorizzati.UseVisualStyleBackColor = true;
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // listboxMotoriDiRicerca
            // 
            this.listboxMotoriDiRicerca.FormattingEnabled = true;
            resources.ApplyResources(this.listboxMotoriDiRicerca, "listboxMotoriDiRicerca");
            this.listboxMotoriDiRicerca.Name = "listboxMotoriDiRicerca";
            this.listboxMotoriDiRicerca.SelectedIndexChanged += new System.EventHandler(this.listMotoriDiRicerca_SelectedIndexChanged);
            // 
            // chkboxOnlyInMyLanguage
            // 
            resources.ApplyResources(this.chkboxOnlyInMyLanguage, "chkboxOnlyInMyLanguage");
            this.chkboxOnlyInMyLanguage.Name = "chkboxOnlyInMyLanguage";
            this.chkboxOnlyInMyLanguage.UseVisualStyleBackColor = true;
            // 
            // btnInfoSearchKey
            // 
            resources.ApplyResources(this.btnInfoSearchKey, "btnInfoSearchKey");
            this.btnInfoSearchKey.Name = "btnInfoSearchKey";
            this.btnInfoSearchKey.UseVisualStyleBackColor = true;
            this.btnInfoSearchKey.Click += new System.EventHandler(this.btnInfoSearchKey_Click);
            // 
            // btnInfoSiteToSeach
            // 
            resources.ApplyResources(this.btnInfoSiteToSeach, "btnInfoSiteToSeach");
            this.btnInfoSiteToSeach.Name = "btnInfoSiteToSeach";
            this.btnInfoSiteToSeach.UseVisualStyleBackColor = true;
            this.btnInfoSiteToSeach.Click += new System.EventHandler(this.btnInfoSiteToSeach_Click);
            // 
            // btnInfoMaxPageToSearch
            // 
            resources.ApplyResources(this.btnInfoMaxPageToSearch, "btnInfoMaxPageToSearch");
            this.btnInfoMaxPageToSearch.Name = "btnInfoMaxPageToSearch";
            this.btnInfoMaxPageToSearch.UseVisualStyleBackColor = true;
            this.btnInfoMaxPageToSearch.Click += new System.EventHandler(this.btnInfoMaxPageToSearch_Click);
            // 
            // btnWhereToSearch
            // 
            resources.ApplyResources(this.btnWhereToSearch, "btnWhereToSearch");
            this.btnWhereToSearch.Name = "btnWhereToSearch";
            this.btnWhereToSearch.UseVisualStyleBackColor = true;
            this.btnWhereToSearch.Click += new System.EventHandler(this.btnWhereToSearch_Click);
            // 
            // FormPrincipale
            // 
            this.AcceptButton = this.btnSearch;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.Controls.Add(this.btnWhereToSearch);
            this.Controls.Add(this.btnInfoMaxPageToSearch);
            this.Controls.Add(this.btnInfoSiteToSeach);
            this.Controls.Add(this.btnInfoSearchKey);
            this.Controls.Add(this.chkboxOnlyInMyLanguage);
            this.Controls.Add(this.listboxMotoriDiRicerca);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.chkboxSponsorizzati);
            this.Controls.Add(this.lblElaborazione);
            this.Controls.Add(this.progbarElaborazione);
            this.Controls.Add(this.lblWhereToSearch);
            this.Controls.Add(this.txtboxMaxPageToSearch);
            this.Controls.Add(this.lblMaxPageToSearch);
            this.Controls.Add(this.btnReset);
            this.Controls.Add(this.btnSearch);
            this.Controls.Add(this.txtboxSiteToSearch);
            this.Controls.Add(this.lblSiteToSearch);
            this.Controls.Add(this.lblSearchKey);
            this.Controls.Add(this.txtboxSearchKey);
            this.Controls.Add(this.menu);
            this.MainMenuStrip = this.menu;
            this.Name = "FormPrincipale";
            this.Load += new System.EventHandler(this.FormPrincipale_Load);
            this.menu.ResumeLayout(false);
            this.menu.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.TextBox txtboxSearchKey;
        private System.Windows.Forms.Label lblSearchKey;
        private System.Windows.Forms.Label lblSiteToSearch;
        private System.Windows.Forms.TextBox txtboxSiteToSearch;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.Button btnReset;
        private System.Windows.Forms.Label lblMaxPageToSearch;
        private System.Windows.Forms.TextBox txtboxMaxPageToSearch;
        private System.Windows.Forms.Label lblWhereToSearch;
        private System.Windows.Forms.ProgressBar progbarElaborazione;
        private System.Windows.Forms.Label lblElaborazione;
        private System.Windows.Forms.MenuStrip menu;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem informazioniSuToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem esciToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem informazioniSuToolStripMenuItem1;
        private System.Windows.Forms.CheckBox chkboxSponsorizzati;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.ListBox listboxMotoriDiRicerca;
        private System.Windows.Forms.CheckBox chkboxOnlyInMyLanguage;
        private System.Windows.Forms.ToolStripMenuItem cercaAggiornamentiToolStripMenuItem;
        private System.Windows.Forms.Button btnInfoSearchKey;
        private System.Windows.Forms.Button btnInfoSiteToSeach;
        private System.Windows.Forms.Button btnInfoMaxPageToSearch;
        private System.Windows.Forms.Button btnWhereToSearch;
    }
}
