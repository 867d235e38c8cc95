using System;
using System.Windows.Forms;
using SiteSeeker.Lingue;

namespace SiteSeeker
{
    /// <summary>
    /// Scelta della lingua dell'interfaccia, mostrata all'avvio prima del form principale.
    /// </summary>
    public partial class FormLingua : Form
    {
        private Preference preference = new Preference();

        public FormLingua()
        {
            InitializeComponent();
        }

        // Seleziona l'ultima lingua usata, se il file delle preferenze la contiene
        private void FormLingua_Load(object sender, EventArgs e)
        {
            lstboxLingue.SelectedIndex = 1; // English, la lingua predefinita di FormPrincipale
            if (preference.load() && lstboxLingue.Items.Contains(preference.LastLanguage))
                lstboxLingue.SelectedItem = preference.LastLanguage;
        }

        // Imposta la lingua scelta (nell'ordine della lista) e la salva nelle preferenze
        private void btnOk_Click(object sender, EventArgs e)
        {
            Lingua[] lingue = { new Italiano(), new Inglese(), new Spagnolo(), new Francese() };
            FormPrincipale.lingua = lingue[lstboxLingue.SelectedIndex];
            preference.LastLanguage = lstboxLingue.SelectedItem.ToString();
            preference.save();
            this.Close();
        }
    }
}
