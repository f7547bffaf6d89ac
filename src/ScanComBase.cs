/*
 * Sets up a base for scanning operations in which every public member is an overridable default.
 * The scan entry points return the text "Not implemented", while CheckIn and
 * ShowCRMDiscoverySettings throw ApplicationException. Each Result_ property reads through a
 * protected virtual getter that returns an empty string. A subclass overrides a scan method to do
 * the work and the matching getters to expose its outcome, which callers can read after the scan
 * call.
 */
using System;
using System.Collections.Specialized;
using System.Collections.Generic;

namespace JalmeNo
{
    public class ScanComBase
    {
        /// <summary>
        /// Each Result_ property is read-only and calls its getter on every read, so its value is
        /// whatever the overriding class returns at that moment, or "" with no override.
        /// </summary>
        public string Result_ItemID { get { return getResult_ItemID(); } }
        public string Result_SiteURL { get { return getResult_SiteURL(); } }
        public string Result_RootSiteURL { get { return getResult_RootSiteURL(); } }
        public string Result_ListID { get { return getResult_ListID(); } }
        public string Result_FileCheckedOut { get { return getResult_FileCheckedOut(); } }
        public string Result_ServerRelatedDocURL { get { return getResult_ServerRelatedDocURL(); } }
        public string Result_FilesWasCreated { get { return getResult_FilesWasCreated(); } }
        public string Result_MultipleFiles { get { return getResult_MultipleFiles(); } }
        

        /// <summary>
        /// Returns a status string instead of throwing, so a caller on the base type gets "Not
        /// implemented" back as an ordinary result.
        /// </summary>
        public virtual string ScanToCRMAnnotation(string type, string serverURL1, string serverURL2, string orgName, string entity, string entityID)
        {
            return "Not implemented";
        }

        public virtual string ScanToCRM(string type, string siteURL, string folderURL, string crmEntityURL)
        {
            return "Not implemented";
        }

        public virtual string ScanToCRM2016(string type, string serverURL1, string serverURL2, string orgName, string entity, string entityID, string crmEntityURL)
        {
            return "Not implemented";
        }

        public virtual string ScanToFiles(
         string callerID,
         string scanType,
         string filePath,
         string filePrefix,
         string resultType,
         string resultFormat,
         NameValueCollection additionalData)
        {
            return "Not implemented";
        }

        public virtual string ScanToSharePointExtended(
            string type,
            string siteURL,
            string folderURL,
            string listId,
            string fileName,
            Dictionary<string, string> properties)
        {
            return "Not implemented";
        }

        /// <summary>
        /// Unlike the scan methods, this default throws ApplicationException, so callers must catch
        /// it rather than test a return value.
        /// </summary>
        public virtual bool CheckIn(string siteURL, string serverRelatedDocURL, bool useFormsAuth)
        {
            throw new ApplicationException("ChecKIn is not implemented");
        }

        /// <summary>
        /// Returns an empty string rather than null, so the Result_ properties yield null only if
        /// an override does.
        /// </summary>
        protected virtual string getResult_ItemID()
        {
            return "";
        }

        protected virtual string getResult_SiteURL()
        {
            return "";
        }

        protected virtual string getResult_RootSiteURL()
        {
            return "";
        }

        protected virtual string getResult_ListID()
        {
            return "";
        }

        protected virtual string getResult_FileCheckedOut()
        {
            return "";
        }

        protected virtual string getResult_ServerRelatedDocURL()
        {
            return "";
        }

        protected virtual string getResult_FilesWasCreated()
        {
            return "";
        }

        protected virtual string getResult_MultipleFiles()
        {
            return "";
        }

        /// <summary>
        /// Throws ApplicationException when not overridden, as CheckIn does.
        /// </summary>
        public virtual void ShowCRMDiscoverySettings()
        {
            throw new ApplicationException("ShowCRMDiscoverySettings is not implemented");
        }

    }
}
