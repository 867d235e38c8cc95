/*
 * Remembers the last chosen language, search engine and site between runs by writing them as
 * key=value lines to an ini file in the working directory and reading them back. Both load and
 * save signal failure by returning false instead of throwing, so a missing or unwritable file does
 * not stop the caller.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.IO;

namespace SiteSeeker
{
    internal class Preference
    {
        public string File { get { return "preference.ini"; } }
        public string LastLanguage { get; set; }
        public string LastSearchEngine { get; set; }
        public string LastSite { get; set; }

        public Preference() : this(null, null, null) { }
        public Preference(string Language, string SearchEngine, string Site)
        {
            this.LastLanguage = Language;
            this.LastSearchEngine = SearchEngine;
            this.LastSite = Site;
        }

        public bool load()
        {
            if (string.IsNullOrEmpty(this.File)) return false;
            try
            {
                StreamReader preferences = new StreamReader(this.File);
                string line;
                while ((line = preferences.ReadLine()) != null)
                {
                    // Keys are matched anywhere in the line and tested in this order, and every
                    // occurrence of the key is removed, so "site=a.com" gives LastSite "a.com";
                    // lines matching no key are ignored.
                    if (line.Contains("language="))
                        this.LastLanguage = line.Replace("language=", "");
                    else if (line.Contains("searchengine="))
                        this.LastSearchEngine = line.Replace("searchengine=", "");
                    else if (line.Contains("site="))
                        this.LastSite = line.Replace("site=", "");
                }
                preferences.Close();
                preferences = null;
                return true;
            }
            catch (Exception)
            {
                // A missing file ends up here too, leaving the current values unchanged.
                return false;
            }
        }
        public bool save()
        {
            if (string.IsNullOrEmpty(this.File)) return false;
            try
            {
                StreamWriter preferences = new StreamWriter(this.File);
                // A null value is written as nothing after the equals sign, so after a load it
                // comes back as an empty string.
                preferences.WriteLine("language="+this.LastLanguage);
                preferences.WriteLine("searchengine=" + this.LastSearchEngine);
                preferences.WriteLine("site=" + this.LastSite);
                preferences.Close();
                preferences = null;
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
