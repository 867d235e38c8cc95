/*
 * Reuses the Yahoo search logic under a German name and URL, and reports a localization so the
 * form shows the language checkbox.
 */
namespace SiteSeeker
{
    class YahooGermania : Yahoo
    {
        public override string Name
        {
            get { return "Yahoo Deutschland"; }
        }

        public override string SearchUrl
        {
            get { return "http://de.search.yahoo.com/search?"; }
        }

        public override bool ExistLocalization
        {
            get { return true; }
        }

    }
}
