using System.Data;

using CMS;
using CMS.Base;
using CMS.DataEngine;
using CMS.Helpers;

namespace CMS.CustomTables.Types.Kentico
{
	/// <summary>
	/// Represents a content item of type CultureMapping.
	/// </summary>
	public class CultureMappingItem : CustomTableItem
	{
		/// <summary>
		/// The name of the data class.
		/// </summary>
		public const string CLASS_NAME = "Kentico.CultureMapping";


		/// <summary>
		/// The instance of the class that provides extended API for working with CultureMappingItem fields.
		/// </summary>
		private readonly CultureMappingItemFields mFields;


		/// <summary>
		/// Value of the 'FromValue' field.
		/// </summary>
		[DatabaseField]
		public string FromValue
		{
			get
			{
				// Reads as an empty string when unset. A lookup on an empty source value can match
				// rows that were saved without one.
				return ValidationHelper.GetString(GetValue("FromValue"), @"");
			}
			set
			{
				SetValue("FromValue", value);
			}
		}


		/// <summary>
		/// Value of the 'MapToValue' field.
		/// </summary>
		[DatabaseField]
		public string MapToValue
		{
			get
			{
				// An unset target reads as an empty string, not null. Check for empty before using
				// it as a culture code.
				return ValidationHelper.GetString(GetValue("MapToValue"), @"");
			}
			set
			{
				SetValue("MapToValue", value);
			}
		}


		/// <summary>
		/// Gets the fields.
		/// </summary>
		[RegisterProperty]
		public CultureMappingItemFields Fields => mFields;


		/// <summary>
		/// Initializes a new instance of the <see cref="CultureMappingItem" /> class.
		/// </summary>
		public CultureMappingItem() : base(CLASS_NAME)
		{
			// Fields wraps this same instance, so edits through either path change the same row.
			mFields = new CultureMappingItemFields(this);
		}


		/// <summary>
		/// Represents a content item of type CultureMapping.
		/// </summary>
		[RegisterAllProperties]
		public class CultureMappingItemFields : AbstractHierarchicalObject<CultureMappingItemFields>
		{
			/// <summary>
			/// Instance of the parent object.
			/// </summary>
			private readonly CultureMappingItem mInstance;


            /// <summary>
            /// Initializes a new instance of the <see cref="CultureMappingItemFields" /> class.
            /// </summary>
            /// <param name="instance">Instance of the parent object</param>
			public CultureMappingItemFields(CultureMappingItem instance)
			{
				mInstance = instance;
			}
			

			/// <summary>
			/// Value of the 'FromValue' field.
			/// </summary>
			public string FromValue
			{
				get
				{
					return mInstance.FromValue;
				}
				set
				{
					mInstance.FromValue = value;
				}
			}

			/// <summary>
			/// Value of the 'MapToValue' field.
			/// </summary>
			public string MapToValue
			{
				get
				{
					return mInstance.MapToValue;
				}
				set
				{
					mInstance.MapToValue = value;
				}
			}

		}
	}
}
