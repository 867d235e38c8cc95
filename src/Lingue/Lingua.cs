namespace SiteSeeker.Lingue
{
    /// <summary>
    /// Una lingua dell'interfaccia: tutti i testi dei form e dei messaggi.
    /// </summary>
    public interface Lingua : ILinguaFormPrincipale, ILinguaFormAbout, IHelp, ILinguaFormGrafico
    {
    }

    /// <summary>
    /// Interfaccia da implementare in seguito per le label e le stringhe
    /// utilizzate nel form principale.
    /// </summary>
    public interface ILinguaFormPrincipale
    {
        // label
        string lblSearchKeyText();
        /// <summary>
        /// Main-form label texts, read when the form applies the chosen language.
        /// </summary>
        string lblSiteToSearchText();
        string lblMaxPageToSearchText();
        string chkboxSponsorizzatiText();
        string lblWhereToSearchText();
        string chkboxOnlyInMyLanguageText();
        string lblElaborazioneText();
        // bottoni
        string btnSearchText();
        string btnCancelText();
        string btnResetText();
        // errori
        string connectionError();
        /// <summary>
        /// Implementations append the value as-is, so its format follows the current culture.
        /// </summary>
        string siteNotFoundError(double executionTimeInSeconds);
        string siteFoundInSponsorsMessage(int page, int position, double executionTimeInSeconds);
        /// <summary>
        /// page and position are 1-based. Implementations derive the overall rank as (page - 1) *
        /// MotoreDiRicerca.SITEPERPAGE + position.
        /// </summary>
        string siteFoundMessage(int page, int position, double executionTimeInSeconds);
        string searchKeyError();
        string searchedSiteError();
        /// <summary>
        /// The text must name the same 1 to 100 range that lblMaxPageToSearchText shows.
        /// </summary>
        string maxPageToSearchError();
        // menu
        string menuFileText();
        string menuEsciText();
        string menuInformazioniSuText();
        string menuCercaAggiornamentiText();
    }

    /// <summary>
    /// Interfaccia da implementare in seguito per le label e le stringhe
    /// utilizzate nel form about.
    /// </summary>
    public interface ILinguaFormAbout
    {
        /// <summary>
        /// Texts of the About form. A missing member in any language stops that class from
        /// compiling.
        /// </summary>
        string lblAutoreText();
        string lblVersioneText();
        string lblSitoText();
        string lblLicenzaText();
        string lblNoteText();
        /// <summary>
        /// The note body rather than a label. Implementations break it into lines by hand.
        /// </summary>
        string lblNoteValue();
    }

    /// <summary>
    /// Interfaccia da implementare in seguito per le stringhe utilizzate
    /// come contenuto di informazione.
    /// </summary>
    public interface IHelp
    {
        /// <summary>
        /// Explanatory texts, one per main-form field.
        /// </summary>
        string infoSearchKey();
        string infoSiteToSearch();
        string infoMaxPageToSearch();
        string infoWhereToSearch();
    }

}
