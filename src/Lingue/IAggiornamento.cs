/*
 * Declares one string-returning member per update outcome; two of them take either a pair of
 * versions or a path and file name.
 */
namespace SiteSeeker.Lingue
{
    public interface IAggiornamento
    {
        string programmaAggiornato(); 
        string programmaNonAggiornato(string VersioneProgramma, string VersioneAttuale); 
        string programmaScaricato(string Path, string FileName);
        string programmaNonScaricato();
        string impossibileVerificareAggiornamento();
    }
}
