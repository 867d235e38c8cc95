/*
 * Sets up the Argentine Google variant: its display name, its country search address, localization
 * enabled, and results restricted to Spanish.
 */
using System.Windows.Forms;

namespace SiteSeeker
{
    internal class GoogleArgentina : Google
    {
        public override string Name { get { return "Google Argentina"; } }
        public override string SearchUrl { get { return "http://www.google.com.ar/search?"; } }
        public override bool ExistLocalization { get { return true; } }
        public override string OnlyInMyLanguageParameter { get { return "lr=lang_es"; } }
    }
}
