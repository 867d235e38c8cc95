/*
 * Keeps a history of searches in an XML file in the working directory. write creates the file with
 * a descriptive comment and an empty searches root the first time, then reloads it, appends one
 * search element built from a RisultatoRicerca and saves the whole document again. load parses the
 * same file and returns null when it is missing or malformed.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml.Linq;
using System.Xml;
using System.IO;

namespace SiteSeeker
{
    internal class XmlLogger
    {
        public static string FilePath { get { return "log.xml"; } }

        public XmlLogger()
        {
        }

        public static bool exist()
        {
            return File.Exists(FilePath);
        }
        public static XDocument load()
        {
            if (!exist()) return null;
            XDocument log = null;
            try
            {
                log = XDocument.Load(FilePath);
            }
            catch (Exception)
            {
                log = null;
            }
            return log;
        }
        public static bool write(RisultatoRicerca risultato)
        {
            // Only on the first run does the new file get an XML declaration, an explanatory
            // comment and the root element.
            if (!exist())
            {
                XmlTextWriter writer = new XmlTextWriter(FilePath, System.Text.Encoding.UTF8);
                writer.Formatting = Formatting.Indented;
                writer.WriteProcessingInstruction("xml", "version='1.0' encoding='UTF-8'");
                writer.WriteComment(@"
This file consists of a set of tags <search> that indicates a search 
made by user and that has the following structure: 
insponsors - [Boolean] If the search was made in the sponsors too 
innationallanguage - [Boolean] If the search was made only in the search engine's national language 
date - [Date] The date in which was made the search 
<engine> - [String] The search engine used 
<key> - [String] The searched keyphrase 
<site> - [String] The site searched 
<maxpagetosearch> - [Integer] The number of pages in which the user wants to search 
<founded> - [Enumeration: True | False | Connection error | In sponsor] Search result 
<position> - [Integer] The position in wich the site was founded counting from the first result
<page> - [Integer] The page in which the site was founded 
<positioninpage> - [Integer] The position in the page in which the site was founded 
");
                writer.WriteStartElement("searches");
                // Closing the writer ends the open searches element, leaving an empty root for the
                // load below to find.
                writer.Close();
            }

            XmlDocument xmlDoc = null;
            try
            {
                xmlDoc = new XmlDocument();
                // With no resolver the document loads without fetching any external resources it
                // references.
                xmlDoc.XmlResolver = null;
                xmlDoc.Load(FilePath);
            }
            catch (Exception)
            {
                xmlDoc = null;
            }
            if (xmlDoc == null)
            {
                // A file that exists but cannot be parsed makes write give up without changing it.
                return false;
            }

            XmlNode root = xmlDoc.DocumentElement;
            XmlElement search = xmlDoc.CreateElement("search");
            // Booleans are stored as their .NET text, "True" or "False".
            search.SetAttribute("insponsors", risultato.FoundInSponsor.ToString());
            search.SetAttribute("innationallanguage", risultato.OnlyInNationalLanguage.ToString());
            // Date is always written as day/month/year, whatever the culture, as FormGrafico reads it.
            search.SetAttribute("date", DateTime.Today.ToString("dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture));
            XmlElement property = xmlDoc.CreateElement("engine");
            property.AppendChild(xmlDoc.CreateTextNode(risultato.SearchEngine));
            search.AppendChild(property);
            property = xmlDoc.CreateElement("key");
            property.AppendChild(xmlDoc.CreateTextNode(risultato.SearchKey));
            search.AppendChild(property);
            property = xmlDoc.CreateElement("site");
            property.AppendChild(xmlDoc.CreateTextNode(risultato.Site));
            search.AppendChild(property);
            property = xmlDoc.CreateElement("maxpagetosearch");
            property.AppendChild(xmlDoc.CreateTextNode(risultato.MaxPageToSearch.ToString()));
            search.AppendChild(property);
            property = xmlDoc.CreateElement("founded");
            // A page above zero with a positive in-page position is "True"; a page above zero
            // otherwise is "In sponsor"; a page equal to PageSeeker.CONNECTIONERROR is "Connection
            // error"; anything else is "False".
            if (risultato.FoundAtPage > 0)
            {
                if(risultato.FoundAtPositionInPage > 0)
                    property.AppendChild(xmlDoc.CreateTextNode("True"));
                else
                    property.AppendChild(xmlDoc.CreateTextNode("In sponsor"));
            }
            else
                if(risultato.FoundAtPage == PageSeeker.CONNECTIONERROR)
                    property.AppendChild(xmlDoc.CreateTextNode("Connection error"));
                else
                    property.AppendChild(xmlDoc.CreateTextNode("False"));
            search.AppendChild(property);
            // The overall position is written only when the in-page position is zero or more; for
            // FoundAtPage 2 and FoundAtPositionInPage -3 the result is "In sponsor", no position
            // element appears, page is 2 and positioninpage is 3.
            if (risultato.FoundAtPositionInPage >= 0)
            {
                property = xmlDoc.CreateElement("position");
                property.AppendChild(xmlDoc.CreateTextNode(risultato.FoundAtPosition.ToString()));
                search.AppendChild(property);
            }
            property = xmlDoc.CreateElement("page");
            // Connection errors and misses both record page 0.
            if(risultato.FoundAtPage > 0)
                property.AppendChild(xmlDoc.CreateTextNode(risultato.FoundAtPage.ToString()));
            else
                property.AppendChild(xmlDoc.CreateTextNode("0"));
            search.AppendChild(property);
            property = xmlDoc.CreateElement("positioninpage");
            // The absolute value turns a negative in-page position, which write reports as a
            // sponsor hit, into a positive number.
            if (risultato.FoundAtPage > 0)
                property.AppendChild(xmlDoc.CreateTextNode((Math.Abs(risultato.FoundAtPositionInPage)).ToString()));
            else
                property.AppendChild(xmlDoc.CreateTextNode("0"));
            search.AppendChild(property);
            root.AppendChild(search);
            // The whole document is rewritten, so the file grows by one search element per call.
            xmlDoc.Save(FilePath);
            return true;
        }
    }
}
