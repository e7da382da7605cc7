using System.Data;

using CMS;
using CMS.Helpers;
using CMS.Base;
using CMS.DataEngine;
using CMS.DocumentEngine;
using CMS.DocumentEngine.Types.DalviroConsumer;

[assembly: RegisterDocumentType(RegisterSuccess.CLASS_NAME, typeof(RegisterSuccess))]
namespace CMS.DocumentEngine.Types.DalviroConsumer
{
	/// <summary>
	/// Represents a content item of type DalviroConsumer.RegisterSuccess.
	/// </summary>
	public class RegisterSuccess : TreeNode
	{
		#region "Constants and variables"

		/// <summary>
		/// The name of the data class.
		/// </summary>
		public const string CLASS_NAME = "DalviroConsumer.RegisterSuccess";

		/// <summary>
		/// Created once in the constructor and never replaced, so Fields always wraps this same
		/// page.
		/// </summary>
		private readonly RegisterSuccessFields mFields;
		#endregion


		#region "Properties"

		/// <summary>
		/// RegisterSuccessID.
		/// </summary>
		[DatabaseIDField]
		public int RegisterSuccessID
		{
			get
			{
				// A missing or non-numeric value reads as 0, which means no stored ID.
				return ValidationHelper.GetInteger(GetValue("RegisterSuccessID"), 0);
			}
			set
			{
				SetValue("RegisterSuccessID", value);
			}
		}


		/// <summary>
		/// Content.
		/// </summary>
		[DatabaseField]
		public string Content
		{
			get
			{
				// Null or missing values read as an empty string, never null.
				return ValidationHelper.GetString(GetValue("Content"), @"");
			}
			set
			{
				SetValue("Content", value);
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
		/// Icon.
		/// </summary>
		[DatabaseField]
		public string Icon1
		{
			get
			{
				// The property is named Icon1 but maps to the "Icon" column; the wrapper exposes
				// it again as Icon.
				return ValidationHelper.GetString(GetValue("Icon"), @"");
			}
			set
			{
				SetValue("Icon", value);
			}
		}


		/// <summary>
		/// Gets an object representing collection of the individual fields of this item.
		/// </summary>
		[RegisterProperty]
		public RegisterSuccessFields Fields => mFields;

		#endregion


		#region "Constructors"

		/// <summary>
		/// Constructor.
		/// </summary>
		public RegisterSuccess() : base(CLASS_NAME)
		{
			// The wrapper is tied to this page for its whole life.
			mFields = new RegisterSuccessFields(this);
		}

		#endregion


		#region "Field classes"

		/// <summary>
		/// Represents collection of individual fields of the document.
		/// </summary>
		[RegisterAllProperties]
		public class RegisterSuccessFields : AbstractHierarchicalObject<RegisterSuccessFields>
		{
			private readonly RegisterSuccess mInstance;


			#region "Properties"

			/// <summary>
			/// RegisterSuccessID.
			/// </summary>
			public int ID
			{
				get
				{
					return mInstance.RegisterSuccessID;
				}
				set
				{
					mInstance.RegisterSuccessID = value;
				}
			}


			/// <summary>
			/// Content.
			/// </summary>
			public string Content
			{
				get
				{
					return mInstance.Content;
				}
				set
				{
					mInstance.Content = value;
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
			/// Icon.
			/// </summary>
			public string Icon
			{
				get
				{
					// Forwards to Icon1, so Fields.Icon and Icon1 always hold the same value.
					return mInstance.Icon1;
				}
				set
				{
					mInstance.Icon1 = value;
				}
			}

			#endregion


			#region "Constructors"

			/// <summary>
			/// Initializes a new instance of the <see cref="RegisterSuccessFields" /> class with the specified instance.
			/// </summary>
			/// <param name="instance">Instance of the source <see cref="RegisterSuccess" /> class.</param>
			public RegisterSuccessFields(RegisterSuccess instance)
			{
				// Holds no values itself; all reads and writes go to this page.
				mInstance = instance;
			}

			#endregion
		}

		#endregion
	}
}
