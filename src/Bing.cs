namespace SiteSeeker
{
    /// <summary>
    /// Base Bing engine. Result pages are read through the tag strings below, so each one must
    /// match Bing's markup character for character.
    /// </summary>
    class Bing : MotoreDiRicerca
    {
        /// <summary>
        /// Restituisce il nome completo del motore
        /// di ricerca.
        /// </summary>
        public override string Name
        {
            get { return "Bing.com"; }
        }
        /// <summary>
        /// Restituisce l'indirizzo della funzione di ricerca.
        /// </summary>
        public override string SearchUrl
        {
            get { return "http://www.bing.com/search?"; }
        }
        /// <summary>
        /// Restituisce il tag ( parametro GET dell'url ) utilizzato
        /// per specificare la chiave di ricerca.
        /// </summary>
        public override string SearchKeyParameter
        {
            get { return "q="; }
        }
        /// <summary>
        /// Indica se il motore di ricerca ha delle varianti "localizzate"
        /// </summary>
        public override bool ExistLocalization
        {
            // False, so no language filter applies. The parameter below is empty rather than null.
            get { return false; }
        }
        /// <summary>
        /// Restituisce la chiave utilizzata per indicare al motore
        /// che si vogliono cercare solo pagine nella lingua di quella
        /// nazionale. Non tutti i motori di ricerca permettono ciò,
        /// quindi, nel caso in cui non sia possibile, la stringa restituita
        /// è null. Prima di utilizzare la proprietà si consiglia di
        /// verificare che esistaLocalization sia true. Se null viene
        /// restituita una stringa vuota.
        /// </summary>
        public override string OnlyInMyLanguageParameter
        {
            get
            {
                // An empty string rather than null, so code that concatenates it adds nothing to
                // the query.
                return "";
            }
        }
        /// <summary>
        /// Caratteristica particolare del motore di ricerca che indica
        /// il tag da cercare per determinare a che pagina della ricerca
        /// siamo giunti.
        /// </summary>
        public override string ResultStartTag
        {
            // Marks where the result list begins in the page.
            get { return "<div id=\"results\">"; }
        }
        /// <summary>
        /// Tag fondamentale utilizzato nella funzione di ricerca del sito.
        /// Viene utilizzato per determinare il tag finale della pagina
        /// dei risultati. Ciò rallenta l'esecuzione in quanto viene
        /// analizzata tutta la pagina, ma serve a garantire una maggiore
        /// accuratezza.
        /// </summary>
        public override string ResultEndTag
        {
            // Matched as one literal string. Any whitespace or attribute change between these tags
            // makes it fail to match.
            get { return "</ul></div><div class=\"sb_pag\">"; }
        }
        /// <summary>
        /// Parametro utilizzato dal motore di ricerca per determinare
        /// l'indirizzo di partenza della pagina dei risultati. Dividendo
        /// questo valore per la quantità di siti trovati per pagina
        /// si ottiene il numero della pagina che si sta analizzando.
        /// Prima di questo parametro è necessario aggiungere un "&" se
        /// non si tratta del primo parametro.
        /// </summary>
        public override string PageParameter
        {
            // The value is the 1-based index of the first result on the requested page.
            get { return "first="; }
        }
        /// <summary>
        /// Il valore iniziale per il calcolo della pagina in
        /// cui si trovano i risultati della ricerca dell'utente.
        /// </summary>
        public override int StartIndex
        {
            // 1 because Bing counts results from 1, so the first page is "first=1".
            get { return 1; }
        }
        /// <summary>
        /// Tag utilizzato per capire l'inizio del testo contenente il sito
        /// del risultato.
        /// </summary>
        public override string SiteStartTag
        {
            get { return "<cite>"; }
        }
        /// <summary>
        /// Tag utilizzato per capire la fine del testo contenente il sito
        /// del risultato.
        /// </summary>
        public override string SiteEndTag
        {
            get { return "</cite>"; }
        }
        /// <summary>
        /// Tag utilizzato per capire l'inizio del testo contenente il sito
        /// sponsor del risultato.
        /// </summary>
        public override string SponsorSiteStartTag
        {
            // Same markers as the organic results.
            get { return "<cite>"; }
        }
        /// <summary>
        /// Tag utilizzato per capire la fine del testo contenente il sito
        /// sponsor del risultato.
        /// </summary>
        public override string SponsorSiteEndTag
        {
            get { return "</cite>"; }
        }
        /// <summary>
        /// Restituisce l'indice da cui far partire la ricerca del sito nella pagina
        /// successiva a quella attuale. Nella maggior parte dei casi
        /// questo valore corrisponde alla quantità di risultati per pagina.
        /// </summary>
        /// <param name="currentPage">La pagina corrente.</param>
        /// <returns>L'indice da cui far partire la ricerca del sito nella pagina
        /// successiva a quella attuale.</returns>
        public override int getIndexNextPage(int currentPage)
        {
            // currentPage is 1-based. Example: if SITEPERPAGE were 10, page 1 gives 11, so
            // "first=11" requests page 2.
            return SITEPERPAGE * currentPage + StartIndex;
        }
    }
}
