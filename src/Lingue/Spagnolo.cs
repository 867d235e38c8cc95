/*
 * Supplies every Spanish text of the interface: labels, buttons, menus, help tips, the about-box
 * text, and result and error messages. Each is a method that returns a fixed or composed string.
 * Code holding a Lingua reads texts through these methods, so the member set must match the other
 * language classes. Parameterised messages must use their arguments with the same meaning.
 */
namespace SiteSeeker.Lingue
{
    /// <summary>
    /// The three interfaces after Lingua are already inherited through it, so naming them again
    /// changes nothing. Lingua also brings in ILinguaFormGrafico, which the class must satisfy.
    /// </summary>
    class Spagnolo : Lingua, ILinguaFormPrincipale, ILinguaFormAbout, IHelp
    {
        public string lblAutoreText(){
            return "Autor:";
        }
        public string lblVersioneText(){
            return "Versión:";
        }
        public string lblSitoText(){
            return "Sitio:";
        }
        public string lblLicenzaText(){
            return "Licencia:";
        }
        public string lblNoteText(){
            return "Notas:";
        }
        /// <summary>
        /// Each \n is a manual line break that sets the wrapping of the about-form note. The breaks
        /// must be moved whenever the wording changes.
        /// </summary>
        public string lblNoteValue()
        {
            return "Este programa fue concebido, diseñado y producido por " +
            "\nMario Bianchi.\nEsta aplicación es Freeware, lo que significa que es " +
            "\ndistribuible a todos pero siempre de forma gratuita. Vender " +
            "\neste programa es un delito penal. Si te ha gustado mi " +
            "\ntrabajo, podrías considerar la idea de una pequeña " +
            "\ndonación empleando Paypal.\n" +
            "Para haber más informaciónes,para dar sugerencias y para " +
            "\nindicar errores en el programa, escribís a mi email.\n" +
            "Gracias a Giulia Verdi por las traducciones de los textos.";
        }
        public string lblSearchKeyText(){
            return "Llave de búsqueda:";
        }
        public string lblSiteToSearchText(){
            return "Sitio de buscar ( ejemplo: www.sitoautore.example ):";
        }
        public string lblMaxPageToSearchText(){
            // The maximum of 100 mentioned here must agree with maxPageToSearchError.
            return "Volver a la página ( máximo 100 ):";
        }
        public string chkboxSponsorizzatiText(){
            // The \n splits the checkbox caption into two lines.
            return "Busca también en los enlaces esponsorizados\n" +
            "(la posición no es fija ):";
        }
        public string lblWhereToSearchText(){
            return "Dónde buscar:";
        }
        public string chkboxOnlyInMyLanguageText(){
            return "Sólo en el idioma nacional";
        }
        public string lblElaborazioneText(){
            return "Estado de elaboración:";
        }
        public string btnSearchText(){
            return "Búsqueda";
        }
        public string btnCancelText(){
            return "Cancelar";
        }
        public string btnResetText(){
            return "Reajustar";
        }
        public string menuFileText(){
            return "File";
        }
        public string menuEsciText(){
            return "Salir";
        }
        public string menuInformazioniSuText(){
            return "Acerca de...";
        }
        public string menuCercaAggiornamentiText(){
            return "Buscar actualizaciones";
        }
        public string connectionError(){
            return "Tu conexión no está disponible o el motor" +
                " de búsqueda que estás intentando de utilizar" +
                " ha bloqueado temporalmente tu ip.\nInténtelo más tarde";
        }
        /// <summary>
        /// The double is concatenated through its culture-sensitive ToString, so the decimal
        /// separator depends on the current culture.
        /// </summary>
        public string siteNotFoundError(double executionTimeInSeconds){
            return "Su sitio no se ha encontrado.\n\n" +
                "Tiempo de ejecución: " + executionTimeInSeconds + " segundo";
        }
        /// <summary>
        /// Sponsored positions are not fixed, so only the page and the position among sponsored
        /// links are reported, with no overall rank.
        /// </summary>
        public string siteFoundInSponsorsMessage(int page, int position, double executionTimeInSeconds){
            return "Tu sitio ha sido encontrado a la página " + page + " en" +
                " posición " + position + " en los enlaces" +
                " esponsorizados.\n\nTiempo de ejecución: " + executionTimeInSeconds +
                " segundo";
        }
        public string siteFoundMessage(int page, int position, double executionTimeInSeconds){
            // Computes the overall rank as ((page - 1) * MotoreDiRicerca.SITEPERPAGE) + position.
            // With ten sites per page, page 4 position 1 gives 3 * 10 + 1 = 31. A page value of 1
            // means the first page.
            return "Tu sitio ha sido encontrado a la página " + page + " en" +
                " posición " + position + ".\nTu sitio se encuentra, por lo" +
                " tanto, a la posición " + (((page - 1) * MotoreDiRicerca.SITEPERPAGE) + position) +
                ".\n\nTiempo de ejecución: " + executionTimeInSeconds +
                " segundo";
        }
        public string searchKeyError(){
            return "El campo \"Llave de búsqueda\" no puede ser dejado vacío.";
        }
        public string searchedSiteError(){
            return "El campo \"Sitio de buscar\" no puede ser dejado vacío.";
        }
        public string maxPageToSearchError(){
            return "Tienes que insertar un número entero incluido entre 1 y 100.";
        }
        public string infoSearchKey() {
            return "La palabra o frase que desea buscar en "+
            "\nel motor de búsqueda que será elegido.";
        }
        public string infoSiteToSearch() {
            return "El sitio del cual querrías conocer la posición.";
        }
        public string infoMaxPageToSearch() {
            return "Utilizando el motor de búsqueda seleccionado, " +
            "\nel programa hará la búsqueda hasta la página indicada.";
        }
        /// <summary>
        /// The \n characters wrap this help tip by hand across five lines.
        /// </summary>
        public string infoWhereToSearch() {
            return "Muestras el motor de búsqueda con el cuál quieres hacer " +
            "\nla búsqueda del sitio. Para los motores \"localizados\" " +
            "\n(como Google Italia), también existe la posibilidad de buscar " +
            "\nsólo entre los resultados en el idioma \"local\" (en este caso " +
            "\nes el italiano) con la opción \"Sólo en la lengua nacional\".";
        }
        /// <summary>
        /// This and the next three methods fall outside the three interfaces listed on the class.
        /// They complete the Lingua contract, such as the texts for the graph form.
        /// </summary>
        public string btnCreateGraphText(){
            return "Crear gráfico";
        }
        public string lblSearchEngineText(){
            return "Motor de búsqueda:";
        }
        public string chkboxSponsoredSiteText(){
            return "Sólo en los sitios patrocinados";
        }
        public string lstboxKeyphraseError(){
            return "Todavía no se ha buscado ninguna frase clave.";
        }
    }
}
