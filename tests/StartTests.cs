/*
 * Tests the input rules, the language form and its preference.ini handling, the localized About
 * box, the Reset button, the engine list and search URL building. The chosen language is kept in
 * the static FormPrincipale.lingua and affects every later form. Tests that change it therefore
 * set it back to Inglese at the end.
 */
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using SiteSeeker.Lingue;
using Xunit;

namespace SiteSeeker.Tests
{
    public class StartTests : InTempFolder
    {
        [Fact]
        public void InputRulesAcceptOnlyFilledFieldsAndPagesFromOneToMax()
        {
            Assert.False(InputController.verificaSearchKey(""));
            Assert.True(InputController.verificaSearchKey("pizza"));
            Assert.False(InputController.verificaSite(""));
            Assert.True(InputController.verificaSite("www.example.com"));
            // Page limits are accepted only as whole-number text from 1 up to the given maximum,
            // both ends included. Zero, values over the maximum and non-numeric text are rejected.
            Assert.True(InputController.verificaMaxPageToSearch("1", 100));
            Assert.True(InputController.verificaMaxPageToSearch("100", 100));
            Assert.False(InputController.verificaMaxPageToSearch("0", 100));
            Assert.False(InputController.verificaMaxPageToSearch("101", 100));
            Assert.False(InputController.verificaMaxPageToSearch("ten", 100));
        }

        [Fact]
        public void FormLinguaPreselectsTheSavedLanguageAndRemembersTheChoice()
        {
            // The preferences file holds key=value lines and must exist before FormLingua is
            // created so that the saved language can be preselected.
            File.WriteAllLines("preference.ini", new[] { "language=Español", "searchengine=Bing.com", "site=example.com" });
            using (FormLingua form = new FormLingua())
            {
                form.Show();
                ListBox lingue = (ListBox)Field(form, "lstboxLingue");
                Assert.Equal("Español", lingue.SelectedItem);
                lingue.SelectedItem = "Français";
                ((Button)Field(form, "btnOk")).PerformClick();
            }
            // Clicking OK replaces the static language object with the one for the chosen name.
            Assert.IsType<Francese>(FormPrincipale.lingua);
            Preference preference = new Preference();
            // load returns true when the file was read. The new language is stored while the saved
            // search engine is kept.
            Assert.True(preference.load());
            Assert.Equal("Français", preference.LastLanguage);
            Assert.Equal("Bing.com", preference.LastSearchEngine);
            // Resets the shared static language so that later tests see English text.
            FormPrincipale.lingua = new Inglese();
        }

        [Fact]
        public void AboutShowsThePickedLanguageAndTheVersion()
        {
            // Choosing Español first means the main form and the About box it opens are both built
            // in Spanish.
            using (FormLingua lingua = new FormLingua())
            {
                lingua.Show();
                ((ListBox)Field(lingua, "lstboxLingue")).SelectedItem = "Español";
                ((Button)Field(lingua, "btnOk")).PerformClick();
            }
            using (FormPrincipale form = new FormPrincipale())
            {
                form.Show();
                ((ToolStripMenuItem)Field(form, "informazioniSuToolStripMenuItem1")).PerformClick();
                // Single asserts that the menu click opened exactly one About box.
                using (FormAbout about = Application.OpenForms.OfType<FormAbout>().Single())
                {
                    Assert.Equal("Autor:", ((Label)Field(about, "lblAutore")).Text);
                    Assert.Equal("Versión:", ((Label)Field(about, "lblVersione")).Text);
                    Assert.Equal("Licencia:", ((Label)Field(about, "lblLicenza")).Text);
                    // Application.ProductVersion as the program sees it, from its own assembly.
                    Assert.Equal(typeof(FormAbout).Assembly.GetCustomAttribute<AssemblyInformationalVersionAttribute>().InformationalVersion,
                        ((Label)Field(about, "lblVersioneValue")).Text);
                }
            }
            // Resets the shared static language so that later tests see English text.
            FormPrincipale.lingua = new Inglese();
        }

        [Fact]
        public void ResetGivesBackEmptyFieldsTenPagesAndTheFirstEngine()
        {
            using (FormPrincipale form = new FormPrincipale())
            {
                form.Show();
                TextBox key = (TextBox)Field(form, "txtboxSearchKey"), site = (TextBox)Field(form, "txtboxSiteToSearch"),
                    pages = (TextBox)Field(form, "txtboxMaxPageToSearch");
                ListBox motori = (ListBox)Field(form, "listboxMotoriDiRicerca");
                key.Text = "pizza";
                site.Text = "example.com";
                pages.Text = "55";
                motori.SelectedItem = "Yahoo.com";
                ((Button)Field(form, "btnReset")).PerformClick();
                // Reset clears both text fields, sets the page limit back to 10 and selects the
                // first engine in the list.
                Assert.Equal("", key.Text);
                Assert.Equal("", site.Text);
                Assert.Equal("10", pages.Text);
                Assert.Equal(0, motori.SelectedIndex);
            }
        }

        [Fact]
        public void EveryListedEngineNameGivesItsEngine()
        {
            var lista = MotoriDiRicerca.getLista(true);
            // The list built with true contains 22 engines.
            Assert.Equal(22, lista.Count);
            foreach (MotoreDiRicerca motore in lista)
                Assert.Same(motore, MotoriDiRicerca.Motori[motore.Name]);
            Assert.IsType<YahooItalia>(MotoriDiRicerca.Motori["Yahoo Italia"]);
        }

        [Fact]
        public void SearchUrlCarriesTheKeyAndTheEnginesLanguageParameter()
        {
            MotoreDiRicerca google = (MotoreDiRicerca)MotoriDiRicerca.Motori["Google Italia"];
            // buildUrl appends the parameters after "?" and joins them with "&". Here "q=pizza"
            // and "lr=lang_it" follow the base search URL.
            Assert.Equal("http://www.google.it/search?q=pizza&lr=lang_it",
                GestioneHTTP.buildUrl(google.SearchUrl, new[] { google.SearchKeyParameter + "pizza", google.OnlyInMyLanguageParameter }));
            // Each engine has its own language-filter parameter, so these strings differ between
            // Google, Bing and Ask.
            Assert.Equal("filt=lf", ((MotoreDiRicerca)MotoriDiRicerca.Motori["Bing Italia"]).OnlyInMyLanguageParameter);
            Assert.Equal("dm=lang", ((MotoreDiRicerca)MotoriDiRicerca.Motori["Ask Italia"]).OnlyInMyLanguageParameter);
        }
    }
}
