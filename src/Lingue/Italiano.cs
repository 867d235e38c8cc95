/*
 * Supplies every Italian text of the interface: labels, buttons, menus, help tips, the about-box
 * text, and result and error messages. Each is a method that returns a fixed or composed string.
 * Code holding a Lingua reads texts through these methods, so this class must offer the same
 * members as the other languages. Messages that take parameters must place them with the same
 * meaning.
 */
namespace SiteSeeker.Lingue
{
    /// <summary>
    /// Lingua already extends the three interfaces listed after it, so repeating them changes
    /// nothing. The class must also meet ILinguaFormGrafico through Lingua.
    /// </summary>
    class Italiano : Lingua, ILinguaFormPrincipale, ILinguaFormAbout, IHelp
    {

        public string lblAutoreText(){
            return "Autore:";
        }
        public string lblVersioneText(){
            return "Versione:";
        }
        public string lblSitoText(){
            return "Sito:";
        }
        public string lblLicenzaText(){
            return "Licenza:";
        }
        public string lblNoteText(){
            return "Note:";
        }
        public string lblSearchKeyText(){
            return "Chiave di ricerca:";
        }
        public string lblSiteToSearchText(){
            return "Sito da cercare ( esempio: www.sitoautore.example ):";
        }
        public string lblMaxPageToSearchText(){
            // The maximum of 100 stated here must match the range in maxPageToSearchError.
            return "Cerca fino alla pagina ( massimo 100 ):";
        }
        public string chkboxSponsorizzatiText(){
            return "Cerca anche nei link sponsorizzati\n( la posizione non è fissa ):";
        }
        public string lblWhereToSearchText(){
            return "Dove cercare:";
        }
        public string chkboxOnlyInMyLanguageText(){
            return "Solo nella lingua nazionale";
        }
        public string lblElaborazioneText(){
            return "Stato elaborazione:";
        }
        public string btnSearchText(){
            return "Cerca";
        }
        public string btnCancelText(){
            return "Annulla";
        }
        public string btnResetText(){
            return "Cancella tutto";
        }
        public string menuFileText(){
            return "File";
        }
        public string menuEsciText(){
            return "Esci";
        }
        public string menuInformazioniSuText(){
            return "Informazioni su...";
        }
        public string menuCercaAggiornamentiText(){
            return "Cerca aggiornamenti";
        }
        /// <summary>
        /// The text is built from concatenated literals, and each \n is a hand-placed line break
        /// that fixes the wrapping in the about form. Changing the wording means moving the breaks.
        /// </summary>
        public string lblNoteValue(){
            return "Questo programma è stato ideato,progettato e realizzato da"+
                " \nMario Bianchi.\nQuesta applicazione è Freeware, ciò vuol dire che è " +
                "\ndistribuibile a chiunque purché gratuitamente. Vendendolo " +
                "\nsi commette reato penale. Se vi è piaciuto il mio lavoro, " +
                "\npotreste considerare l'idea di una piccola donazione tramite " +
                "\npaypal all'indirizzo e-mail sopraindicato.\n" +
                "Per informazioni,consigli e segnalazione di bug scrivi " +
                "\nal mio indirizzo di posta elettronica.\n" +
                "Si ringrazia Giulia Verdi per le traduzioni dei testi.";
        }
        /// <summary>
        /// The \n characters spread the message over four lines in the message box.
        /// </summary>
        public string connectionError()
        {
            return "La tua connessione non è al momento disponibile oppure " +
                "\nil motore di ricerca che stai provando ad utilizzare ha " +
                "\ntemporaneamente bloccato il tuo ip. " +
                "\nRiprova più tardi";
        }
        /// <summary>
        /// The double is concatenated through its culture-sensitive ToString, so with an Italian
        /// culture the seconds show a comma as the decimal separator.
        /// </summary>
        public string siteNotFoundError(double executionTimeInSeconds)
        {
            return "Il tuo sito non è stato trovato.\r\n\r\n" +
                               "Tempo di esecuzione: " + executionTimeInSeconds + " secondi";
        }
        public string siteFoundInSponsorsMessage(int page, int position, double executionTimeInSeconds)
        {
            // Only the page and the position among sponsored links are given, with no overall
            // rank, because sponsored positions are not fixed.
            return "Il tuo sito è stato trovato alla pagina " + page + " in posizione " +
                position + " trai link sponsorizzati.\n\nTempo di esecuzione: " + executionTimeInSeconds +
                " secondi";
        }
        public string siteFoundMessage(int page, int position, double executionTimeInSeconds)
        {
            // The overall rank is ((page - 1) * MotoreDiRicerca.SITEPERPAGE) + position. With ten
            // sites per page, page 2 position 7 gives 1 * 10 + 7 = 17. The value of page is
            // expected to start at 1.
            return "Il tuo sito è stato trovato alla pagina " + page + " in posizione " +
                position + ".\r\nIl tuo sito si trova, quindi, alla posizione " +
                (((page - 1) * MotoreDiRicerca.SITEPERPAGE) + position) + ".\r\n\r\nTempo di esecuzione: " + executionTimeInSeconds +
                " secondi";
        }
        public string searchKeyError()
        {
            return "Il campo \"Chiave di ricerca\" non può essere lasciato vuoto.";
        }
        public string searchedSiteError()
        {
            return "Il campo \"Sito da cercare\" non può essere lasciato vuoto.";
        }
        public string maxPageToSearchError()
        {
            return "Devi inserire un numero intero compreso tra 1 e 100.";
        }
        public string infoSearchKey(){
            return "La parola o la frase da cercare nel motore" +
            " \ndi ricerca che verrà scelto.";
        }
        public string infoSiteToSearch(){
            return "Il sito di cui si vuole sapere la posizione.";
        }
        public string infoMaxPageToSearch() {
            return "Il programma cercherà, usando il motore di" +
            " \nricerca selezionato, fino alla pagina indicata.";
        }
        /// <summary>
        /// The option quoted at the end must match chkboxOnlyInMyLanguageText word for word.
        /// </summary>
        public string infoWhereToSearch() {
            return "Indica il motore di ricerca con il quale si vuole effettuare " +
            "\ntrovare il sito. Per i motori \"localizzati\" ( come ad esempio " +
            "\nGoogle Italia ), vi è anche la possibilità di cercare solo trai " +
            "\nrisultati nella lingua \"locale\" ( nel caso citato è l'italiano ) " +
            "\ntramite l'opzione \"Solo nella lingua nazionale\".";
        }
        /// <summary>
        /// This and the next three texts lie outside the three interfaces named on the class. They
        /// fulfil the rest of Lingua, such as the graph form.
        /// </summary>
        public string btnCreateGraphText(){
            return "Crea grafico";
        }
        public string lblSearchEngineText(){
            return "Motore di ricerca:";
        }
        public string chkboxSponsoredSiteText(){
            return "Solo nei siti sponsorizzati";
        }
        public string lstboxKeyphraseError(){
            return "Non è stata ancora cercata nessuna frase chiave.";
        }
    }
}
