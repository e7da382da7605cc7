using System;

using CMS.Helpers;
using CMS.DocumentEngine;
using CMS.DocumentEngine.Types.DalviroConsumer;

namespace CMS.DocumentEngine.Types.DalviroConsumer
{
	/// <summary>
	/// Represents a provider for retrieval of objects of type <see cref="Registration" />.
	/// </summary>
	public class RegistrationProvider
	{
		#region "Public methods"

		/// <summary>
		/// Returns a query for all the objects of type <see cref="Registration" />.
		/// </summary>
		public static DocumentQuery<Registration> GetRegistrations()
		{
			// Only the published version of currently published pages is returned; drafts never
			// appear.
			return DocumentHelper.GetDocuments<Registration>()
                                .PublishedVersion()
                                .Published();
		}


		/// <summary>
		/// Returns <see cref="Registration" /> with specified ID.
		/// </summary>
		/// <param name="nodeId">Node ID.</param>
		/// <param name="cultureName">Culture name.</param>
		/// <param name="siteName">Site name.</param>
		public static DocumentQuery<Registration> GetRegistration(int nodeId, string cultureName, string siteName)
		{
			// Nothing runs until the query is enumerated; a node with no published page in that
			// site and culture gives an empty result.
			return GetRegistrations()
				.OnSite(siteName)
				.Culture(cultureName)
				.WhereEquals("NodeID", nodeId);
		}


		/// <summary>
		/// Returns <see cref="Registration" /> with specified ID.
		/// </summary>
		/// <param name="nodeGuid">Node unique identifier.</param>
		/// <param name="cultureName">Culture name.</param>
		/// <param name="siteName">Site name.</param>
		public static DocumentQuery<Registration> GetRegistration(Guid nodeGuid, string cultureName, string siteName)
		{
			// The node GUID does not change when a page moves, unlike its alias path.
			return GetRegistrations()
				.OnSite(siteName)
				.Culture(cultureName)
				.WhereEquals("NodeGUID", nodeGuid);
		}


		/// <summary>
		/// Returns <see cref="Registration" /> with specified path.
		/// </summary>
		/// <param name="nodeAliasPath">Path of the Registration.</param>
		/// <param name="cultureName">Culture name.</param>
		/// <param name="siteName">Site name.</param>
		public static DocumentQuery<Registration> GetRegistration(string nodeAliasPath, string cultureName, string siteName)
		{
			// The result may hold zero or several pages, depending on how the path pattern
			// matches.
			return GetRegistrations()
				.OnSite(siteName)
				.Culture(cultureName)
				.Path(nodeAliasPath);
		}

		#endregion
	}
}
