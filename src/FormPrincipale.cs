using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Threading;
using System.Text.RegularExpressions;
using SiteSeeker.Lingue;

namespace SiteSeeker
{
    public partial class FormPrincipale : Form
    {
        private Thread mainThread;
        private Thread[] searcher;
        /// <summary>
        /// Number of search threads, which is also the page stride each thread uses.
        /// </summary>
        private int THREADTOTALI = 2;

        public static Lingua lingua = new Inglese();
        // Delegate per modificare lo stato della progressbar
        private delegate void SetValueCallback(int value);
        
        // Delegate per attivare/disattivare i bottoni
        private delegate void SetStateCallback( bool value );

        public FormPrincipale()
        {
            InitializeComponent();
        }

        private void progbarElaborazioneSetValue(int value)
        {
            progbarElaborazione.Value = value;
        }

        /// <summary>
        /// Cancel is enabled exactly while Search and Reset are disabled.
        /// </summary>
        private void changeButtonState(bool state)
        {
            btnSearch.Enabled = state;
            btnCancel.Enabled = !state;
            btnReset.Enabled = state;
        }

        // Metodo invocato al click del bottone "Ricerca"
        private void btnSearch_Click(object sender, EventArgs e)
        {
            string search = txtboxSearchKey.Text, siteToSearch = txtboxSiteToSearch.Text.Replace("www.","");
            if (!verificaDati()) return;
            // Parsing relies on verificaDati having accepted the value, which is at most 100. The
            // progress bar maximum is the page count because each fetched page adds one to
            // PagineAnalizzate.
            int maxPageToSearch = short.Parse(txtboxMaxPageToSearch.Text);
            progbarElaborazione.Maximum = maxPageToSearch;
            changeButtonState(false);
            // Crea un nuovo thread per lanciare la ricerca
            mainThread = new Thread(new ParameterizedThreadStart(startSearch));
            // The order must match what startSearch reads: key, site, page count.
            mainThread.Start(new object[3] { search, siteToSearch, maxPageToSearch });
        }

        // Metodo invocato al click del bottone "Annulla"
        private void btnCancel_Click(object sender, EventArgs e)
        {
            killSearch();
        }
        
        // Metodo invocato al click del bottone "Reset"
        private void btnReset_Click(object sender, EventArgs e)
        {
            txtboxSearchKey.Text = "";
            txtboxSiteToSearch.Text = "";
            // This is the same default that verificaDati restores after a bad value.
            txtboxMaxPageToSearch.Text = "10";
            listboxMotoriDiRicerca.SelectedIndex = 0;
        }

        #region ControlMetod

        // Metodo invocato al click del bottone "?", informa
        // l'utente eventuali modifiche da fare alla "chiave di ricerca"
        private void btnInfoSearchKey_Click(object sender, EventArgs e)
        {
            MessageBox.Show(lingua.infoSearchKey());
        }

        // Metodo invocato al click del bottone "?", informa
        // l'utente eventuali modifiche da fare al "sito da cercare"
        private void btnInfoSiteToSeach_Click(object sender, EventArgs e)
        {
            MessageBox.Show(lingua.infoSiteToSearch());
        }

        // Metodo invocato al click del bottone "?", informa
        // l'utente eventuali modifiche da fare al "num max di pag da analiz"
        private void btnInfoMaxPageToSearch_Click(object sender, EventArgs e)
        {
            MessageBox.Show(lingua.infoMaxPageToSearch());
        }

        private void btnWhereToSearch_Click(object sender, EventArgs e)
        {
            MessageBox.Show(lingua.infoWhereToSearch());
        }

        #endregion

        #region FormMetod

        // Inizializza elementi
        private void FormPrincipale_Load(object sender, EventArgs e)
        {
            Control.CheckForIllegalCrossThreadCalls = false;
            this.Text = Application.ProductName + " " + Application.ProductVersion;
            #region Carica lista dei motori di ricerca
            List<MotoreDiRicerca> lista = MotoriDiRicerca.getLista(true);
            for (int i = 0; i < lista.Count; i++)
            {
                listboxMotoriDiRicerca.Items.Add(lista[i].Name);
            }
            if (listboxMotoriDiRicerca.Items.Count > 0)
            {
                listboxMotoriDiRicerca.SelectedIndex = 0;
                // The language checkbox is shown only for engines with ExistLocalization.
                chkboxOnlyInMyLanguage.Visible = getMotoreSelezionato().ExistLocalization;
            }
            #endregion

            #region Carica la lingua
            lblSearchKey.Text = lingua.lblSearchKeyText();
            lblSiteToSearch.Text = lingua.lblSiteToSearchText();
            lblMaxPageToSearch.Text = lingua.lblMaxPageToSearchText();
            chkboxSponsorizzati.Text = lingua.chkboxSponsorizzatiText();
            lblWhereToSearch.Text = lingua.lblWhereToSearchText();
            chkboxOnlyInMyLanguage.Text = lingua.chkboxOnlyInMyLanguageText();
            lblElaborazione.Text = lingua.lblElaborazioneText();
            btnSearch.Text = lingua.btnSearchText();
            btnCancel.Text = lingua.btnCancelText();
            btnReset.Text = lingua.btnResetText();
            fileToolStripMenuItem.Text = lingua.menuFileText();
            esciToolStripMenuItem.Text = lingua.menuEsciText();
            informazioniSuToolStripMenuItem.Text = lingua.menuInformazioniSuText();
            informazioniSuToolStripMenuItem1.Text = lingua.menuInformazioniSuText();
            cercaAggiornamentiToolStripMenuItem.Text = lingua.menuCercaAggiornamentiText();
            #endregion
        }
        private void listMotoriDiRicerca_SelectedIndexChanged(object sender, EventArgs e)
        {
            chkboxOnlyInMyLanguage.Visible = getMotoreSelezionato().ExistLocalization;
        }
        #endregion

        #region MenuMetod
        private void informazioniSuToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            FormAbout formAbout = new FormAbout();
            formAbout.Show();
        }

        private void cercaAggiornamentiToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Aggiornamento.cercaAggiornamenti();
        }

        private void esciToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Any exception from killSearch is swallowed so the form still closes.
            try
            {
                killSearch();
            }
            catch (Exception)
            {

            }
            this.Close();
        }
        #endregion

        // Metodo utilizzato dal secondo thread per controllare l'andamento
        // delle ricerche nei motori di ricerca
        private void startSearch(object parametri)
        {
            #region Dichiarazione di variabili
            long start = DateTime.Now.Ticks;
            string search, siteToSearch;
            int maxPageToSearch, i;
            object parametriLocali;
            PageSeeker[] searcher;
            string[] parametriUrlWebPage;
            #endregion

            #region Inizializzo i parametri
            search = ((object[])parametri)[0].ToString();
            siteToSearch = ((object[])parametri)[1].ToString();
            maxPageToSearch = int.Parse(((object[])parametri)[2].ToString());
            // One array is shared by all threads. Its order must match PageSearch: thread count,
            // engine, sponsor flag.
            parametriLocali = new object[3] { this.THREADTOTALI, getMotoreSelezionato(), chkboxSponsorizzati.Checked };
            searcher = new PageSeeker[THREADTOTALI];
            // The language parameter is added only when the engine supports it and the box is
            // checked.
            if (getMotoreSelezionato().ExistLocalization && chkboxOnlyInMyLanguage.Checked)
                parametriUrlWebPage = new string[2] { (getMotoreSelezionato().SearchKeyParameter + search), getMotoreSelezionato().OnlyInMyLanguageParameter };
            else
                parametriUrlWebPage = new string[1] { (getMotoreSelezionato().SearchKeyParameter + search) };
            // All PageSeekers are built before any thread starts, since each constructor resets
            // the shared result. Seeker i gets thread number i, so it starts at page i.
            for (i = 0; i < searcher.Length; i++)
            {
                searcher[i] = new PageSeeker(GestioneHTTP.buildUrl(getMotoreSelezionato().SearchUrl, parametriUrlWebPage),siteToSearch, getStringToSearch(siteToSearch),
                    i, maxPageToSearch);
            }
            #endregion
            
            #region Comanda la ricerca
            // this.searcher holds the threads, while the local searcher holds the PageSeeker
            // objects.
            this.searcher = new Thread[this.THREADTOTALI];
            for (i = 0; i < this.searcher.Length; i++)
            {
                this.searcher[i] = new Thread(new ParameterizedThreadStart(searcher[i].PageSearch));
                this.searcher[i].Start(parametriLocali);
            }
            parametriLocali = null;
            #endregion

            #region Controllo le ricerche
            // Loops while at least one search thread is alive, refreshing the progress bar every
            // 200 ms.
            while (isAnySearcherAlive())
            {
                // Se la progressbar non è utilizzabile dal thread, prima la rendo
                // utilizzabile
                if (progbarElaborazione.InvokeRequired)
                {
                    SetValueCallback d = new SetValueCallback(progbarElaborazioneSetValue);
                    this.Invoke(d, new object[1] { PageSeeker.PagineAnalizzate });
                }
                else progbarElaborazione.Value = PageSeeker.PagineAnalizzate;

                Thread.Sleep(200);
            }
            #endregion

            // This must run before killSearch, which resets the shared result.
            printEsito(start);
            salvaRicerca(search, siteToSearch, maxPageToSearch);

            // Uccide tutti i thread e libera la memoria usata
            searcher = null;
            // killSearch, run on mainThread itself, does not abort it: this method then ends.
            killSearch();
        }

        /// <summary>
        /// Returns false when no threads were created, and true as soon as one thread is still
        /// alive (a thread waiting for a page is in WaitSleepJoin, not Running).
        /// </summary>
        private bool isAnySearcherAlive()
        {
            if (searcher == null) return false;
            bool result = false;
            for (int i = 0; i < searcher.Length; i++)
            {
                if(searcher[i].IsAlive)
                {
                    result = true;
                    break;
                }
            }
            return result;
        }

        /// <summary>
        /// tempoRicerca is the start time in ticks. An elapsed 25,000,000 ticks shows as 2.5
        /// seconds, rounded to three decimals.
        /// </summary>
        private void printEsito(long tempoRicerca)
        {
            // Checks run in this order: connection error, not found, then the sign of Posizione.
            if (PageSeeker.PosizioneSito.Pagina == PageSeeker.CONNECTIONERROR)
            {
                MessageBox.Show(lingua.connectionError(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }


            if (PageSeeker.PosizioneSito.Pagina == PageSeeker.SITENOTFOUND)
            {
                MessageBox.Show(lingua.siteNotFoundError(Math.Round(new TimeSpan(DateTime.Now.Ticks - tempoRicerca).TotalSeconds,3)));
                return;
            }

            // A negative position marks a sponsored hit, so -3 is shown as position 3.
            if (PageSeeker.PosizioneSito.Posizione < 0)
            {
                MessageBox.Show(lingua.siteFoundInSponsorsMessage(PageSeeker.PosizioneSito.Pagina, PageSeeker.PosizioneSito.Posizione * -1, Math.Round(new TimeSpan(DateTime.Now.Ticks - tempoRicerca).TotalSeconds, 3)));
                return;
            }
            MessageBox.Show(lingua.siteFoundMessage(PageSeeker.PosizioneSito.Pagina, PageSeeker.PosizioneSito.Posizione, Math.Round(new TimeSpan(DateTime.Now.Ticks - tempoRicerca).TotalSeconds,3)));
        }

        // Aggiunge la ricerca appena conclusa al log e ricorda motore e sito nelle preferenze.
        // Un sito non trovato ha entrambe le posizioni a 0; un errore di connessione tiene -2.
        private void salvaRicerca(string search, string siteToSearch, int maxPageToSearch)
        {
            MotoreDiRicerca motore = getMotoreSelezionato();
            PosizioneSito posizione = PageSeeker.PosizioneSito;
            XmlLogger.write(new RisultatoRicerca
            {
                SearchEngine = motore.Name,
                SearchKey = search,
                Site = siteToSearch,
                FoundInSponsor = chkboxSponsorizzati.Checked,
                OnlyInNationalLanguage = motore.ExistLocalization && chkboxOnlyInMyLanguage.Checked,
                MaxPageToSearch = maxPageToSearch,
                FoundAtPage = posizione.Pagina,
                FoundAtPositionInPage = posizione.Pagina == PageSeeker.SITENOTFOUND ? 0 : posizione.Posizione,
                FoundAtPosition = posizione.Posizione > 0 ? (posizione.Pagina - 1) * MotoreDiRicerca.SITEPERPAGE + posizione.Posizione : 0
            });
            Preference preference = new Preference();
            preference.load();
            preference.LastSearchEngine = motore.Name;
            preference.LastSite = siteToSearch;
            preference.save();
        }

        // Si occupa di uccidere i threadSearcher ed il thread principale
        // delle ricerca (variabile "mainThread"), ripulisce la progress bar
        // e la memoria impegnata attraverso l'invocazione di un'operazione di garbage collector sugli
        // oggetti non utilizzati.
        private void killSearch()
        {
            // Resets the shared result and counter first, then uses Invoke for UI changes when
            // called from the search thread.
            PageSeeker.resetData();
            SetValueCallback d;
            SetStateCallback e;
            if (progbarElaborazione.InvokeRequired)
            {
                d = new SetValueCallback(progbarElaborazioneSetValue);
                this.Invoke(d, new object[1] { 0 });
            }
            else progbarElaborazione.Value = 0;
            if (btnSearch.InvokeRequired)
            {
                e = new SetStateCallback(changeButtonState);
                this.Invoke(e, new object[1] { true });
            }
            else changeButtonState(true);
            // Called on mainThread at the end of startSearch, aborting it here would stop
            // killSearch before killAllSearcher.
            if (Thread.CurrentThread != mainThread) mainThread.Abort();
            killAllSearcher();
            GC.Collect();
        }

        // Uccide tutti i thread PageSearch utilizzati per la ricerca
        private void killAllSearcher()
        {
            // Null when no search was started or the threads were already cleared.
            if (searcher == null) return;
            for (int i = 0; i < searcher.Length; i++)
                searcher[i].Abort();
            searcher = null;
        }

        // Restituisce l'oggetto relativo al Motore di ricerca selezionato dall'utente
        private MotoreDiRicerca getMotoreSelezionato()
        {
            // The lookup uses the display text, so keys in MotoriDiRicerca.Motori must equal the
            // Name added to the list.
            return (MotoreDiRicerca) MotoriDiRicerca.Motori[listboxMotoriDiRicerca.SelectedItem.ToString()];
        }

        // Restituisce la stringa con quale cercare il sito all'interno
        // della pagina dei motori di ricerca
        private string getStringToSearch(string siteToSearch)
        {
            // The site is escaped so its dots match literally and is wrapped in .* to match
            // anywhere. For example, "example.com" becomes ".*example\.com.*".
            return ".*" + Regex.Escape(siteToSearch) + ".*";
        }

        // Restituisce un booleano, true se tutti i campi inseriti nell'interaccia grafica
        // sono corretti, false se uno di essi è scorretto
        private bool verificaDati()
        {
            // Stops at the first invalid field and shows one message; a bad page count is reset to
            // "10". The limit of 100 matches the MaxPageToSearch range.
            bool result = true;
            if (!InputController.verificaSearchKey(txtboxSearchKey.Text))
            {
                MessageBox.Show(lingua.searchKeyError(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                result = false;
            }
            else if (!InputController.verificaSite(txtboxSiteToSearch.Text))
            {
                MessageBox.Show(lingua.searchedSiteError(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                result = false;
            }
            else if (!InputController.verificaMaxPageToSearch(txtboxMaxPageToSearch.Text, 100))
            {
                MessageBox.Show(lingua.maxPageToSearchError(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtboxMaxPageToSearch.Text = "10";
                result = false;
            }
            return result;
        }
    }
}
