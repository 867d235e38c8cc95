/*
 * Tests the search code by running PageSeeker threads directly and by driving FormPrincipale
 * through its buttons. The checks cover the reported page and position, cancelling a search, the
 * log.xml entry, whether searcher threads count as alive, and connection errors. Cerca starts two
 * seekers that share one parameter array, waits for both to end, and then reads the static
 * PageSeeker.PosizioneSito. Because of this, each result is shared state and can only be read
 * after the threads have joined. Attendi keeps the form's message loop running while the test
 * thread waits for a condition.
 */
using System;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Linq;
using Xunit;

namespace SiteSeeker.Tests
{
    /// <summary>
    /// Controls and private members are looked up by field name through the Field and Call helpers
    /// of InTempFolder.
    /// </summary>
    public class SearchTests : InTempFolder
    {
        /// <summary>
        /// Runs two PageSeeker threads on one search URL, as FormPrincipale.startSearch does.
        /// </summary>
        private static PosizioneSito Cerca(string motoreName, string key, string site, bool sponsor, int pages)
        {
            // Motori is indexed by the engine's display name, and its entries must be cast to
            // MotoreDiRicerca.
            MotoreDiRicerca motore = (MotoreDiRicerca)MotoriDiRicerca.Motori[motoreName];
            // Only the key parameter is passed. With "pizza" this gives the engine's search URL
            // with "q=pizza" appended for Google, as the URL test in StartTests shows.
            string url = GestioneHTTP.buildUrl(motore.SearchUrl, new[] { motore.SearchKeyParameter + key });
            PageSeeker[] seekers = new PageSeeker[2];
            for (int i = 0; i < seekers.Length; i++)
                seekers[i] = new PageSeeker(url, site, ".*" + Regex.Escape(site) + ".*", i, pages);
            // ParameterizedThreadStart accepts a single object, so the count, the engine and the
            // sponsor flag travel together in one array. The count 2 equals the number of seekers
            // created above.
            object parametri = new object[3] { 2, motore, sponsor };
            Thread[] threads = new Thread[2];
            for (int i = 0; i < threads.Length; i++)
            {
                threads[i] = new Thread(new ParameterizedThreadStart(seekers[i].PageSearch));
                threads[i].Start(parametri);
            }
            // Both threads must finish before the static result is read, or it could still be
            // unset or partly written.
            foreach (Thread thread in threads)
                thread.Join();
            // The result comes from a static on PageSeeker, not from either seeker instance.
            return PageSeeker.PosizioneSito;
        }

        [Fact]
        public void SearchAgainstTheStandIn()
        {
            using (new StandIn())
            {
                PosizioneSito found = Cerca("Yahoo.com", "pizza", "pizzeria-vesuvio.example", false, 10);
                Assert.Equal(3, found.Pagina);
                Assert.Equal(4, found.Posizione);

                // With sponsor set to true, the expected position for this site is a negative
                // number on page 1.
                PosizioneSito sponsored = Cerca("Ask.com", "pizza", "pizza-coupons.example", true, 10);
                Assert.Equal(1, sponsored.Pagina);
                Assert.Equal(-2, sponsored.Posizione);

                // With a limit of two pages, Pagina is expected to hold the SITENOTFOUND constant
                // instead of a page number.
                PosizioneSito notFound = Cerca("Google.com", "pizza", "pizzeria-vesuvio.example", false, 2);
                Assert.Equal(PageSeeker.SITENOTFOUND, notFound.Pagina);
            }
        }

        /// <summary>
        /// Keeps the form's messages flowing until condition holds, for at most 30 seconds.
        /// </summary>
        private static void Attendi(Func<bool> condition)
        {
            // Each pass runs DoEvents so that form handlers and invoked calls get processed on
            // this thread. The assertion fails the test once 30 seconds have passed.
            DateTime limit = DateTime.Now.AddSeconds(30);
            while (!condition())
            {
                Assert.True(DateTime.Now < limit, "timed out");
                Application.DoEvents();
                Thread.Sleep(50);
            }
        }

        [Fact]
        public void CancelStopsTheSearchAndTheNextSearchFinishes()
        {
            using (new StandIn(0.3))
            using (FormPrincipale form = new FormPrincipale())
            {
                form.Show();
                // Field returns the form's controls by their field names, which lets the test
                // click and fill them like a user.
                Button search = (Button)Field(form, "btnSearch"), cancel = (Button)Field(form, "btnCancel");
                TextBox site = (TextBox)Field(form, "txtboxSiteToSearch"), pages = (TextBox)Field(form, "txtboxMaxPageToSearch");
                ((ListBox)Field(form, "listboxMotoriDiRicerca")).SelectedItem = "Bing.com";
                ((TextBox)Field(form, "txtboxSearchKey")).Text = "pizza";
                site.Text = "nowhere.example";
                pages.Text = "100";
                search.PerformClick();
                // Cancelling only after at least one page has been analysed makes sure the cancel
                // hits a search that is actually running.
                Attendi(() => PageSeeker.PagineAnalizzate > 0);
                cancel.PerformClick();
                // These asserts run right after the click with no waiting, so cancelling must
                // re-enable Search and disable Cancel synchronously.
                Assert.True(search.Enabled);
                Assert.False(cancel.Enabled);

                site.Text = "pizzeria-vesuvio.example";
                pages.Text = "10";
                search.PerformClick();
                Form esito = null;
                // Any open form other than the main one is taken as the result window. The lambda
                // stores it in esito as a side effect.
                Attendi(() => (esito = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f != form)) != null);
                // Invoke runs Close on the thread that owns the result form.
                esito.Invoke(new Action(esito.Close));
                // Search being enabled again is the signal that the search has finished and its
                // log entry can be read.
                Attendi(() => search.Enabled);
                // Single requires exactly one search element, so the cancelled run must not have
                // added an entry.
                XElement entry = XDocument.Load("log.xml").Descendants("search").Single();
                Assert.Equal("pizzeria-vesuvio.example", entry.Element("site").Value);
                Assert.Equal("3", entry.Element("page").Value);
                Assert.Equal("4", entry.Element("positioninpage").Value);
            }
        }

        [Fact]
        public void ASearchThreadWaitingForAPageStillCounts()
        {
            using (FormPrincipale form = new FormPrincipale())
            {
                // A thread sleeping for a second plays the part of a searcher that is still
                // waiting. The 100 ms pause lets it get started first.
                Thread waiting = new Thread(() => Thread.Sleep(1000));
                waiting.Start();
                Thread.Sleep(100);
                // The private searcher array is replaced with one containing only the sleeping
                // thread.
                typeof(FormPrincipale).GetField("searcher", BindingFlags.NonPublic | BindingFlags.Instance)
                    .SetValue(form, new[] { waiting });
                Assert.True((bool)Call(form, "isAnySearcherAlive"));
                waiting.Join();
                // Once the thread has been joined, it no longer counts as alive.
                Assert.False((bool)Call(form, "isAnySearcherAlive"));
            }
        }

        [Fact]
        public void NothingAnsweringIsAConnectionError()
        {
            // DefaultWebProxy is process-wide. Pointing it at a free port on loopback, where
            // nothing listens, makes every request fail to connect.
            WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:" + StandIn.FreePort());
            // A failed connection is reported in Pagina as CONNECTIONERROR.
            Assert.Equal(PageSeeker.CONNECTIONERROR, Cerca("Bing.com", "pizza", "example.com", false, 4).Pagina);
        }
    }
}
