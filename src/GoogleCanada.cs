/*
 * Sets up the Canadian Google variant: its display name, its country search address, localization
 * enabled, and results restricted to French.
 */
using System.Windows.Forms;

namespace SiteSeeker
{
    internal class GoogleCanada : Google
    {
        public override string Name { get { return "Google Canada"; } }
        public override string SearchUrl { get { return "http://www.google.ca/search?"; } }
        public override bool ExistLocalization { get { return true; } }
        public override string OnlyInMyLanguageParameter { get { return "lr=lang_fr"; } }
    }
}
