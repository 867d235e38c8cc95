/*
 * Describes Google.com to the generic search code: the query address, the parameter names and the
 * HTML markers around the result block and around each listed address. Organic and sponsored
 * addresses share the same <cite> markers.
 */
namespace SiteSeeker
{
    /// <summary>
    /// Google.com: the page parameter is the zero-based index of the first result.
    /// </summary>
    class Google : MotoreDiRicerca
    {
        public override string Name { get { return "Google.com"; } }
        public override string SearchUrl { get { return "http://www.google.com/search?"; } }
        public override string SearchKeyParameter { get { return "q="; } }
        public override bool ExistLocalization { get { return false; } }
        public override string OnlyInMyLanguageParameter { get { return ""; } }
        public override string ResultStartTag { get { return "<div id=\"ires\">"; } }
        public override string ResultEndTag { get { return "</ol></div><div id=\"foot\">"; } }
        public override string PageParameter { get { return "start="; } }
        /// <summary>
        /// Paging uses the inherited getIndexNextPage, so zero-based page 2 gives 10 * 2 + 0 = 20,
        /// sent as start=20.
        /// </summary>
        public override int StartIndex { get { return 0; } }
        public override string SiteStartTag { get { return "<cite>"; } }
        public override string SiteEndTag { get { return "</cite>"; } }
        public override string SponsorSiteStartTag { get { return "<cite>"; } }
        public override string SponsorSiteEndTag { get { return "</cite>"; } }
    }
}
