/*
 * Supplies the French texts of the interface: captions and menu entries of the main and About
 * forms, help texts, and the messages shown after a search. Each method returns a fixed string,
 * except the result messages, which also join in the page, position and elapsed time passed by the
 * caller.
 */
namespace SiteSeeker.Lingue
{
    class Francese : Lingua, ILinguaFormPrincipale, ILinguaFormAbout, IHelp
    {
        public string lblAutoreText(){
            return "Auteur :";
        }
        public string lblVersioneText(){
            return "Version :";
        }
        public string lblSitoText(){
            return "Site :";
        }
        public string lblLicenzaText(){
            return "Licence :";
        }
        public string lblNoteText(){
            return "Notes :";
        }
        /// <summary>
        /// The \n characters written into the text decide where the label breaks its lines.
        /// </summary>
        public string lblNoteValue()
        {
            return "Ce programme a été conçu et réalisé par Mario Bianchi." +
            "\nCette application est Freeware : elle peut être distribuée " +
            "\nà tous, mais toujours gratuitement. La vendre est un délit " +
            "\npénal. Si vous avez aimé mon travail, vous pouvez penser " +
            "\nà un petit don par Paypal.\n" +
            "Pour des informations, des suggestions ou pour signaler " +
            "\nune erreur du programme, écrivez à mon adresse e-mail.\n" +
            "Merci à Giulia Verdi pour les traductions des textes.";
        }
        public string lblSearchKeyText(){
            return "Clé de recherche :";
        }
        public string lblSiteToSearchText(){
            return "Site à rechercher ( exemple : www.sitoautore.example ) :";
        }
        /// <summary>
        /// The limit of 100 stated here is the same one quoted in maxPageToSearchError.
        /// </summary>
        public string lblMaxPageToSearchText(){
            return "Rechercher jusqu'à la page ( maximum 100 ) :";
        }
        /// <summary>
        /// The caption spans two lines through the \n in the middle.
        /// </summary>
        public string chkboxSponsorizzatiText(){
            return "Chercher aussi dans les liens sponsorisés\n" +
            "( la position n'est pas fixe ) :";
        }
        public string lblWhereToSearchText(){
            return "Où chercher :";
        }
        public string chkboxOnlyInMyLanguageText(){
            return "Seulement dans la langue nationale";
        }
        public string lblElaborazioneText(){
            return "Traitement :";
        }
        public string btnSearchText(){
            return "Rechercher";
        }
        public string btnCancelText(){
            return "Annuler";
        }
        public string btnResetText(){
            return "Effacer";
        }
        public string menuFileText(){
            return "Fichier";
        }
        public string menuEsciText(){
            return "Quitter";
        }
        public string menuInformazioniSuText(){
            return "À propos...";
        }
        public string menuCercaAggiornamentiText(){
            return "Rechercher des mises à jour";
        }
        /// <summary>
        /// The text names two causes, an unavailable connection or the engine temporarily blocking
        /// the user's address, and asks the user to retry later.
        /// </summary>
        public string connectionError(){
            return "Votre connexion n'est pas disponible ou le moteur" +
                " de recherche que vous essayez d'utiliser" +
                " a bloqué temporairement votre ip.\nRéessayez plus tard";
        }
        /// <summary>
        /// The elapsed time is joined using the double's default ToString, so its decimal separator
        /// follows the current culture; 2.5 may appear as 2,5.
        /// </summary>
        public string siteNotFoundError(double executionTimeInSeconds){
            return "Votre site n'a pas été trouvé.\n\nTemps d'exécution : " +
                executionTimeInSeconds + " secondes";
        }
        /// <summary>
        /// Only the page and the place among the sponsored links are given, and no overall rank is
        /// worked out, since sponsored links have no fixed place.
        /// </summary>
        public string siteFoundInSponsorsMessage(int page, int position, double executionTimeInSeconds){
            return "Votre site a été trouvé à la page " + page + " en" +
                " position " + position + " dans les liens sponsorisés." +
                "\n\nTemps d'exécution : " + executionTimeInSeconds +
                " secondes";
        }
        /// <summary>
        /// The overall rank assumes pages counted from 1 and MotoreDiRicerca.SITEPERPAGE results
        /// per page: page 3, position 4 gives (3 - 1) * 10 + 4 = 24.
        /// </summary>
        public string siteFoundMessage(int page, int position, double executionTimeInSeconds){
            return "Votre site a été trouvé à la page " + page + " en" +
                " position " + position + ".\nVotre site se trouve donc" +
                " à la position " + (((page - 1) * MotoreDiRicerca.SITEPERPAGE) + position) +
                ".\n\nTemps d'exécution : " + executionTimeInSeconds +
                " secondes";
        }
        public string searchKeyError(){
            return "Le champ \"Clé de recherche\" ne peut pas être vide.";
        }
        public string searchedSiteError(){
            return "Le champ \"Site à rechercher\" ne peut pas être vide.";
        }
        public string maxPageToSearchError(){
            return "Vous devez saisir un nombre entier compris entre 1 et 100.";
        }
        /// <summary>
        /// The four info texts explain the inputs of the search form, and their \n breaks keep each
        /// line short.
        /// </summary>
        public string infoSearchKey() {
            return "Le mot ou la phrase à rechercher dans " +
            "\nle moteur de recherche choisi.";
        }
        public string infoSiteToSearch() {
            return "Le site dont vous voulez connaître la position.";
        }
        public string infoMaxPageToSearch() {
            return "Avec le moteur de recherche choisi, le programme " +
            "\ncherchera votre site jusqu'à la page indiquée.";
        }
        /// <summary>
        /// The example of a localized engine is Google Italia, whose local language is Italian,
        /// whichever interface language this class supplies.
        /// </summary>
        public string infoWhereToSearch() {
            return "Indiquez le moteur de recherche à utiliser pour trouver " +
            "\nle site. Pour les moteurs \"localisés\" (comme Google Italia), " +
            "\nil est aussi possible de chercher seulement parmi les résultats " +
            "\ndans la langue \"locale\" (ici l'italien) avec l'option " +
            "\n\"Seulement dans la langue nationale\".";
        }
        /// <summary>
        /// The texts from here on serve graph creation: a button caption, the engine list caption,
        /// a sponsored-only option, and the message shown when no key phrase has been searched yet.
        /// </summary>
        public string btnCreateGraphText(){
            return "Créer le graphique";
        }
        public string lblSearchEngineText(){
            return "Moteur de recherche :";
        }
        public string chkboxSponsoredSiteText(){
            return "Seulement dans les sites sponsorisés";
        }
        public string lstboxKeyphraseError(){
            return "Aucune phrase clé n'a encore été recherchée.";
        }
    }
}
