/*
 * Sets up the Brazilian Yahoo variant with its display name, its country search address and
 * localization enabled.
 */
using System.Windows.Forms;

namespace SiteSeeker
{
    internal class YahooBrasile : Yahoo
    {
        public override string Name { get { return "Yahoo Brasil"; } }
        public override string SearchUrl { get { return "http://br.search.yahoo.com/search?"; } }
        public override bool ExistLocalization { get { return true; } }
    }
}
