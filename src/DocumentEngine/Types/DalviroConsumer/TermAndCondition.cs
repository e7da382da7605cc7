using System.Data;

using CMS;
using CMS.Helpers;
using CMS.Base;
using CMS.DataEngine;
using CMS.DocumentEngine;
using CMS.DocumentEngine.Types.DalviroConsumer;

[assembly: RegisterDocumentType(TermAndCondition.CLASS_NAME, typeof(TermAndCondition))]
namespace CMS.DocumentEngine.Types.DalviroConsumer
{
	/// <summary>
	/// Represents a content item of type DalviroConsumer.TermAndCondition.
	/// </summary>
	public class TermAndCondition : TreeNode
	{
		#region "Constants and variables"

		/// <summary>
		/// The name of the data class.
		/// </summary>
		public const string CLASS_NAME = "DalviroConsumer.TermAndCondition";

		/// <summary>
		/// Created once in the constructor and never replaced, so Fields always wraps this page.
		/// </summary>
		private readonly TermAndConditionFields mFields;
		#endregion


		#region "Properties"

		/// <summary>
		/// TermAndConditionID.
		/// </summary>
		[DatabaseIDField]
		public int TermAndConditionID
		{
			get
			{
				// A missing or non-numeric value reads as 0, which stands for no stored ID.
				return ValidationHelper.GetInteger(GetValue("TermAndConditionID"), 0);
			}
			set
			{
				SetValue("TermAndConditionID", value);
			}
		}


		/// <summary>
		/// Header.
		/// </summary>
		[DatabaseField]
		public string Header
		{
			get
			{
				// Null or missing values come back as an empty string, never null.
				return ValidationHelper.GetString(GetValue("Header"), @"");
			}
			set
			{
				SetValue("Header", value);
			}
		}


		/// <summary>
		/// NextStepURL.
		/// </summary>
		[DatabaseField]
		public string NextStepURL
		{
			get
			{
				return ValidationHelper.GetString(GetValue("NextStepURL"), @"");
			}
			set
			{
				SetValue("NextStepURL", value);
			}
		}


		/// <summary>
		/// NextButtonCaption.
		/// </summary>
		[DatabaseField]
		public string NextButtonCaption
		{
			get
			{
				return ValidationHelper.GetString(GetValue("NextButtonCaption"), @"");
			}
			set
			{
				SetValue("NextButtonCaption", value);
			}
		}


		/// <summary>
		/// CheckboxCaption.
		/// </summary>
		[DatabaseField]
		public string CheckboxCaption
		{
			get
			{
				// Like the other text fields, an unset caption reads as an empty string, so an
				// empty caption and a missing one look the same.
				return ValidationHelper.GetString(GetValue("CheckboxCaption"), @"");
			}
			set
			{
				SetValue("CheckboxCaption", value);
			}
		}


		/// <summary>
		/// Gets an object representing collection of the individual fields of this item.
		/// </summary>
		[RegisterProperty]
		public TermAndConditionFields Fields => mFields;

		#endregion


		#region "Constructors"

		/// <summary>
		/// Constructor.
		/// </summary>
		public TermAndCondition() : base(CLASS_NAME)
		{
			// The wrapper is tied to this page from construction on.
			mFields = new TermAndConditionFields(this);
		}

		#endregion


		#region "Field classes"

		/// <summary>
		/// Represents collection of individual fields of the document.
		/// </summary>
		[RegisterAllProperties]
		public class TermAndConditionFields : AbstractHierarchicalObject<TermAndConditionFields>
		{
			/// <summary>
			/// Stores no values; every property forwards to this page.
			/// </summary>
			private readonly TermAndCondition mInstance;


			#region "Properties"

			/// <summary>
			/// TermAndConditionID.
			/// </summary>
			public int ID
			{
				get
				{
					return mInstance.TermAndConditionID;
				}
				set
				{
					mInstance.TermAndConditionID = value;
				}
			}


			/// <summary>
			/// Header.
			/// </summary>
			public string Header
			{
				get
				{
					return mInstance.Header;
				}
				set
				{
					mInstance.Header = value;
				}
			}


			/// <summary>
			/// NextStepURL.
			/// </summary>
			public string NextStepURL
			{
				get
				{
					return mInstance.NextStepURL;
				}
				set
				{
					mInstance.NextStepURL = value;
				}
			}


			/// <summary>
			/// NextButtonCaption.
			/// </summary>
			public string NextButtonCaption
			{
				get
				{
					return mInstance.NextButtonCaption;
				}
				set
				{
					mInstance.NextButtonCaption = value;
				}
			}


			/// <summary>
			/// CheckboxCaption.
			/// </summary>
			public string CheckboxCaption
			{
				get
				{
					return mInstance.CheckboxCaption;
				}
				set
				{
					mInstance.CheckboxCaption = value;
				}
			}

			#endregion


			#region "Constructors"

			/// <summary>
			/// Initializes a new instance of the <see cref="TermAndConditionFields" /> class with the specified instance.
			/// </summary>
			/// <param name="instance">Instance of the source <see cref="TermAndCondition" /> class.</param>
			public TermAndConditionFields(TermAndCondition instance)
			{
				// The reference is kept for the wrapper's whole life, so pass the page it
				// describes.
				mInstance = instance;
			}

			#endregion
		}

		#endregion
	}
}
