/*
 * Describes Ask.com to the generic search code: the query address and parameter names used to
 * build the url, and the HTML markers around the result block and around each organic or sponsored
 * address in the returned page. No national-language variant is offered, so the language parameter
 * stays empty.
 */
namespace SiteSeeker
{
    /// <summary>
    /// Ask.com: the page parameter is the page number itself, counted from 1.
    /// </summary>
    class Ask : MotoreDiRicerca
    {
        public override string Name { get { return "Ask.com"; } }
        public override string SearchUrl { get { return "http://www.ask.com/web?"; } }
        public override string SearchKeyParameter { get { return "q="; } }
        public override bool ExistLocalization { get { return false; } }
        public override string OnlyInMyLanguageParameter { get { return ""; } }
        public override string ResultStartTag { get { return "<div id=\"teoma-results\">"; } }
        public override string ResultEndTag { get { return "</div><div id=\"paging\">"; } }
        public override string PageParameter { get { return "page="; } }
        public override int StartIndex { get { return 1; } }
        public override string SiteStartTag { get { return "<span class=\"url\">"; } }
        public override string SiteEndTag { get { return "</span>"; } }
        public override string SponsorSiteStartTag { get { return "<span class=\"sl\">"; } }
        public override string SponsorSiteEndTag { get { return "</span>"; } }
        /// <summary>
        /// Replaces the base SITEPERPAGE * currentPage + StartIndex: zero-based page 2 gives 2 + 1
        /// = 3 here, where the base formula would give 21.
        /// </summary>
        public override int getIndexNextPage(int currentPage)
        {
            return currentPage + StartIndex;
        }
    }
}
