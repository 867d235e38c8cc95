namespace SiteSeeker
{
    /// <summary>
    /// Italian Yahoo. It has no language filter of its own, so OnlyInMyLanguageParameter comes from
    /// Yahoo.
    /// </summary>
    class YahooItalia : Yahoo
    {
        /// <summary>
        /// Restituisce il nome del motore di ricerca.
        /// </summary>
        public override string Name
        {
            get { return "Yahoo Italia"; }
        }
        /// <summary>
        /// Restituisce l'indirizzo della funzione di ricerca.
        /// </summary>
        public override string SearchUrl
        {
            get { return "http://it.search.yahoo.com/search?"; }
        }
        /// <summary>
        /// Indica se il motore di ricerca ha delle varianti "localizzate"
        /// </summary>
        public override bool ExistLocalization
        {
            // Enables the national-language option for this engine.
            get { return true; }
        }
    }
}
