using System;

using CMS.Helpers;
using CMS.DocumentEngine;
using CMS.DocumentEngine.Types.DalviroConsumer;

namespace CMS.DocumentEngine.Types.DalviroConsumer
{
	/// <summary>
	/// Represents a provider for retrieval of objects of type <see cref="TermAndCondition" />.
	/// </summary>
	public class TermAndConditionProvider
	{
		#region "Public methods"

		/// <summary>
		/// Returns a query for all the objects of type <see cref="TermAndCondition" />.
		/// </summary>
		public static DocumentQuery<TermAndCondition> GetTermAndConditions()
		{
			// Only published versions of currently published pages are returned, so unpublished
			// terms never show.
			return DocumentHelper.GetDocuments<TermAndCondition>()
                                .PublishedVersion()
                                .Published();
		}


		/// <summary>
		/// Returns <see cref="TermAndCondition" /> with specified ID.
		/// </summary>
		/// <param name="nodeId">Node ID.</param>
		/// <param name="cultureName">Culture name.</param>
		/// <param name="siteName">Site name.</param>
		public static DocumentQuery<TermAndCondition> GetTermAndCondition(int nodeId, string cultureName, string siteName)
		{
			// Built lazily; with no published match in that site and culture the result is empty
			// rather than an error.
			return GetTermAndConditions()
				.OnSite(siteName)
				.Culture(cultureName)
				.WhereEquals("NodeID", nodeId);
		}


		/// <summary>
		/// Returns <see cref="TermAndCondition" /> with specified ID.
		/// </summary>
		/// <param name="nodeGuid">Node unique identifier.</param>
		/// <param name="cultureName">Culture name.</param>
		/// <param name="siteName">Site name.</param>
		public static DocumentQuery<TermAndCondition> GetTermAndCondition(Guid nodeGuid, string cultureName, string siteName)
		{
			// The node GUID stays fixed when the page is moved or renamed.
			return GetTermAndConditions()
				.OnSite(siteName)
				.Culture(cultureName)
				.WhereEquals("NodeGUID", nodeGuid);
		}


		/// <summary>
		/// Returns <see cref="TermAndCondition" /> with specified path.
		/// </summary>
		/// <param name="nodeAliasPath">Path of the TermAndCondition.</param>
		/// <param name="cultureName">Culture name.</param>
		/// <param name="siteName">Site name.</param>
		public static DocumentQuery<TermAndCondition> GetTermAndCondition(string nodeAliasPath, string cultureName, string siteName)
		{
			// A path pattern can match zero or several pages, so callers should not assume exactly
			// one.
			return GetTermAndConditions()
				.OnSite(siteName)
				.Culture(cultureName)
				.Path(nodeAliasPath);
		}

		#endregion
	}
}
