using CMS.DataEngine;

using System;

using CMS.DocumentEngine.Types.DalviroConsumer;

namespace CMS.DocumentEngine.Types.DalviroConsumer
{
    /// <summary>
    /// Class providing <see cref="Vertify" /> management.
    /// </summary>
    public class VertifyProvider
    {
        #region "Public methods"

        /// <summary>
        /// Returns query for all <see cref="Vertify" /> nodes of published document version.
        /// </summary>
        public static DocumentQuery<Vertify> GetVertifies()
        {
            // Limits results to published versions of published documents; drafts and unpublished
            // pages never appear. Nothing is queried until enumeration.
            return DocumentHelper.GetDocuments<Vertify>()
                                 .PublishedVersion()
								 .Published();
        }


        /// <summary>
        /// Returns the <see cref="Vertify" /> specified by its node ID.
        /// </summary>
        /// <param name="nodeId">Node ID of the document.</param>
        /// <param name="cultureName">Culture code of the document.</param>
        /// <param name="siteName">Code name of the site for the document.</param>
        public static DocumentQuery<Vertify> GetVertify(int nodeId, string cultureName, string siteName)
        {
            // Filters by site, then culture, then node ID, giving at most one document per culture
            // of that node.
            return GetVertifies()
                        .OnSite(siteName)
                        .Culture(cultureName)
                        .WhereEquals("NodeID", nodeId);
        }


        /// <summary>
        /// Returns the <see cref="Vertify" /> specified by its node GUID.
        /// </summary>
        /// <param name="nodeGuid">Node GUID of the document.</param>
        /// <param name="cultureName">Culture code of the document.</param>
        /// <param name="siteName">Code name of the site for the document.</param>
        public static DocumentQuery<Vertify> GetVertify(Guid nodeGuid, string cultureName, string siteName)
        {
            // Same filters as the ID lookup, keyed on the node GUID instead.
            return GetVertifies()
                        .OnSite(siteName)
                        .Culture(cultureName)
                        .WhereEquals("NodeGUID", nodeGuid);
        }


        /// <summary>
        /// Returns the <see cref="Vertify" /> specified by its node alias path.
        /// </summary>
        /// <param name="nodeAliasPath">Node alias path without application path.</param>
        /// <param name="cultureName">Culture code of the document.</param>
        /// <param name="siteName">Code name of the site for the document.</param>
        public static DocumentQuery<Vertify> GetVertify(string nodeAliasPath, string cultureName, string siteName)
        {
            // Exact alias-path match without the application path prefix; a path with that prefix
            // matches nothing.
            return GetVertifies()
                        .OnSite(siteName)
                        .Culture(cultureName)
                        .Path(nodeAliasPath);
        }
        #endregion
    }
}
