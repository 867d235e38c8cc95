/*
 * Keeps one shared registry of every search engine, built on first use of the class. The Hashtable
 * base maps each engine's Name to its object, and a private list holds the same engines in
 * registration order. getLista hands out a copy of that list, sorted by Name on request, so
 * callers can reorder it without affecting the registry.
 */
using System.Collections;
using System.Collections.Generic;

namespace SiteSeeker
{
    /// <summary>
    /// Elenco dei motori di ricerca disponibili, indicizzati per nome.
    /// </summary>
    class MotoriDiRicerca : Hashtable
    {
        private static readonly MotoriDiRicerca motori = new MotoriDiRicerca();
        private readonly List<MotoreDiRicerca> lista = new List<MotoreDiRicerca>();

        public static MotoriDiRicerca Motori
        {
            get { return motori; }
        }

        private MotoriDiRicerca()
        {
            MotoreDiRicerca[] tutti = {
                new Bing(), new BingItalia(),
                new Google(), new GoogleItalia(), new GoogleUK(), new GoogleFrancia(), new GoogleGermania(),
                new GoogleSpagna(), new GoogleArgentina(), new GoogleBrasile(), new GoogleCanada(),
                new Yahoo(), new YahooItalia(), new YahooUK(), new YahooFrancia(), new YahooGermania(),
                new YahooSpagna(), new YahooArgentina(), new YahooBrasile(), new YahooCanada(),
                new Ask(), new AskItalia() };
            foreach (MotoreDiRicerca motore in tutti)
            {
                // Hashtable.Add throws on a repeated key, so two engines with the same Name would
                // make building the registry fail.
                Add(motore.Name, motore);
                lista.Add(motore);
            }
        }

        /// <summary>
        /// Restituisce i motori nell'ordine di registrazione, oppure ordinati per nome.
        /// </summary>
        public static List<MotoreDiRicerca> getLista(bool ordinata)
        {
            List<MotoreDiRicerca> risultato = new List<MotoreDiRicerca>(motori.lista);
            if (ordinata)
                risultato.Sort((a, b) => string.Compare(a.Name, b.Name));
            return risultato;
        }
    }
}
