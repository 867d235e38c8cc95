namespace SiteSeeker
{
    /// <summary>
    /// Classe base di ogni motore di ricerca: indirizzo, parametri dell'url
    /// e tag che delimitano i risultati nella pagina.
    /// </summary>
    abstract class MotoreDiRicerca
    {
        /// <summary>
        /// Numero di risultati mostrati in ogni pagina.
        /// </summary>
        public const int SITEPERPAGE = 10;

        public abstract string Name { get; }
        public abstract string SearchUrl { get; }
        public abstract string SearchKeyParameter { get; }
        public abstract bool ExistLocalization { get; }
        public abstract string OnlyInMyLanguageParameter { get; }
        public abstract string ResultStartTag { get; }
        public abstract string ResultEndTag { get; }
        public abstract string PageParameter { get; }
        public abstract int StartIndex { get; }
        public abstract string SiteStartTag { get; }
        public abstract string SiteEndTag { get; }
        public abstract string SponsorSiteStartTag { get; }
        public abstract string SponsorSiteEndTag { get; }
        /// <summary>
        /// Indice del primo risultato della pagina currentPage (contata da 0).
        /// </summary>
        public virtual int getIndexNextPage(int currentPage)
        {
            return SITEPERPAGE * currentPage + StartIndex;
        }
    }
}
