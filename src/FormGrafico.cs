/*
 * Plots how a site's position on a search engine changed over time, using searches stored in the
 * XML log file. On load, the form sets up the ZedGraph pane, which assigns the shared Pane
 * property that every later drawing step uses. It then applies the interface language, fills the
 * key list with the distinct logged keys and the engine list with the engine names, and restores
 * the last site and engine from saved preferences. Clicking the button validates the input and
 * filters the log by key, engine, site and the two option flags. Each match is parsed into a date
 * and a position, sorted by real date, and drawn as a curve that replaces any earlier one.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using System.Xml.XPath;
using System.Collections;
using ZedGraph;
using System.Drawing;
using SiteSeeker.Lingue;

namespace SiteSeeker
{
    public partial class FormGrafico : Form
    {
        /// <summary>
        /// Pairs one parsed log date with its position so the entries can be sorted by real date
        /// before plotting.
        /// </summary>
        private class Coordinate
        {
            private DateTime data;
            private double posizione;

            public DateTime Data
            {
                get { return data; }
                set { data = value; }
            }

            public double Posizione
            {
                get { return posizione; }
                set { posizione = value; }
            }

            /// <summary>
            /// Defaults to today with position 0.0, a value creaGrafico draws as out of range.
            /// </summary>
            public Coordinate()
                : this(DateTime.Today, 0.0)
            {
            }

            public Coordinate(DateTime Data, double Posizione)
            {
                data = Data;
                posizione = Posizione;
            }
        }

        /// <summary>
        /// Assigned from Graph.GraphPane in configuraGrafico and null until then, so AggiornaTitoli
        /// and creaGrafico depend on that call having run.
        /// </summary>
        private GraphPane Pane { get; set; }

        public FormGrafico()
        {
            InitializeComponent();
        }

        private void FormGrafico_Load(object sender, EventArgs e)
        {
            // configuraGrafico must run before anything that touches Pane, because it is the
            // method that assigns Pane.
            configuraGrafico();
            changeLanguage(FormPrincipale.lingua);

            creaListaKey();

            // Preselecting the first key lets btnCreateGraph_Click read SelectedItem without the
            // user having to pick one.
            if (lstboxKeyphrase.Items != null && lstboxKeyphrase.Items.Count > 0)
                lstboxKeyphrase.SelectedIndex = 0;

            List<MotoreDiRicerca> lista_motori = MotoriDiRicerca.getLista(true);

            // Engines are listed by name; getMotoreSelezionato later looks each one up in
            // MotoriDiRicerca.Motori by this same name.
            for (int cnt = 0; cnt < lista_motori.Count; cnt++)
                listboxMotoriDiRicerca.Items.Add(lista_motori[cnt].Name);

            if (listboxMotoriDiRicerca.Items.Count > 0)
            {
                listboxMotoriDiRicerca.SelectedIndex = 0;
                // The national-language option is shown only when the first engine in the list has
                // a localization.
                chkboxOnlyInMyLanguage.Visible = this.getMotoreSelezionato().ExistLocalization;
            }

            //LOAD LAST FTS INFO (SITE, SEARCH ENGINE)
            Preference pref = new Preference();
            // When the preferences load, the saved site fills the text box. The saved engine is
            // selected only if its name exactly matches a listed item; otherwise the first engine
            // stays selected.
            if (pref.load())
            {
                this.txtboxSiteToSearch.Text = pref.LastSite;

                for (int cnt = 0; cnt < this.listboxMotoriDiRicerca.Items.Count; cnt++)
                    if (string.Compare(listboxMotoriDiRicerca.Items[cnt].ToString(), pref.LastSearchEngine) == 0)
                        this.listboxMotoriDiRicerca.SelectedIndex = cnt;
            }
            pref = null;
        }

        private void btnCreateGraph_Click(object sender, EventArgs e)
        {
            if (verificaDati())
                creaGrafico(lstboxKeyphrase.SelectedItem.ToString(),
                            listboxMotoriDiRicerca.SelectedItem.ToString(),
                            txtboxSiteToSearch.Text.Replace("www.", ""),
                            chkboxSponsoredSite.Checked,
                            chkboxOnlyInMyLanguage.Checked);
        }

        /// <summary>
        /// Only the control captions change here; the graph titles are set separately by
        /// AggiornaTitoli.
        /// </summary>
        private void changeLanguage(SiteSeeker.Lingue.Lingua lingua)
        {
            btnCreateGraph.Text = lingua.btnCreateGraphText();
            lblSiteToSearch.Text = lingua.lblSiteToSearchText();
            lblSearchEngine.Text = lingua.lblSearchEngineText();
            lblSearchKey.Text = lingua.lblSearchKeyText();
            chkboxOnlyInMyLanguage.Text = lingua.chkboxOnlyInMyLanguageText();
            chkboxSponsoredSite.Text = lingua.chkboxSponsoredSiteText();
        }

        private MotoreDiRicerca getMotoreSelezionato()
        {
            // Throws if no engine is selected, because SelectedItem would then be null.
            return (MotoreDiRicerca)MotoriDiRicerca.Motori[this.listboxMotoriDiRicerca.SelectedItem.ToString()];
        }

        private void creaListaKey()
        {
            XDocument xDocLog = null;

            // Any exception while loading the log is swallowed, and the key list simply stays
            // empty.
            if (XmlLogger.exist())
            {
                try
                {
                    xDocLog = XDocument.Load(XmlLogger.FilePath);
                }
                catch (Exception)
                {
                    xDocLog = null;
                }
            }

            if (xDocLog == null)
                return;

            IEnumerable<string> keyList;
            // Collects every key element in the log, sorts the values and drops duplicates, so
            // each key phrase appears once.
            keyList = (from chiave in xDocLog.Descendants("key")
                       orderby chiave.Value
                       select chiave.Value).Distinct();
            foreach (string key in keyList)
                lstboxKeyphrase.Items.Add(key);

            xDocLog = null;
        }

        private void configuraGrafico()
        {
            // Lets hovering over a point show its tag text, which creaGrafico sets to the position
            // and the date.
            Graph.IsShowPointValues = true;

            this.Pane = Graph.GraphPane;

            this.AggiornaTitoli(FormPrincipale.lingua);

            // Initial 0 to 10 ranges for the empty graph; RestoreScale in creaGrafico rescales the
            // axes to the plotted data.
            this.Pane.XAxis.Scale.Min = 0;
            this.Pane.XAxis.Scale.Max = 10;
            this.Pane.YAxis.Scale.Min = 0;
            this.Pane.YAxis.Scale.Max = 10;

            this.Pane.XAxis.Scale.MinorStep = 1;
            this.Pane.XAxis.Scale.MajorStep = 1;

            this.Pane.YAxis.Scale.MinorStep = 5;
            this.Pane.YAxis.Scale.MajorStep = 10;

            // Reversed so that position 1, the best rank, sits at the top and larger positions
            // fall lower.
            this.Pane.YAxis.Scale.IsReverse = true;

            // Applies the scale settings above to the pane's axis layout.
            this.Pane.AxisChange();
        }

        private void AggiornaTitoli(Lingua Lingua)
        {
            // Any Lingua other than the three checked here gets the English titles.
            if (Lingua is Italiano)
            {
                this.Pane.Title.Text = "Grafico";
                this.Pane.XAxis.Title.Text = "Data";
                this.Pane.YAxis.Title.Text = "Posizione";
            }
            else if (Lingua is Francese)
            {
                this.Pane.Title.Text = "Graphique";
                this.Pane.XAxis.Title.Text = "Date";
                this.Pane.YAxis.Title.Text = "Position";
            }
            else if (Lingua is Spagnolo)
            {
                this.Pane.Title.Text = "Gráfico";
                this.Pane.XAxis.Title.Text = "Fecha";
                this.Pane.YAxis.Title.Text = "Posición";
            }
            else
            {
                this.Pane.Title.Text = "Graph";
                this.Pane.XAxis.Title.Text = "Date";
                this.Pane.YAxis.Title.Text = "Position";
            }
        }

        /// <summary>
        /// GENERA IL GRAFICO CHE RAPPRESENTA L'ANDAMENTO DELLA POSIZIONE DEL SITO NEL TEMPO.
        /// IN ASCISSA LE DATE; IN ORDINATA LA POSIZIONE DEL SITO.
        /// </summary>
        private void creaGrafico(string Key, string SearchEngine, string Site, bool OnlySponsoredSites, bool OnlyNationalLanguage)
        {
            XDocument xDocLog = null;

            if (XmlLogger.exist())
            {
                try
                {
                    xDocLog = XDocument.Load(XmlLogger.FilePath);
                }
                catch (Exception)
                {
                    xDocLog = null;
                }
            }

            // A missing or unreadable log leaves the current graph unchanged.
            if (xDocLog == null)
                return;

            int counter;
            IEnumerable<string> lista_date_posizioni;

            // Keeps only log entries whose two flag attributes equal the checkbox states, compared
            // case-insensitively with bool.ToString() ("True"/"False"), and whose key, engine and
            // site match exactly. The date is ordered here as text, so entries are sorted again by
            // real date further down. Entries without a position (sponsored hits, connection
            // errors) are left out.
            lista_date_posizioni = from ricerca in xDocLog.Descendants("search")
                                   where string.Compare(ricerca.Attribute("insponsors").Value,
                                                         OnlySponsoredSites.ToString(), true) == 0
                                   &&
                                         string.Compare(ricerca.Attribute("innationallanguage").Value,
                                                         OnlyNationalLanguage.ToString(), true) == 0
                                   &&
                                         ricerca.Element("position") != null

                                   &&
                                         ricerca.Element("key").Value == Key
                                         &&
                                         ricerca.Element("engine").Value == SearchEngine
                                         &&
                                         ricerca.Element("site").Value == Site
                                   orderby ricerca.Attribute("date").Value
                                   select ricerca.Attribute("date").Value + "@###@" + ricerca.Element("position").Value;

            // Splitting on both the "@###@" joiner and "/" turns each entry into day, month, year
            // and position parts.
            string[] valori = new string[2];
            valori[0] = "@###@";
            valori[1] = "/";
            List<DateTime> date;
            List<double> posizioni;
            // Count() runs the deferred query once to size the array, and the foreach below runs
            // it again over the same loaded document, so the two counts match.
            Coordinate[] coordinate = new Coordinate[lista_date_posizioni.Count()];

            date = new List<DateTime>();
            posizioni = new List<double>();

            counter = 0;
            string[] temp;
            foreach (string date_posizione in lista_date_posizioni)
            {
                // A string of the form day/month/year@###@7 becomes four parts, day, month, year
                // and "7". Index 2 is therefore the year and index 0 the day, and "7" parses to
                // the position 7.0.
                temp = date_posizione.Split(valori, StringSplitOptions.RemoveEmptyEntries);

                date.Add(new DateTime(Int32.Parse(temp[2]), Int32.Parse(temp[1]), Int32.Parse(temp[0])));
                posizioni.Add(Double.Parse(temp[3]));

                coordinate[counter] = new Coordinate(date[counter], posizioni[counter]);
                counter++;
            }
            temp = null;
            valori = null;

            IEnumerable<Coordinate> coordinateInOrdine;

            // Sorting on the DateTime value puts entries in real calendar order, which the earlier
            // text ordering does not guarantee across months and years.
            coordinateInOrdine = from coordinata in coordinate
                                 orderby coordinata.Data
                                 select coordinata;

            PointPairList puntiPairDaAggiungere = new PointPairList();
            foreach (Coordinate coordinataOrd in coordinateInOrdine)
            {
                // A logged position of 0 is drawn at 1100 with an out-of-range tag; on the
                // reversed Y axis this puts such points far below the ranked ones.
                if (coordinataOrd.Posizione == 0)
                    puntiPairDaAggiungere.Add(new XDate(coordinataOrd.Data.Year, coordinataOrd.Data.Month, coordinataOrd.Data.Day), 1100, "Position out of the searched range @ " + coordinataOrd.Data.ToString());
                else
                    puntiPairDaAggiungere.Add(new XDate(coordinataOrd.Data.Year, coordinataOrd.Data.Month, coordinataOrd.Data.Day),  coordinataOrd.Posizione, "Position " + coordinataOrd.Posizione + " @ " + coordinataOrd.Data.ToString());
            }

            // Clearing the old curves makes each click replace the graph rather than draw over the
            // previous search.
            if (Pane.CurveList.Count > 0)
                Pane.CurveList.RemoveRange(0, Pane.CurveList.Count);

            LineItem myCurve = Pane.AddCurve("Andamento", puntiPairDaAggiungere, Color.Black, ZedGraph.SymbolType.Circle);
            //Assegno il tipo del grafico
            Pane.XAxis.Type = AxisType.Date;
            // The "d" format shows X values as short dates, which fits the XDate values added
            // above.
            this.Pane.XAxis.Scale.Format = "d";
            //aggiungo las simbologia
            myCurve.Symbol.Fill = new Fill(Color.Yellow);
            //imposto dei colori chiari
            Pane.Chart.Fill = new Fill(Color.White, Color.LightGoldenrodYellow, 45.0f);
            Pane.Fill = new Fill(Color.White, Color.FromArgb(220, 220, 255), 45.0f);
            //Aggiungo le linee oriznotali alle ordinate
            Pane.YAxis.MajorGrid.Color = Color.Black;
            Pane.YAxis.MajorGrid.PenWidth = 1.0f;
            Pane.YAxis.MinorGrid.IsVisible = true;
            Pane.YAxis.MajorGrid.IsVisible = true;
            //Scala il grafico e lo visualizza
            Pane.XAxis.Scale.SetupScaleData(Pane, Pane.XAxis);
            Pane.YAxis.Scale.SetupScaleData(Pane, Pane.YAxis);
            Graph.RestoreScale(Pane);
        }


        private bool verificaDati()
        {
            bool correct = true;
            // Only the first failed check shows a message. An empty key list is reported before
            // the site check, and the engine selection is not checked here.
            if (lstboxKeyphrase.Items.Count == 0)
            {
                MessageBox.Show(FormPrincipale.lingua.lstboxKeyphraseError(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                correct = false;
            }
            else if (!InputController.verificaSite(txtboxSiteToSearch.Text))
            {
                MessageBox.Show(FormPrincipale.lingua.searchedSiteError(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                correct = false;
            }
            return correct;
        }
    }
}
