using System.Data;

using CMS;
using CMS.Base;
using CMS.DataEngine;
using CMS.Helpers;

namespace CMS.CustomTables.Types.DalviroConsumer
{
	/// <summary>
	/// Represents a content item of type TypeOfDocumentSubmission.
	/// </summary>
	public class TypeOfDocumentSubmissionItem : CustomTableItem
	{
		/// <summary>
		/// The name of the data class.
		/// </summary>
		public const string CLASS_NAME = "DalviroConsumer.TypeOfDocumentSubmission";


		/// <summary>
		/// The instance of the class that provides extended API for working with TypeOfDocumentSubmissionItem fields.
		/// </summary>
		private readonly TypeOfDocumentSubmissionItemFields mFields;


		/// <summary>
		/// Value of the 'Name' field.
		/// </summary>
		[DatabaseField]
		public string Name
		{
			get
			{
				// A missing or null value reads as an empty string, never null, so an unset name
				// and an empty name look the same.
				return ValidationHelper.GetString(GetValue("Name"), @"");
			}
			set
			{
				SetValue("Name", value);
			}
		}


		/// <summary>
		/// Value of the 'Value' field.
		/// </summary>
		[DatabaseField]
		public string Value
		{
			get
			{
				return ValidationHelper.GetString(GetValue("Value"), @"");
			}
			set
			{
				SetValue("Value", value);
			}
		}


		/// <summary>
		/// Value of the 'MenuUploadDocumentId' field.
		/// </summary>
		[DatabaseField]
		public int MenuUploadDocumentId
		{
			get
			{
				// Reads as 0 when nothing is stored, so 0 cannot be told apart from an unset link.
				return ValidationHelper.GetInteger(GetValue("MenuUploadDocumentId"), 0);
			}
			set
			{
				SetValue("MenuUploadDocumentId", value);
			}
		}


		/// <summary>
		/// Value of the 'DefaultFlag' field.
		/// </summary>
		[DatabaseField]
		public bool DefaultFlag
		{
			get
			{
				// An unset flag reads as false, the same as a stored false.
				return ValidationHelper.GetBoolean(GetValue("DefaultFlag"), false);
			}
			set
			{
				SetValue("DefaultFlag", value);
			}
		}


		/// <summary>
		/// Value of the 'ActiveFlag' field.
		/// </summary>
		[DatabaseField]
		public bool ActiveFlag
		{
			get
			{
				// A row with no stored value reads as inactive, because the fallback is false.
				return ValidationHelper.GetBoolean(GetValue("ActiveFlag"), false);
			}
			set
			{
				SetValue("ActiveFlag", value);
			}
		}


		/// <summary>
		/// Gets the fields.
		/// </summary>
		[RegisterProperty]
		public TypeOfDocumentSubmissionItemFields Fields => mFields;


		/// <summary>
		/// Initializes a new instance of the <see cref="TypeOfDocumentSubmissionItem" /> class.
		/// </summary>
		public TypeOfDocumentSubmissionItem() : base(CLASS_NAME)
		{
			// The wrapper is built once per item and keeps this instance, so Fields always reads
			// and writes this item's own values.
			mFields = new TypeOfDocumentSubmissionItemFields(this);
		}


		/// <summary>
		/// Represents a content item of type TypeOfDocumentSubmission.
		/// </summary>
		[RegisterAllProperties]
		public class TypeOfDocumentSubmissionItemFields : AbstractHierarchicalObject<TypeOfDocumentSubmissionItemFields>
		{
			/// <summary>
			/// Instance of the parent object.
			/// </summary>
			private readonly TypeOfDocumentSubmissionItem mInstance;


            /// <summary>
            /// Initializes a new instance of the <see cref="TypeOfDocumentSubmissionItemFields" /> class.
            /// </summary>
            /// <param name="instance">Instance of the parent object</param>
			public TypeOfDocumentSubmissionItemFields(TypeOfDocumentSubmissionItem instance)
			{
				// No values are copied here. Each property below forwards to the parent, so
				// changes through either path are seen by both.
				mInstance = instance;
			}
			

			/// <summary>
			/// Value of the 'Name' field.
			/// </summary>
			public string Name
			{
				get
				{
					return mInstance.Name;
				}
				set
				{
					mInstance.Name = value;
				}
			}

			/// <summary>
			/// Value of the 'Value' field.
			/// </summary>
			public string Value
			{
				get
				{
					return mInstance.Value;
				}
				set
				{
					mInstance.Value = value;
				}
			}

			/// <summary>
			/// Value of the 'MenuUploadDocumentId' field.
			/// </summary>
			public int MenuUploadDocumentId
			{
				get
				{
					return mInstance.MenuUploadDocumentId;
				}
				set
				{
					mInstance.MenuUploadDocumentId = value;
				}
			}

			/// <summary>
			/// Value of the 'DefaultFlag' field.
			/// </summary>
			public bool DefaultFlag
			{
				get
				{
					return mInstance.DefaultFlag;
				}
				set
				{
					mInstance.DefaultFlag = value;
				}
			}

			/// <summary>
			/// Value of the 'ActiveFlag' field.
			/// </summary>
			public bool ActiveFlag
			{
				get
				{
					return mInstance.ActiveFlag;
				}
				set
				{
					mInstance.ActiveFlag = value;
				}
			}

		}
	}
}
