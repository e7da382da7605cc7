using CMS.DataEngine;

using System;

using CMS.DocumentEngine.Types.DalviroConsumer;

namespace CMS.DocumentEngine.Types.DalviroConsumer
{
    /// <summary>
    /// Class providing <see cref="VerifyOTP" /> management.
    /// </summary>
    public class VerifyOTPProvider
    {
        #region "Public methods"

        /// <summary>
        /// Returns query for all <see cref="VerifyOTP" /> nodes of published document version.
        /// </summary>
        public static DocumentQuery<VerifyOTP> GetVerifyOTPs()
        {
            // Both filters apply: only the published version of each document, and only documents
            // currently in their published state. The query is not run until it is enumerated.
            return DocumentHelper.GetDocuments<VerifyOTP>()
                                 .PublishedVersion()
								 .Published();
        }


        /// <summary>
        /// Returns the <see cref="VerifyOTP" /> specified by its node ID.
        /// </summary>
        /// <param name="nodeId">Node ID of the document.</param>
        /// <param name="cultureName">Culture code of the document.</param>
        /// <param name="siteName">Code name of the site for the document.</param>
        public static DocumentQuery<VerifyOTP> GetVerifyOTP(int nodeId, string cultureName, string siteName)
        {
            // Site and culture narrow the match because the same node ID can have one document per
            // culture; a null or empty site or culture name depends on the library's own handling.
            return GetVerifyOTPs()
                        .OnSite(siteName)
                        .Culture(cultureName)
                        .WhereEquals("NodeID", nodeId);
        }


        /// <summary>
        /// Returns the <see cref="VerifyOTP" /> specified by its node GUID.
        /// </summary>
        /// <param name="nodeGuid">Node GUID of the document.</param>
        /// <param name="cultureName">Culture code of the document.</param>
        /// <param name="siteName">Code name of the site for the document.</param>
        public static DocumentQuery<VerifyOTP> GetVerifyOTP(Guid nodeGuid, string cultureName, string siteName)
        {
            // Same filters as the ID overload; a node GUID identifies the node, so culture still
            // picks which translation comes back.
            return GetVerifyOTPs()
                        .OnSite(siteName)
                        .Culture(cultureName)
                        .WhereEquals("NodeGUID", nodeGuid);
        }


        /// <summary>
        /// Returns the <see cref="VerifyOTP" /> specified by its node alias path.
        /// </summary>
        /// <param name="nodeAliasPath">Node alias path without application path.</param>
        /// <param name="cultureName">Culture code of the document.</param>
        /// <param name="siteName">Code name of the site for the document.</param>
        public static DocumentQuery<VerifyOTP> GetVerifyOTP(string nodeAliasPath, string cultureName, string siteName)
        {
            // The alias path must exclude the application path; with no wildcard the match is
            // exact, so a trailing segment mismatch returns no rows.
            return GetVerifyOTPs()
                        .OnSite(siteName)
                        .Culture(cultureName)
                        .Path(nodeAliasPath);
        }
        #endregion
    }
}
