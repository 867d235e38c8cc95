namespace SiteSeeker
{
    /// <summary>
    /// French Yahoo. It has no language filter of its own, so OnlyInMyLanguageParameter comes from
    /// Yahoo.
    /// </summary>
    class YahooFrancia : Yahoo
    {
        /// <summary>
        /// Restituisce il nome del motore di ricerca.
        /// </summary>
        public override string Name
        {
            get { return "Yahoo France"; }
        }
        /// <summary>
        /// Restituisce l'indirizzo della funzione di ricerca.
        /// </summary>
        public override string SearchUrl
        {
            get { return "http://fr.search.yahoo.com/search?"; }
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
