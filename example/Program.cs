/*
 * Runs one sample scan through a subclass that supplies the site URL, prints the scan reply and
 * each result property, then calls CheckIn and ShowCRMDiscoverySettings, printing the message of
 * any ApplicationException they throw.
 */
using System;

namespace JalmeNo
{
    class SiteScanner : ScanComBase
    {
        public string SiteURL;

        /// <summary>
        /// Result_SiteURL is read through this getter, so the URL set in Main is both passed into
        /// ScanToCRM and printed afterwards.
        /// </summary>
        protected override string getResult_SiteURL()
        {
            return SiteURL;
        }
    }

    class Program
    {
        static void Main(string[] args)
        {
            SiteScanner siteScanner = new SiteScanner();
            // The first command-line argument, if given, replaces the default site URL.
            siteScanner.SiteURL = args.Length > 0 ? args[0] : "http://localhost/sites/scans";
            ScanComBase scanner = siteScanner;
            Console.WriteLine("Scan: " + scanner.ScanToCRM("pdf", scanner.Result_SiteURL, "Documents", ""));
            Console.WriteLine("ItemID: " + scanner.Result_ItemID + ", SiteURL: " + scanner.Result_SiteURL + ", RootSiteURL: " + scanner.Result_RootSiteURL + ", ListID: " + scanner.Result_ListID);
            Console.WriteLine("FileCheckedOut: " + scanner.Result_FileCheckedOut + ", ServerRelatedDocURL: " + scanner.Result_ServerRelatedDocURL + ", FilesWasCreated: " + scanner.Result_FilesWasCreated + ", MultipleFiles: " + scanner.Result_MultipleFiles);
            // Each call has its own try block, so a CheckIn failure still lets the discovery call
            // run.
            try
            {
                scanner.CheckIn(scanner.Result_SiteURL, "/Documents/scan.pdf", false);
            }
            catch (ApplicationException e)
            {
                Console.WriteLine("CheckIn: " + e.Message);
            }
            try
            {
                scanner.ShowCRMDiscoverySettings();
            }
            catch (ApplicationException e)
            {
                Console.WriteLine("ShowCRMDiscoverySettings: " + e.Message);
            }
        }
    }
}
