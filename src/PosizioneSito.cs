namespace SiteSeeker
{
    /// <summary>
    /// Pagina e posizione in cui è stato trovato il sito.
    /// </summary>
    class PosizioneSito
    {
        public int Pagina { get; set; }
        public int Posizione { get; set; }

        public PosizioneSito(int pagina, int posizione)
        {
            Pagina = pagina;
            Posizione = posizione;
        }
    }
}
