/*
 * Fills the About dialog when it loads. Captions come from the language object in
 * FormPrincipale.lingua, which must already be set, and the version comes from the running
 * application's product version. The author, site and licence values are fixed in the designer.
 */
using System;
using System.Windows.Forms;

namespace SiteSeeker
{
    /// <summary>
    /// Informazioni sul programma nella lingua scelta.
    /// </summary>
    public partial class FormAbout : Form
    {
        public FormAbout()
        {
            InitializeComponent();
        }

        private void FormAbout_Load(object sender, EventArgs e)
        {
            this.Text = FormPrincipale.lingua.menuInformazioniSuText();
            lblAutore.Text = FormPrincipale.lingua.lblAutoreText();
            lblVersione.Text = FormPrincipale.lingua.lblVersioneText();
            lblVersioneValue.Text = Application.ProductVersion;
            lblSito.Text = FormPrincipale.lingua.lblSitoText();
            lblLicenza.Text = FormPrincipale.lingua.lblLicenzaText();
            lblNote.Text = FormPrincipale.lingua.lblNoteText();
            lblNoteValue.Text = FormPrincipale.lingua.lblNoteValue();
        }
    }
}
