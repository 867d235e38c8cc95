/*
 * Supplies every English text of the interface: labels, buttons, menus, help tips, the about-box
 * text, and result and error messages. Each is a method that returns a fixed or composed string.
 * Code holding a Lingua reads its texts through these methods. Every language class must therefore
 * expose the same set, with the same meaning and the same parameters woven into the messages.
 */
using System;

namespace SiteSeeker.Lingue
{
    /// <summary>
    /// Listing the three narrower interfaces beside Lingua adds nothing, since Lingua already
    /// extends them. Through Lingua the class must also satisfy ILinguaFormGrafico.
    /// </summary>
    class Inglese : Lingua, ILinguaFormPrincipale, ILinguaFormAbout, IHelp
    {
        public string lblAutoreText()
        {
            return "Author:";
        }
        public string lblVersioneText()
        {
            return "Version:";
        }
        public string lblSitoText()
        {
            return "Site:";
        }
        public string lblLicenzaText()
        {
            return "License:";
        }
        public string lblNoteText()
        {
            return "Note:";
        }
        /// <summary>
        /// The embedded \n characters wrap the text by hand at fixed widths, so wrapping does not
        /// depend on the control. Editing the wording means moving the breaks too.
        /// </summary>
        public string lblNoteValue()
        {
            return "This program has been designed and realized by Mario \nBianchi.\nThis application is Freeware, so it means that it can be \ndistributed to whoever for free. Selling it you commit a penal \ncrime. If you liked my job, you could consider the idea of a \nsmall donation through Paypal to the e-mail address written \nbefore.\nFor information and suggestions, send a message to my \ne-mail address. The same if you want to report a bug you \nfound in this software.\nThanks to Giulia Verdi for the translations of the texts.";
        }

        public string lblSearchKeyText(){
            return "Search key:";
        }
        public string lblSiteToSearchText(){
            return "Site to be looked for ( example: www.sitoautore.example ):";
        }
        public string lblMaxPageToSearchText(){
            // The 100 stated here must agree with the range given in maxPageToSearchError.
            return "Search until the page ( max 100 ):";
        }
        public string chkboxSponsorizzatiText(){
            return "Search your site also in the sponsored links\n( the position is not fixed ):";
        }
        public string lblWhereToSearchText(){
            return "Where to search for:";
        }
        public string chkboxOnlyInMyLanguageText(){
            return "Only in the national language";
        }
        public string lblElaborazioneText(){
            return "Processing:";
        }
        public string btnSearchText(){
            return "Search";
        }
        public string btnCancelText()
        {
            return "Cancel";
        }
        public string btnResetText(){
            return "Reset";
        }
        public string menuFileText(){
            return "File";
        }
        public string menuEsciText(){
            return "Exit";
        }
        public string menuInformazioniSuText(){
            return "About...";
        }
        public string menuCercaAggiornamentiText(){
            return "Check update";
        }
        public string connectionError(){
            return "Your connection is not available at the moment or the search engine you are trying to use has temporarily blocked your ip.\r\nTry later";
        }
        /// <summary>
        /// The double is concatenated through its culture-sensitive ToString, so the decimal
        /// separator follows the current culture.
        /// </summary>
        public string siteNotFoundError(double executionTimeInSeconds){
            return "Your site has not been found.\n\nExecution time: " + executionTimeInSeconds + " seconds";
        }
        /// <summary>
        /// Only the page and the position within the sponsored links are reported, with no overall
        /// rank. Sponsored positions are not fixed, as the checkbox text for sponsored links
        /// states.
        /// </summary>
        public string siteFoundInSponsorsMessage(int page, int position, double executionTimeInSeconds){
            return "Your site has been found at page " + page + " in position " + position + " in the sponsored links.\r\n\r\nExecution time: " + executionTimeInSeconds + " seconds";
        }
        public string siteFoundMessage(int page, int position, double executionTimeInSeconds)
        {
            // Converts the page-relative position to an overall rank using ((page - 1) *
            // MotoreDiRicerca.SITEPERPAGE) + position. With ten sites per page, page 3 position 4
            // gives 2 * 10 + 4 = 24. Pages are expected to start at 1, since page 0 would give a
            // negative offset.
            return "Your site has been found at page " + page + " in position " +
                position + ".\nYour site is found, therefore, at position " +
                (((page - 1) * MotoreDiRicerca.SITEPERPAGE) + position) + ".\n\nExecution time: " + executionTimeInSeconds +
                " seconds";
        }
        public string searchKeyError(){
            return "The field \"Search key\" cannot be empty.";
        }
        public string searchedSiteError(){
            return "The field \"Site to be looked for\" cannot be empty.";
        }
        public string maxPageToSearchError(){
            return "You must insert an integer between 1 and 100.";
        }
        public string infoSearchKey(){
            return "The word or the sentence to search for in \nthe search engine which will be chosen.";
        }
        public string infoSiteToSearch(){
            return "The site of which is wanted to know the position.";
        }
        public string infoMaxPageToSearch(){
            return "The program will search for your site until \nthe suitable page using the selected search engine.";
        }
        public string infoWhereToSearch(){
            // The quoted option name must stay identical to chkboxOnlyInMyLanguageText, which this
            // tip refers to.
            return "Point out the search engine you want to use to find the site.\nFor the \"located\" engines (as for instance Google Italia), \nthere is also the possibility to do researches only between \nthe results in the \"local\" language (in the quoted case it \nis Italian) through the option \"Only in the national language\".";
        }
        /// <summary>
        /// This and the next three texts are outside the three interfaces named on the class. They
        /// serve the remaining part of the Lingua contract, such as the graph form.
        /// </summary>
        public string btnCreateGraphText(){
            return "Create graph";
        }
        public string lblSearchEngineText(){
            return "Search engine:";
        }
        public string chkboxSponsoredSiteText(){
            return "Only in sponsored sites";
        }
        public string lstboxKeyphraseError(){
            return "There are no searched key phrases yet.";
        }
    }
}
