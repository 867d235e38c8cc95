/*
 * Carries one search's settings and outcome to XmlLogger.write, where a positive FoundAtPage means
 * found and a positive FoundAtPositionInPage marks an ordinary rather than sponsored result.
 */
namespace SiteSeeker
{
    internal class RisultatoRicerca
    {
        public string SearchEngine { get; set; }
        public string SearchKey { get; set; }
        public string Site { get; set; }
        public bool FoundInSponsor { get; set; }
        public bool OnlyInNationalLanguage { get; set; }
        public int MaxPageToSearch { get; set; }
        public int FoundAtPosition  { get; set; }
        public int FoundAtPage { get; set; }
        public int FoundAtPositionInPage { get; set; }
    }
}
