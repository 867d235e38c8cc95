/*
 * Declares parameterless members returning text for a graph form's controls and one list error.
 */
namespace SiteSeeker.Lingue
{
    public interface ILinguaFormGrafico
    {
        string btnCreateGraphText();
        string lblSearchEngineText();
        string chkboxSponsoredSiteText();
        string lstboxKeyphraseError();
    }
}
