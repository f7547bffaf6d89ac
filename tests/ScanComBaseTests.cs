/*
 * Tests pin the defaults of ScanComBase: result properties return empty strings, scan methods
 * return "Not implemented", and CheckIn and ShowCRMDiscoverySettings throw ApplicationException. A
 * private subclass overrides one scan method and one result getter to show that an override
 * replaces the default.
 */
using System;
using System.Collections.Generic;
using Xunit;

namespace JalmeNo
{
    public class ScanComBaseTests
    {
        /// <summary>
        /// Overrides only ScanToSharePointExtended and getResult_ItemID, so every other member
        /// keeps the base behaviour.
        /// </summary>
        private class SharePointScanner : ScanComBase
        {
            public override string ScanToSharePointExtended(string type, string siteURL, string folderURL, string listId, string fileName, Dictionary<string, string> properties)
            {
                return "Scanned " + fileName;
            }

            protected override string getResult_ItemID()
            {
                return "42";
            }
        }

        [Fact]
        public void ResultPropertiesReadTheGetters()
        {
            ScanComBase scanner = new ScanComBase();
            Assert.Equal("", scanner.Result_ItemID);
            Assert.Equal("", scanner.Result_SiteURL);
            Assert.Equal("", scanner.Result_RootSiteURL);
            Assert.Equal("", scanner.Result_ListID);
            Assert.Equal("", scanner.Result_FileCheckedOut);
            Assert.Equal("", scanner.Result_ServerRelatedDocURL);
            Assert.Equal("", scanner.Result_FilesWasCreated);
            Assert.Equal("", scanner.Result_MultipleFiles);
            // "42" can only come from the overridden getResult_ItemID, which shows Result_ItemID
            // reads its getter.
            Assert.Equal("42", new SharePointScanner().Result_ItemID);
        }

        [Fact]
        public void ScansAnswerNotImplementedUnlessOverridden()
        {
            ScanComBase scanner = new ScanComBase();
            Assert.Equal("Not implemented", scanner.ScanToCRMAnnotation("pdf", "a", "b", "org", "account", "1"));
            Assert.Equal("Not implemented", scanner.ScanToCRM("pdf", "site", "folder", "entity"));
            Assert.Equal("Not implemented", scanner.ScanToCRM2016("pdf", "a", "b", "org", "account", "1", "entity"));
            // A null final argument still gets the plain "Not implemented" reply rather than an
            // exception.
            Assert.Equal("Not implemented", scanner.ScanToFiles("caller", "pdf", "/tmp", "scan", "path", "pdf", null));
            Assert.Equal("Not implemented", scanner.ScanToSharePointExtended("pdf", "site", "folder", "list", "doc.pdf", null));
            // The same call through a base-typed reference reaches the override, so the reply
            // becomes "Scanned " plus the file name, here "Scanned doc.pdf".
            ScanComBase derived = new SharePointScanner();
            Assert.Equal("Scanned doc.pdf", derived.ScanToSharePointExtended("pdf", "site", "folder", "list", "doc.pdf", null));
        }

        [Fact]
        public void CheckInThrows()
        {
            // Passes only when an ApplicationException is thrown.
            Assert.Throws<ApplicationException>(() => new ScanComBase().CheckIn("site", "/doc.pdf", false));
        }

        [Fact]
        public void ShowCRMDiscoverySettingsThrows()
        {
            Assert.Throws<ApplicationException>(() => new ScanComBase().ShowCRMDiscoverySettings());
        }
    }
}
