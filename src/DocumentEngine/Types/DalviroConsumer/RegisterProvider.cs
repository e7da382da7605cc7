using System;

using CMS.Helpers;
using CMS.DocumentEngine;
using CMS.DocumentEngine.Types.DalviroConsumer;

namespace CMS.DocumentEngine.Types.DalviroConsumer
{
	/// <summary>
	/// Represents a provider for retrieval of objects of type <see cref="Register" />.
	/// </summary>
	public class RegisterProvider
	{
		#region "Public methods"

		/// <summary>
		/// Returns a query for all the objects of type <see cref="Register" />.
		/// </summary>
		public static DocumentQuery<Register> GetRegisters()
		{
			// Both filters apply, so only the published version of pages that are currently
			// published is returned; drafts and unpublished pages never appear.
			return DocumentHelper.GetDocuments<Register>()
                                .PublishedVersion()
                                .Published();
		}


		/// <summary>
		/// Returns <see cref="Register" /> with specified ID.
		/// </summary>
		/// <param name="nodeId">Node ID.</param>
		/// <param name="cultureName">Culture name.</param>
		/// <param name="siteName">Site name.</param>
		public static DocumentQuery<Register> GetRegister(int nodeId, string cultureName, string siteName)
		{
			// The query is only built here and runs when enumerated; a node ID with no published
			// page in that site and culture yields an empty result, not an error.
			return GetRegisters()
				.OnSite(siteName)
				.Culture(cultureName)
				.WhereEquals("NodeID", nodeId);
		}


		/// <summary>
		/// Returns <see cref="Register" /> with specified ID.
		/// </summary>
		/// <param name="nodeGuid">Node unique identifier.</param>
		/// <param name="cultureName">Culture name.</param>
		/// <param name="siteName">Site name.</param>
		public static DocumentQuery<Register> GetRegister(Guid nodeGuid, string cultureName, string siteName)
		{
			// Matches on the node GUID, which stays the same when the page is moved, unlike its
			// path.
			return GetRegisters()
				.OnSite(siteName)
				.Culture(cultureName)
				.WhereEquals("NodeGUID", nodeGuid);
		}


		/// <summary>
		/// Returns <see cref="Register" /> with specified path.
		/// </summary>
		/// <param name="nodeAliasPath">Path of the Register.</param>
		/// <param name="cultureName">Culture name.</param>
		/// <param name="siteName">Site name.</param>
		public static DocumentQuery<Register> GetRegister(string nodeAliasPath, string cultureName, string siteName)
		{
			// Path filtering follows the library's path rules, so the result may hold zero pages,
			// or more than one if the path covers several.
			return GetRegisters()
				.OnSite(siteName)
				.Culture(cultureName)
				.Path(nodeAliasPath);
		}

		#endregion
	}
}
