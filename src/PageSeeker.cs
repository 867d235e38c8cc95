/*
 * Scans a search engine's result pages for the first listing whose text matches the searched site,
 * splitting the pages among several instances that each run PageSearch on their own thread.
 * Instance i fetches page indices i, i+T, i+2T and so on, where T is the thread total passed in;
 * with T = 2 and a limit of 5, instance 0 reads indices 0, 2, 4 and instance 1 reads 1, 3. All
 * instances share the static result, which keeps the earliest page found, and the static page
 * counter that the form polls for its progress bar. Constructing an instance resets the shared
 * result, so all instances are built before any thread starts, and resetData runs between searches
 * to clear the counter.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Threading;

namespace SiteSeeker
{
    class PageSeeker
    {
        /// <summary>
        /// Written to both page and position when a fetch returns null; other threads then stop,
        /// because their loop condition fails for a page of -2.
        /// </summary>
        public const int CONNECTIONERROR = -2;
        /// <summary>
        /// Initial page and position; the loop and both lock checks treat it as no hit recorded
        /// yet.
        /// </summary>
        public const int SITENOTFOUND = -1;
        /// <summary>
        /// Passed as the user-agent argument of every page request.
        /// </summary>
        private const string USERAGENT = "Mozilla/5.0 (Windows; U; Windows NT 6.1; en-US) AppleWebKit/532.9 (KHTML, like Gecko) Chrome/5.0.307.1 Safari/532.9";
       
        /// <summary>
        /// Shared by every instance; the page is 1-based and the position is negative for a
        /// sponsored listing, so the form reads a single result for the whole search.
        /// </summary>
        private static PosizioneSito posizioneSito;
        /// <summary>
        /// Counts fetch attempts across all threads, failed ones included, and is changed only
        /// through Interlocked.
        /// </summary>
        private static int pagineAnalizzate = 0;
        /// <summary>
        /// Guards the check-and-write of the shared result in both scan loops.
        /// </summary>
        private static readonly object lockPosizione = new object();
        private string searchUrl,siteToSearch;
        private int threadNumber, maxPageToSearch;
        private string expressionToSearchInPage;

        public static PosizioneSito PosizioneSito
        {
            get { return posizioneSito; }
        }

        public static int PagineAnalizzate
        {
            get { return PageSeeker.pagineAnalizzate; }
        }

        public string SearchUrl
        {
            get { return searchUrl; }
            set { searchUrl = value; }
        }

        public string SiteToSearch
        {
            get { return siteToSearch; }
            set { siteToSearch = value; }
        }

        public int ThreadNumber
        {
            get { return threadNumber; }
            set
            {
                // Negative values become 0; the constructors write the field directly and skip
                // this clamp.
                if (value < 0) threadNumber = 0;
                else threadNumber = value;
            }
        }

        public int MaxPageToSearch
        {
            get { return maxPageToSearch; }
            set
            {
                // Values outside 1 to 100 become 100; the constructors bypass this setter as well.
                if (value < 1 || value > 100) maxPageToSearch = 100;
                else maxPageToSearch = value;
            }
        }

        public string ExpressionToSearchInPage
        {
            get { return expressionToSearchInPage; }
            set { expressionToSearchInPage = value; }
        }

        /// <summary>
        /// Builds an instance that starts at page index 0.
        /// </summary>
        public PageSeeker(string searchUrl, string siteToSearch, string expressionToSearchInPage, int maxPageToSearch)
            : this(searchUrl, siteToSearch, expressionToSearchInPage, 0, maxPageToSearch)
        {

        }

        public PageSeeker(PageSeeker page)
            : this(page.searchUrl, page.siteToSearch, page.expressionToSearchInPage, page.threadNumber, page.maxPageToSearch)
        {

        }

        public PageSeeker(string searchUrl, string siteToSearch, string expressionToSearchInPage, int threadNumber, int maxPageToSearch)
        {
            this.searchUrl = searchUrl;
            this.siteToSearch = siteToSearch;
            this.expressionToSearchInPage = expressionToSearchInPage;
            this.threadNumber = threadNumber;
            this.maxPageToSearch = maxPageToSearch;
            // Replaces the shared result, so any hit already recorded by a running thread is lost.
            posizioneSito =  new PosizioneSito(SITENOTFOUND, SITENOTFOUND);
        }

        /// <summary>
        /// Changes the shared result in place and zeroes the counter; the form's killSearch calls
        /// it before the next search.
        /// </summary>
        public static void resetData()
        {
            posizioneSito.Pagina = SITENOTFOUND;
            posizioneSito.Posizione = SITENOTFOUND;
            Interlocked.Exchange(ref pagineAnalizzate, 0);
        }

        public static bool isFound(string searchIn, string key)
        {
            // A null page or pattern counts as no match; otherwise the key is used as a
            // case-insensitive regular expression, such as the form's escaped site wrapped in .*
            // on both sides.
            if (key == null || searchIn == null) return false;
            return Regex.IsMatch(searchIn, key, RegexOptions.IgnoreCase);
        }

        public void PageSearch(object parametri)
        {
            int i = threadNumber, tagStartPos, tagEndPos;
            string searchIn, result, siteText;
            int posInSearchEngine;
            Match match;
            // The caller passes an array holding the thread total, the selected engine and the
            // sponsor flag, in that order.
            int threadTotali = int.Parse(((object[]) parametri)[0].ToString());
            MotoreDiRicerca motoreSelezionato = (MotoreDiRicerca)((object[])parametri)[1];
            bool cercaSponsor = bool.Parse(((object[])parametri)[2].ToString());
            // Stops at the page limit, or once a hit is recorded on a page no later than the next
            // one here; since each instance's pages only grow, a later page could never improve
            // the result.
            while (i < this.maxPageToSearch && (PosizioneSito.Pagina == SITENOTFOUND || i + 1 < PosizioneSito.Pagina))
            {
                // The page URL is the query URL, an ampersand, the engine's page parameter and its
                // value for index i; a null reply is taken as a connection failure.
                searchIn = GestioneHTTP.makeHttpRequest(searchUrl +'&'+ motoreSelezionato.PageParameter + motoreSelezionato.getIndexNextPage(i), null, null, USERAGENT);
                Interlocked.Increment(ref pagineAnalizzate);
                if (searchIn == null)
                {
                    PageSeeker.PosizioneSito.Pagina = CONNECTIONERROR;
                    PageSeeker.PosizioneSito.Posizione = CONNECTIONERROR;
                    return;
                }
                
                if (cercaSponsor)
                {
                    tagStartPos = searchIn.IndexOf(motoreSelezionato.ResultStartTag);
                    tagEndPos = searchIn.IndexOf(motoreSelezionato.ResultEndTag);
                    if (tagStartPos >= 0 && tagEndPos >= 0)
                    {
                        // Cuts the organic block from its start tag up to its end tag, so only the
                        // sponsored listings outside it are scanned.
                        result = searchIn.Remove(tagStartPos, tagEndPos - tagStartPos);
                        // Positions count listings from 1 within this page.
                        posInSearchEngine = 1;
                        while (true)
                        {
                            tagStartPos = result.IndexOf(motoreSelezionato.SponsorSiteStartTag);
                            // The end tag is searched from the start tag on, so an end tag earlier
                            // in the page is skipped.
                            match = new Regex(motoreSelezionato.SponsorSiteEndTag).Match(result, Math.Max(tagStartPos, 0));
                            tagEndPos = match.Index;
                            if (tagStartPos < 0 || !match.Success) break;
                            siteText = result.Substring(tagStartPos, tagEndPos - tagStartPos);
                            // Tags are stripped non-greedily before matching, so only the
                            // listing's visible text is tested.
                            if (isFound(Regex.Replace(siteText, @"<.*?>", ""), expressionToSearchInPage))
                            {
                                // The lock keeps another thread from writing between this check
                                // and the writes, so page and position come from one match.
                                lock (lockPosizione)
                                if (PageSeeker.PosizioneSito.Pagina == SITENOTFOUND || i + 1 < PageSeeker.PosizioneSito.Pagina)
                                {
                                    PageSeeker.PosizioneSito.Pagina = i + 1;
                                    // Negated to mark a sponsored hit; for example, the third
                                    // sponsored listing at index 2 gives page 3 and position -3.
                                    PageSeeker.PosizioneSito.Posizione = posInSearchEngine * -1;
                                    break;
                                }
                                else
                                {
                                    // An equal or earlier page is already recorded, so this thread
                                    // gives up: i at the limit fails the loop condition after this
                                    // page.
                                    i = maxPageToSearch;
                                    break;
                                }
                            }
                            // Continues past the matched end tag, so the next search finds the
                            // following listing's start tag.
                            result = result.Substring(tagEndPos + match.Length);
                            posInSearchEngine++;
                        }
                        result = null;
                        siteText = null;
                    }
                }

                // Skips the organic scan when the sponsor scan has just stored a hit on this page,
                // so the sponsored hit stands.
                if (PageSeeker.posizioneSito.Pagina != (i + 1))
                {
                    tagStartPos = searchIn.IndexOf(motoreSelezionato.ResultStartTag);
                    tagEndPos = searchIn.IndexOf(motoreSelezionato.ResultEndTag);
                    if (tagStartPos >= 0 && tagEndPos >= 0)
                    {
                        // Unlike the sponsor scan, keeps only the organic block between the two
                        // tags.
                        result = searchIn.Substring(tagStartPos, tagEndPos - tagStartPos);
                        posInSearchEngine = 1;
                        while (true)
                        {
                            tagStartPos = result.IndexOf(motoreSelezionato.SiteStartTag);
                            match = new Regex(motoreSelezionato.SiteEndTag).Match(result, Math.Max(tagStartPos, 0));
                            tagEndPos = match.Index;
                            // Also stops when the end match does not lie past the start tag, which
                            // would give an empty slice.
                            if (tagStartPos < 0 || !match.Success || tagEndPos - tagStartPos <= 0) break;
                            siteText = result.Substring(tagStartPos, tagEndPos - tagStartPos);
                            if (isFound(Regex.Replace(siteText, @"<.*?>", ""), expressionToSearchInPage))
                            {
                                lock (lockPosizione)
                                if (PageSeeker.PosizioneSito.Pagina == SITENOTFOUND || i + 1 < PageSeeker.PosizioneSito.Pagina)
                                {
                                    PageSeeker.PosizioneSito.Pagina = i + 1;
                                    // A positive position marks an organic hit.
                                    PageSeeker.PosizioneSito.Posizione = posInSearchEngine;
                                    break;
                                }
                                else
                                {
                                    i = maxPageToSearch;
                                    break;
                                }
                            }
                            result = result.Substring(tagEndPos + match.Length);
                            posInSearchEngine++;
                        }
                        result = null;
                        siteText = null;
                    }
                }
                // Moves to this instance's next page, skipping the pages read by the other
                // threads.
                i += threadTotali;
                searchIn = null;
            }
        }
       
    }
}
