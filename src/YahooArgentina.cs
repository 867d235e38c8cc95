/*
 * Sets up the Argentine Yahoo variant with its display name, its country search address and
 * localization enabled.
 */
using System.Windows.Forms;

namespace SiteSeeker
{
    internal class YahooArgentina : Yahoo
    {
        public override string Name { get { return "Yahoo Argentina"; } }
        public override string SearchUrl { get { return "http://ar.search.yahoo.com/search?"; } }
        public override bool ExistLocalization { get { return true; } }
    }
}
