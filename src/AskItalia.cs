namespace SiteSeeker
{
    /// <summary>
    /// Italian variant of Ask. It overrides only the name, the address and the language filter, and
    /// inherits the rest from Ask.
    /// </summary>
    class AskItalia : Ask
    {
        /// <summary>
        /// Restituisce il nome del motore di ricerca.
        /// </summary>
        public override string Name
        {
            get { return "Ask Italia"; }
        }
        /// <summary>
        /// Restituisce l'indirizzo della funzione di ricerca.
        /// </summary>
        public override string SearchUrl
        {
            get { return "http://it.ask.com/web?"; }
        }
        /// <summary>
        /// Indica se il motore di ricerca ha delle varianti "localizzate"
        /// </summary>
        public override bool ExistLocalization
        {
            // True, so the option for national-language results applies to this engine.
            get { return true; }
        }
        /// <summary>
        /// Restituisce la chiave utilizzata per indicare al motore
        /// che si vogliono cercare solo pagine nella lingua di quella
        /// nazionale. Non tutti i motori di ricerca permettono ciò,
        /// quindi, nel caso in cui non sia possibile, la stringa restituita
        /// è null. Prima di utilizzare la proprietà si consiglia di
        /// verificare che esistaLocalization sia true.
        /// </summary>
        public override string OnlyInMyLanguageParameter
        {
            get
            {
                // Restricts results to the national language when that option is selected.
                return "dm=lang";
            }
        }
    }
}
