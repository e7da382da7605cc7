using System;

using CMS.Helpers;
using CMS.DocumentEngine;
using CMS.DocumentEngine.Types.DalviroConsumer;

namespace CMS.DocumentEngine.Types.DalviroConsumer
{
	/// <summary>
	/// Represents a provider for retrieval of objects of type <see cref="RegisterSuccess" />.
	/// </summary>
	public class RegisterSuccessProvider
	{
		#region "Public methods"

		/// <summary>
		/// Returns a query for all the objects of type <see cref="RegisterSuccess" />.
		/// </summary>
		public static DocumentQuery<RegisterSuccess> GetRegisterSuccesses()
		{
			// Only the published version of currently published pages is returned; drafts are left
			// out.
			return DocumentHelper.GetDocuments<RegisterSuccess>()
                                .PublishedVersion()
                                .Published();
		}


		/// <summary>
		/// Returns <see cref="RegisterSuccess" /> with specified ID.
		/// </summary>
		/// <param name="nodeId">Node ID.</param>
		/// <param name="cultureName">Culture name.</param>
		/// <param name="siteName">Site name.</param>
		public static DocumentQuery<RegisterSuccess> GetRegisterSuccess(int nodeId, string cultureName, string siteName)
		{
			// Built lazily; no published match in that site and culture gives an empty result, not
			// an error.
			return GetRegisterSuccesses()
				.OnSite(siteName)
				.Culture(cultureName)
				.WhereEquals("NodeID", nodeId);
		}


		/// <summary>
		/// Returns <see cref="RegisterSuccess" /> with specified ID.
		/// </summary>
		/// <param name="nodeGuid">Node unique identifier.</param>
		/// <param name="cultureName">Culture name.</param>
		/// <param name="siteName">Site name.</param>
		public static DocumentQuery<RegisterSuccess> GetRegisterSuccess(Guid nodeGuid, string cultureName, string siteName)
		{
			// The node GUID stays fixed when a page is moved, so this lookup survives path
			// changes.
			return GetRegisterSuccesses()
				.OnSite(siteName)
				.Culture(cultureName)
				.WhereEquals("NodeGUID", nodeGuid);
		}


		/// <summary>
		/// Returns <see cref="RegisterSuccess" /> with specified path.
		/// </summary>
		/// <param name="nodeAliasPath">Path of the RegisterSuccess.</param>
		/// <param name="cultureName">Culture name.</param>
		/// <param name="siteName">Site name.</param>
		public static DocumentQuery<RegisterSuccess> GetRegisterSuccess(string nodeAliasPath, string cultureName, string siteName)
		{
			// Depending on the path pattern, the result may hold zero, one or several pages.
			return GetRegisterSuccesses()
				.OnSite(siteName)
				.Culture(cultureName)
				.Path(nodeAliasPath);
		}

		#endregion
	}
}
