/*
 * Points the inherited Google search logic at the Spanish domain and reports that a localization
 * exists.
 */
namespace SiteSeeker
{
    class GoogleSpagna:Google
    {
        public override string Name
        {
            get { return "Google España"; }
        }

        public override string SearchUrl
        {
            get { return "http://www.google.es/search?"; }
        }

        public override bool ExistLocalization
        {
            get { return true; }
        }

        /// <summary>
        /// The form appends this as a second URL parameter only when the language checkbox is
        /// ticked.
        /// </summary>
        public override string OnlyInMyLanguageParameter
        {
            get { return "lr=lang_es"; }
        }
    }
}
