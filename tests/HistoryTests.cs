/*
 * Tests what the program keeps after searches: the entry FormPrincipale writes to log.xml, the
 * choices remembered in preference.ini, and the chart FormGrafico draws from the log. Each test
 * starts in an empty folder, and private members are reached through Field and Call.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using ZedGraph;
using Xunit;

namespace SiteSeeker.Tests
{
    public class HistoryTests : InTempFolder
    {
        /// <summary>
        /// Lets FormPrincipale log a finished Bing.com search whose shared result is (pagina, posizione).
        /// </summary>
        private static XElement Registra(int pagina, int posizione, bool sponsor)
        {
            using (FormPrincipale form = new FormPrincipale())
            {
                form.Show();
                ((ListBox)Field(form, "listboxMotoriDiRicerca")).SelectedItem = "Bing.com";
                ((CheckBox)Field(form, "chkboxSponsorizzati")).Checked = sponsor;
                // The constructed object is not kept, and the next lines overwrite the static
                // result with the test's own page and position.
                new PageSeeker("", "", "", 1);
                PageSeeker.PosizioneSito.Pagina = pagina;
                PageSeeker.PosizioneSito.Posizione = posizione;
                Call(form, "salvaRicerca", "pizza", "pizzeria-vesuvio.example", 10);
            }
            // The newest entry is the last search element in the log.
            return XDocument.Load("log.xml").Descendants("search").Last();
        }

        /// <summary>
        /// Expected encodings: page 3, position 4 logs rank (3 - 1) * 10 + 4 = 24. A negative
        /// position with sponsor on is logged as found among sponsored links at position 2, with no
        /// position element. The pair -1, -1 means not found, and -2, -2 means a connection error.
        /// </summary>
        [Theory]
        [InlineData(3, 4, false, "True", "24", "3", "4")]
        [InlineData(1, -2, true, "In sponsor", null, "1", "2")]
        [InlineData(-1, -1, false, "False", "0", "0", "0")]
        [InlineData(-2, -2, false, "Connection error", null, "0", "0")]
        public void AFinishedSearchLeavesItsLogEntry(int pagina, int posizione, bool sponsor,
            string founded, string position, string page, string positionInPage)
        {
            XElement entry = Registra(pagina, posizione, sponsor);
            // The quoted slashes keep the expected date as dd/MM/yyyy whatever the culture's date
            // separator is.
            Assert.Equal(DateTime.Today.ToString("dd'/'MM'/'yyyy"), entry.Attribute("date").Value);
            Assert.Equal(sponsor.ToString(), entry.Attribute("insponsors").Value);
            Assert.Equal("Bing.com", entry.Element("engine").Value);
            Assert.Equal("pizza", entry.Element("key").Value);
            Assert.Equal(founded, entry.Element("founded").Value);
            // The ?. operator turns a missing position element into null, which is what the
            // sponsor and connection-error cases expect.
            Assert.Equal(position, entry.Element("position")?.Value);
            Assert.Equal(page, entry.Element("page").Value);
            Assert.Equal(positionInPage, entry.Element("positioninpage").Value);
        }

        [Fact]
        public void ASearchRemembersEngineAndSiteAndKeepsTheLanguage()
        {
            // The preset language must survive while the search fills in the engine and the site.
            File.WriteAllLines("preference.ini", new[] { "language=Italiano", "searchengine=", "site=" });
            Registra(3, 4, false);
            Preference preference = new Preference();
            Assert.True(preference.load());
            Assert.Equal("Italiano", preference.LastLanguage);
            Assert.Equal("Bing.com", preference.LastSearchEngine);
            Assert.Equal("pizzeria-vesuvio.example", preference.LastSite);
        }

        private static string Entry(string date, bool sponsor, bool national, string position)
        {
            return "<search insponsors=\"" + sponsor + "\" innationallanguage=\"" + national + "\" date=\"" + date +
                "\"><engine>Google Italia</engine><key>pizza</key><site>example.com</site>" +
                (position == null ? "" : "<position>" + position + "</position>") + "</search>";
        }

        [Fact]
        public void TheChartDrawsTheMatchingEntriesInDateOrder()
        {
            // The entries are out of date order. With national language only checked, the 01/01
            // entry is expected to drop as sponsored, 02/01 as not national, and 05/01 for lacking
            // a position, which leaves 20/12, 10/01 and 15/02.
            File.WriteAllText("log.xml", "<searches>" +
                Entry("10/01/2026", false, true, "12") +
                Entry("20/12/2025", false, true, "0") +
                Entry("05/01/2026", false, true, null) +
                Entry("01/01/2026", true, true, "3") +
                Entry("02/01/2026", false, false, "4") +
                Entry("15/02/2026", false, true, "7") + "</searches>");
            File.WriteAllLines("preference.ini", new[] { "language=English", "searchengine=Google Italia", "site=example.com" });
            using (FormGrafico form = new FormGrafico())
            {
                form.Show();
                Assert.Equal("Google Italia", ((ListBox)Field(form, "listboxMotoriDiRicerca")).SelectedItem);
                Assert.Equal("example.com", ((TextBox)Field(form, "txtboxSiteToSearch")).Text);
                ((CheckBox)Field(form, "chkboxOnlyInMyLanguage")).Checked = true;
                ((Button)Field(form, "btnCreateGraph")).PerformClick();
                IPointList points = ((ZedGraphControl)Field(form, "Graph")).GraphPane.CurveList[0].Points;
                Assert.Equal(3, points.Count);
                Assert.Equal(new XDate(2025, 12, 20).XLDate, points[0].X);
                // The 20/12 entry logged position 0, and the chart is expected to plot it at 1100.
                Assert.Equal(1100, points[0].Y);
                Assert.Equal(new XDate(2026, 1, 10).XLDate, points[1].X);
                Assert.Equal(12, points[1].Y);
                Assert.Equal(7, points[2].Y);
            }
        }
    }
}
