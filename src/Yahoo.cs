namespace SiteSeeker
{
    /// <summary>
    /// Yahoo.com: the page parameter is the one-based index of the first result. The
    /// national-language parameter is inherited by every regional Yahoo, whose host gives the
    /// language.
    /// </summary>
    class Yahoo : MotoreDiRicerca
    {
        public override string Name { get { return "Yahoo.com"; } }
        public override string SearchUrl { get { return "http://search.yahoo.com/search?"; } }
        public override string SearchKeyParameter { get { return "p="; } }
        public override bool ExistLocalization { get { return false; } }
        public override string OnlyInMyLanguageParameter { get { return "vl=lang"; } }
        public override string ResultStartTag { get { return "<div id=\"web\">"; } }
        public override string ResultEndTag { get { return "</ol></div><div id=\"pg\">"; } }
        public override string PageParameter { get { return "b="; } }
        public override int StartIndex { get { return 1; } }
        public override string SiteStartTag { get { return "<span class=\"url\">"; } }
        public override string SiteEndTag { get { return "</span>"; } }
        public override string SponsorSiteStartTag { get { return "<em class=\"ad\">"; } }
        public override string SponsorSiteEndTag { get { return "</em>"; } }
    }
}
