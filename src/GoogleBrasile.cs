/*
 * Sets up the Brazilian Google variant: its display name, its country search address, localization
 * enabled, and results restricted to Portuguese.
 */
using System.Windows.Forms;

namespace SiteSeeker
{
    internal class GoogleBrasile : Google
    {
        public override string Name { get { return "Google Brasil"; } }
        public override string SearchUrl { get { return "http://www.google.com.br/search?"; } }
        public override bool ExistLocalization { get { return true; } }
        public override string OnlyInMyLanguageParameter { get { return "lr=lang_pt"; } }
    }
}
