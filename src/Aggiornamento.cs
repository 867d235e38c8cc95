/*
 * Checks a remote text file for the newest published version of the program and, if it is newer
 * than Application.ProductVersion, offers to download it as a zip into the current working
 * directory. cercaAggiornamenti is the entry point. It calls isAggiornato, which fetches the
 * version text through GestioneHTTP and compares it using confrontoVersioni. The version comes
 * back through a ref string, and an empty string means the check failed and an error box was
 * already shown.
 */
using System;
using System.Windows.Forms;
using System.Net;
using System.IO;

namespace SiteSeeker
{
    class Aggiornamento
    {
        /// <summary>
        /// Static initializers run in declaration order, so this field must stay above UrlDownload,
        /// which is built from it. If it were placed after, it would still be null when UrlDownload
        /// is concatenated.
        /// </summary>
        private static string UrlSito = "http://www.sitoautore.example/";
        private static string UrlDownload = UrlSito + "download.php?f=";
        private static string FileUltimaVersione = "ultima_versione_site_seeker.txt";

        /// <summary>
        /// Verifica se esistono aggiornamenti. Se ci sono
        /// mostra un messanggio chiedendo se si desidera
        /// scaricare la nuova versione.
        /// </summary>
        public static void cercaAggiornamenti()
        {
            // It must be assigned before being passed by ref. It stays empty when the check fails,
            // which is how the branches below tell failure from success.
            string UltimaVersione = "";
            DialogResult Risposta;

            bool aggiornato = isAggiornato(ref UltimaVersione);

            if (aggiornato && UltimaVersione.CompareTo("") != 0)
            {
                MessageBox.Show("Non esistono versioni più aggiornate di quella in uso.",
                    "Programma aggiornato", MessageBoxButtons.OK,
                    MessageBoxIcon.Asterisk);
                return;
            }
            else
            {
                // Reached either when a newer version exists or when the check failed. An empty
                // version means isAggiornato already reported the error, so nothing more is shown.
                if (UltimaVersione.CompareTo("") != 0)
                {
                    Risposta = MessageBox.Show("E' stata trovata una versione del programma più recente di quella in uso.\r\n" +
                        "La versione usata è la " + Application.ProductVersion +
                        " mentre la più aggiornata è la " + UltimaVersione + ".\r\n\r\n" +
                        "Si desidera scaricare la nuova versione ?",
                        "Aggiornamento", MessageBoxButtons.YesNo,
                        MessageBoxIcon.Question);

                    if (Risposta == DialogResult.Yes)
                    {
                        // With product name "Site Seeker" and version "1.3", the name is
                        // "Site_Seeker_1.3.zip". The same name is used as the query value and as
                        // the local file path.
                        string NomeNuovaVersione = Application.ProductName.Replace(" ", "_") + "_" + UltimaVersione + ".zip";
                        // The version text comes from the network and ends up in a local path, so
                        // characters such as path separators are rejected before anything is
                        // written.
                        if (NomeNuovaVersione.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0)
                        {
                            MessageBox.Show("Non è stato possibile scaricare l'aggiornamento.\r\n" +
                                "La versione indicata non è valida: " + UltimaVersione,
                                "Errore", MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
                            return;
                        }
                        WebClient client = new WebClient();
                        try
                        {
                            // Because the target path is relative, the file lands in the current
                            // working directory, which the success message reports.
                            // EscapeDataString keeps characters like '&' or '#' from breaking the
                            // query string.
                            client.DownloadFile(UrlDownload + Uri.EscapeDataString(NomeNuovaVersione), NomeNuovaVersione);
                            MessageBox.Show("L'aggiornamento è stato scaricato con successo nella cartella " +
                                Directory.GetCurrentDirectory() + " ed il suo nome è " + NomeNuovaVersione + ".",
                                "Download aggiornamento riuscito", MessageBoxButtons.OK,
                                MessageBoxIcon.Asterisk);
                        }
                        catch (WebException e)
                        {
                            MessageBox.Show("Non è stato possibile scaricare l'aggiornamento.\r\n" + e.Message,
                                "Errore", MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Controlla se il programma deve essere aggiornato.
        /// </summary>
        /// <returns>True se aggiornato, false altrimenti.</returns>
        private static bool isAggiornato(ref string UltimaVersione)
        {
            // It defaults to true, so a caught exception yields true together with an empty
            // version, which the caller treats as nothing further to show.
            bool isAggiornato = true;
            try
            {
                // If the request yields null, Trim throws the NullReferenceException caught below.
                // Trim also strips a trailing newline from the file.
                UltimaVersione = GestioneHTTP.makeHttpRequest(UrlSito + FileUltimaVersione, null, null, "Anemolif").Trim();

                // A result of 0 or -1 means the remote version is not newer, so the program counts
                // as up to date.
                isAggiornato = confrontoVersioni(UltimaVersione, Application.ProductVersion) <= 0;
            }
            catch (NullReferenceException)
            {
                UltimaVersione = "";
                MessageBox.Show("Si è verificato un errore e quindi non è possibile\r\nverificare se ci sono aggiornamenti.\r\nRiprova più tardi.",
                        "Impossibile aggiornare il programma", MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
            } 
            catch (WebException e)
            {
                UltimaVersione = "";
                MessageBox.Show("C'è stato un problema e quindi il programma non può verificare se ci sono aggiornamenti.\r\n" + e.Message,
                        "Impossibile aggiornare il programma", MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
            }

            return isAggiornato;
        }

        /// <summary>
        /// Confronta due versioni e restituisce 1 se la versioneAggiornata
        /// è la più recente, -1 se la versioneAttuale è la più recente,
        /// 0 se le due versioni sono uguali. Una parte che manca alla
        /// versioneAggiornata vale 0.
        /// </summary>
        /// <param name="versioneAggiornata">versione più recente.</param>
        /// <param name="versioneAttuale">versione attuale.</param>
        /// <returns>  0 se le due versioni sono uguali.
        ///           -1 se la versioneAttuale è la più aggiornata.
        ///            1 se la versioneAggiornata è la più recente.   </returns>
        private static int confrontoVersioni(string versioneAggiornata, string versioneAttuale)
        {
            string[] aggiornata = versioneAggiornata.Split('.');
            string[] attuale = versioneAttuale.Split('.');
            int risultato = 0;

            for (int i = 0; i < attuale.Length; i++)
            {
                int parteAggiornata = i < aggiornata.Length ? int.Parse(aggiornata[i]) : 0;
                if (parteAggiornata > int.Parse(attuale[i]))
                {
                    risultato = 1;
                    break;
                }
                else if (parteAggiornata < int.Parse(attuale[i]))
                {
                    risultato = -1;
                    break;
                }
            }

            return risultato;
        }
    }
}
