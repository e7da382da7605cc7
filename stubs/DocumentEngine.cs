// Stand-in for the host CMS (Kentico Xperience 13): pages kept in memory in one content tree, which the
// host's part (tests, example) fills with TreeNode.Insert, and queries over it. There is no database, no
// workflow and no versioning: each page has one version.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

using CMS.DataEngine;

namespace CMS.DocumentEngine
{
    /// <summary>A page of the content tree. Its site, culture, alias path and published state are columns.</summary>
    public class TreeNode : ColumnContainer
    {
        /// <summary>Creates a page of the given page type that is not yet in the content tree.</summary>
        public TreeNode(string className)
        {
        }


        /// <summary>
        /// Puts the page into the content tree at the given alias path, on the given site and in the given culture,
        /// and gives it a new NodeID and NodeGUID.
        /// </summary>
        public void Insert(string siteName, string cultureName, string nodeAliasPath, bool published)
        {
            SetValue("NodeID", DocumentHelper.ContentTree.Count + 1);
            SetValue("NodeGUID", Guid.NewGuid());
            SetValue("NodeSiteName", siteName);
            SetValue("DocumentCulture", cultureName);
            SetValue("NodeAliasPath", nodeAliasPath);
            SetValue("DocumentIsPublished", published);
            DocumentHelper.ContentTree.Add(this);
        }
    }


    /// <summary>Entry point of page queries.</summary>
    public static class DocumentHelper
    {
        internal static readonly List<TreeNode> ContentTree = new List<TreeNode>();


        /// <summary>Gives a query for the pages of the page type <typeparamref name="TDocument"/>.</summary>
        public static DocumentQuery<TDocument> GetDocuments<TDocument>() where TDocument : TreeNode
        {
            return new DocumentQuery<TDocument>();
        }
    }


    /// <summary>
    /// A query for pages of one page type. Each method adds a condition and gives the same query back;
    /// the content tree is read only when the query is enumerated.
    /// </summary>
    public class DocumentQuery<TDocument> : IEnumerable<TDocument> where TDocument : TreeNode
    {
        private readonly List<Func<TreeNode, bool>> mConditions = new List<Func<TreeNode, bool>>();


        /// <summary>Takes the published version of each page; the content tree keeps one version of each.</summary>
        public DocumentQuery<TDocument> PublishedVersion()
        {
            return this;
        }


        /// <summary>Leaves out the pages that are not published.</summary>
        public DocumentQuery<TDocument> Published()
        {
            return WhereEquals("DocumentIsPublished", true);
        }


        /// <summary>Keeps the pages of the given site; a null or empty name adds no condition.</summary>
        public DocumentQuery<TDocument> OnSite(string siteName)
        {
            return String.IsNullOrEmpty(siteName) ? this : WhereEquals("NodeSiteName", siteName);
        }


        /// <summary>Keeps the pages in the given culture; a null or empty name adds no condition.</summary>
        public DocumentQuery<TDocument> Culture(string cultureName)
        {
            return String.IsNullOrEmpty(cultureName) ? this : WhereEquals("DocumentCulture", cultureName);
        }


        /// <summary>Keeps the pages whose column equals the value.</summary>
        public DocumentQuery<TDocument> WhereEquals(string columnName, object value)
        {
            mConditions.Add(node => Equals(node.GetValue(columnName), value));
            return this;
        }


        /// <summary>
        /// Keeps the page at the alias path; a path ending in "/%" keeps the pages below it instead.
        /// </summary>
        public DocumentQuery<TDocument> Path(string nodeAliasPath)
        {
            if (nodeAliasPath.EndsWith("/%", StringComparison.Ordinal))
            {
                var prefix = nodeAliasPath.Substring(0, nodeAliasPath.Length - 1);
                mConditions.Add(node => node.GetValue("NodeAliasPath") is string path && path.StartsWith(prefix, StringComparison.Ordinal));
                return this;
            }
            return WhereEquals("NodeAliasPath", nodeAliasPath);
        }


        public IEnumerator<TDocument> GetEnumerator()
        {
            return DocumentHelper.ContentTree.OfType<TDocument>()
                                 .Where(page => mConditions.All(condition => condition(page)))
                                 .ToList()
                                 .GetEnumerator();
        }


        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
