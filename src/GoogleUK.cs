/*
 * Reuses the Google search logic unchanged, overriding only the displayed name and the search URL
 * root.
 */
namespace SiteSeeker
{
    class GoogleUK:Google
    {
        public override string Name
        {
            get { return "Google UK"; }
        }

        public override string SearchUrl
        {
            get { return "http://www.google.co.uk/search?"; }
        }
    }
}
