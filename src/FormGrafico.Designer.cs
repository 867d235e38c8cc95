namespace SiteSeeker
{
    partial class FormGrafico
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
            this.lblSearchKey = new System.Windows.Forms.Label();
            this.lstboxKeyphrase = new System.Windows.Forms.ListBox();
            this.Graph = new ZedGraph.ZedGraphControl();
            this.chkboxSponsoredSite = new System.Windows.Forms.CheckBox();
            this.chkboxOnlyInMyLanguage = new System.Windows.Forms.CheckBox();
            this.listboxMotoriDiRicerca = new System.Windows.Forms.ListBox();
            this.lblSearchEngine = new System.Windows.Forms.Label();
            this.lblOptions = new System.Windows.Forms.Label();
            this.btnCreateGraph = new System.Windows.Forms.Button();
            this.lblSiteToSearch = new System.Windows.Forms.Label();
            this.txtboxSiteToSearch = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // lblSearchKey
            // 
            this.lblSearchKey.AutoSize = true;
            this.lblSearchKey.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSearchKey.Location = new System.Drawing.Point(0, 9);
            this.lblSearchKey.Name = "lblSearchKey";
            this.lblSearchKey.Size = new System.Drawing.Size(34, 16);
            this.lblSearchKey.TabIndex = 2;
            this.lblSearchKey.Text = "Key:";
            // 
            // lstboxKeyphrase
            // 
            this.lstboxKeyphrase.FormattingEnabled = true;
            this.lstboxKeyphrase.Location = new System.Drawing.Point(3, 28);
            this.lstboxKeyphrase.Name = "lstboxKeyphrase";
            this.lstboxKeyphrase.Size = new System.Drawing.Size(280, 82);
            this.lstboxKeyphrase.TabIndex = 3;
            // 
            // Graph
            // 
            this.Graph.Location = new System.Drawing.Point(3, 127);
            this.Graph.Name = "Graph";
            this.Graph.ScrollGrace = 0D;
            this.Graph.ScrollMaxX = 0D;
            this.Graph.ScrollMaxY = 0D;
            this.Graph.ScrollMaxY2 = 0D;
            this.Graph.ScrollMinX = 0D;
            this.Graph.ScrollMinY = 0D;
            this.Graph.ScrollMinY2 = 0D;
            this.Graph.Size = new System.Drawing.Size(778, 419);
            this.Graph.TabIndex = 4;
            // 
            // chkboxSponsoredSite
            // 
            this.chkboxSponsoredSite.AutoSize = true;
            this.chkboxSponsoredSite.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkboxSponsoredSite.Location = new System.Drawing.Point(471, 73);
            this.chkboxSponsoredSite.Name = "chkboxSponsoredSite";
            this.chkboxSponsoredSite.Size = new System.Drawing.Size(166, 20);
            this.chkboxSponsoredSite.TabIndex = 5;
            this.chkboxSponsoredSite.Text = "Only in sponsored sites";
            this.chkboxSponsoredSite.UseVisualStyleBackColor = true;
            // 
            // chkboxOnlyInMyLanguage
            // 
            this.chkboxOnlyInMyLanguage.AutoSize = true;
            this.chkboxOnlyInMyLanguage.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkboxOnlyInMyLanguage.Location = new System.Drawing.Point(471, 90);
            this.chkboxOnlyInMyLanguage.Name = "chkboxOnlyInMyLanguage";
            this.chkboxOnlyInMyLanguage.Size = new System.Drawing.Size(177, 20);
            this.chkboxOnlyInMyLanguage.TabIndex = 6;
            this.chkboxOnlyInMyLanguage.Text = "Only in national language";
            this.chkboxOnlyInMyLanguage.UseVisualStyleBackColor = true;
            // 
            // listboxMotoriDiRicerca
            // 
            this.listboxMotoriDiRicerca.FormattingEnabled = true;
            this.listboxMotoriDiRicerca.Location = new System.Drawing.Point(317, 28);
            this.listboxMotoriDiRicerca.Name = "listboxMotoriDiRicerca";
            this.listboxMotoriDiRicerca.Size = new System.Drawing.Size(134, 82);
            this.listboxMotoriDiRicerca.TabIndex = 9;
            // 
            // lblSearchEngine
            // 
            this.lblSearchEngine.AutoSize = true;
            this.lblSearchEngine.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSearchEngine.Location = new System.Drawing.Point(314, 9);
            this.lblSearchEngine.Name = "lblSearchEngine";
            this.lblSearchEngine.Size = new System.Drawing.Size(99, 16);
            this.lblSearchEngine.TabIndex = 10;
            this.lblSearchEngine.Text = "Search Engine:";
            // 
            // lblOptions
            // 
            this.lblOptions.AutoSize = true;
            this.lblOptions.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOptions.Location = new System.Drawing.Point(468, 54);
            this.lblOptions.Name = "lblOptions";
            this.lblOptions.Size = new System.Drawing.Size(57, 16);
            this.lblOptions.TabIndex = 11;
            this.lblOptions.Text = "Options:";
            // 
            // btnCreateGraph
            // 
            this.btnCreateGraph.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCreateGraph.Location = new System.Drawing.Point(663, 28);
            this.btnCreateGraph.Name = "btnCreateGraph";
            this.btnCreateGraph.Size = new System.Drawing.Size(118, 37);
            this.btnCreateGraph.TabIndex = 12;
            this.btnCreateGraph.Text = "Create graph";
            this.btnCreateGraph.UseVisualStyleBackColor = true;
            this.btnCreateGraph.Click += new System.EventHandler(this.btnCreateGraph_Click);
            // 
            // lblSiteToSearch
            // 
            this.lblSiteToSearch.AutoSize = true;
            this.lblSiteToSearch.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSiteToSearch.Location = new System.Drawing.Point(468, 9);
            this.lblSiteToSearch.Name = "lblSiteToSearch";
            this.lblSiteToSearch.Size = new System.Drawing.Size(34, 16);
            this.lblSiteToSearch.TabIndex = 13;
            this.lblSiteToSearch.Text = "Site:";
            // 
            // txtboxSiteToSearch
            // 
            this.txtboxSiteToSearch.Location = new System.Drawing.Point(471, 28);
            this.txtboxSiteToSearch.Name = "txtboxSiteToSearch";
            this.txtboxSiteToSearch.Size = new System.Drawing.Size(177, 20);
            this.txtboxSiteToSearch.TabIndex = 14;
            // 
            // FormGrafico
            // 
            this.AcceptButton = this.btnCreateGraph;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(783, 546);
            this.Controls.Add(this.txtboxSiteToSearch);
            this.Controls.Add(this.lblSiteToSearch);
            this.Controls.Add(this.btnCreateGraph);
            this.Controls.Add(this.lblOptions);
            this.Controls.Add(this.lblSearchEngine);
            this.Controls.Add(this.listboxMotoriDiRicerca);
            this.Controls.Add(this.chkboxOnlyInMyLanguage);
            this.Controls.Add(this.chkboxSponsoredSite);
            this.Controls.Add(this.Graph);
            this.Controls.Add(this.lstboxKeyphrase);
            this.Controls.Add(this.lblSearchKey);
            this.Name = "FormGrafico";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Graph";
            this.Load += new System.EventHandler(this.FormGrafico_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblSearchKey;
        private System.Windows.Forms.ListBox lstboxKeyphrase;
        private ZedGraph.ZedGraphControl Graph;
        private System.Windows.Forms.CheckBox chkboxSponsoredSite;
        private System.Windows.Forms.CheckBox chkboxOnlyInMyLanguage;
        private System.Windows.Forms.ListBox listboxMotoriDiRicerca;
        private System.Windows.Forms.Label lblSearchEngine;
        private System.Windows.Forms.Label lblOptions;
        private System.Windows.Forms.Button btnCreateGraph;
        private System.Windows.Forms.Label lblSiteToSearch;
        private System.Windows.Forms.TextBox txtboxSiteToSearch;
    }
}
