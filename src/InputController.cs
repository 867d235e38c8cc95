namespace SiteSeeker
{
    /// <summary>
    /// Controlli sui dati inseriti dall'utente.
    /// </summary>
    static class InputController
    {
        public static bool verificaSearchKey(string searchKey)
        {
            return !string.IsNullOrEmpty(searchKey);
        }

        public static bool verificaSite(string site)
        {
            return !string.IsNullOrEmpty(site);
        }

        /// <summary>
        /// True se il testo è un numero intero compreso tra 1 e max.
        /// </summary>
        public static bool verificaMaxPageToSearch(string maxPageToSearch, int max)
        {
            int pagine;
            return int.TryParse(maxPageToSearch, out pagine) && pagine >= 1 && pagine <= max;
        }
    }
}
