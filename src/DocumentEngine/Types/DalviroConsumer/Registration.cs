using System.Data;

using CMS;
using CMS.Helpers;
using CMS.Base;
using CMS.DataEngine;
using CMS.DocumentEngine;
using CMS.DocumentEngine.Types.DalviroConsumer;

[assembly: RegisterDocumentType(Registration.CLASS_NAME, typeof(Registration))]
namespace CMS.DocumentEngine.Types.DalviroConsumer
{
	/// <summary>
	/// Represents a content item of type DalviroConsumer.Registration.
	/// </summary>
	public class Registration : TreeNode
	{
		#region "Constants and variables"

		/// <summary>
		/// The name of the data class.
		/// </summary>
		public const string CLASS_NAME = "DalviroConsumer.Registration";

		/// <summary>
		/// Created once in the constructor and never replaced, so Fields always wraps this page.
		/// </summary>
		private readonly RegistrationFields mFields;
		#endregion


		#region "Properties"

		/// <summary>
		/// RegistrationID.
		/// </summary>
		[DatabaseIDField]
		public int RegistrationID
		{
			get
			{
				// A missing or non-numeric value reads as 0, meaning no stored ID.
				return ValidationHelper.GetInteger(GetValue("RegistrationID"), 0);
			}
			set
			{
				SetValue("RegistrationID", value);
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
				// Null or missing values read as an empty string, so callers never get null.
				return ValidationHelper.GetString(GetValue("Header"), @"");
			}
			set
			{
				SetValue("Header", value);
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
		/// TitleInfomation.
		/// </summary>
		[DatabaseField]
		public string TitleInfomation
		{
			get
			{
				// "TitleInfomation" must keep this spelling to match the stored column.
				return ValidationHelper.GetString(GetValue("TitleInfomation"), @"");
			}
			set
			{
				SetValue("TitleInfomation", value);
			}
		}


		/// <summary>
		/// Wanning.
		/// </summary>
		[DatabaseField]
		public string Wanning
		{
			get
			{
				// The column is spelled "Wanning" in the data class; the string must match it
				// exactly.
				return ValidationHelper.GetString(GetValue("Wanning"), @"");
			}
			set
			{
				SetValue("Wanning", value);
			}
		}


		/// <summary>
		/// CitizenNumber.
		/// </summary>
		[DatabaseField]
		public string CitizenNumber
		{
			get
			{
				// These column names differ from the Register type, which stores "Citizen" and
				// "Passport"; code shared between the two cannot use one set of names.
				return ValidationHelper.GetString(GetValue("CitizenNumber"), @"");
			}
			set
			{
				SetValue("CitizenNumber", value);
			}
		}


		/// <summary>
		/// TelephoneNumber.
		/// </summary>
		[DatabaseField]
		public string TelephoneNumber
		{
			get
			{
				return ValidationHelper.GetString(GetValue("TelephoneNumber"), @"");
			}
			set
			{
				SetValue("TelephoneNumber", value);
			}
		}


		/// <summary>
		/// TitleSelect.
		/// </summary>
		[DatabaseField]
		public string TitleSelect
		{
			get
			{
				return ValidationHelper.GetString(GetValue("TitleSelect"), @"");
			}
			set
			{
				SetValue("TitleSelect", value);
			}
		}


		/// <summary>
		/// Footer.
		/// </summary>
		[DatabaseField]
		public string Footer
		{
			get
			{
				return ValidationHelper.GetString(GetValue("Footer"), @"");
			}
			set
			{
				SetValue("Footer", value);
			}
		}


		/// <summary>
		/// PassportNumber.
		/// </summary>
		[DatabaseField]
		public string PassportNumber
		{
			get
			{
				// PassportNumber comes after Footer in the field order but reads the same way; a
				// missing value gives an empty string.
				return ValidationHelper.GetString(GetValue("PassportNumber"), @"");
			}
			set
			{
				SetValue("PassportNumber", value);
			}
		}


		/// <summary>
		/// Gets an object representing collection of the individual fields of this item.
		/// </summary>
		[RegisterProperty]
		public RegistrationFields Fields => mFields;

		#endregion


		#region "Constructors"

		/// <summary>
		/// Constructor.
		/// </summary>
		public Registration() : base(CLASS_NAME)
		{
			// The wrapper is built after the base constructor has set the class name, so it wraps
			// a fully typed page.
			mFields = new RegistrationFields(this);
		}

		#endregion


		#region "Field classes"

		/// <summary>
		/// Represents collection of individual fields of the document.
		/// </summary>
		[RegisterAllProperties]
		public class RegistrationFields : AbstractHierarchicalObject<RegistrationFields>
		{
			/// <summary>
			/// Holds no values itself; every property passes straight through to this page.
			/// </summary>
			private readonly Registration mInstance;


			#region "Properties"

			/// <summary>
			/// RegistrationID.
			/// </summary>
			public int ID
			{
				get
				{
					return mInstance.RegistrationID;
				}
				set
				{
					mInstance.RegistrationID = value;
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
			/// TitleInfomation.
			/// </summary>
			public string TitleInfomation
			{
				get
				{
					return mInstance.TitleInfomation;
				}
				set
				{
					mInstance.TitleInfomation = value;
				}
			}


			/// <summary>
			/// Wanning.
			/// </summary>
			public string Wanning
			{
				get
				{
					return mInstance.Wanning;
				}
				set
				{
					mInstance.Wanning = value;
				}
			}


			/// <summary>
			/// CitizenNumber.
			/// </summary>
			public string CitizenNumber
			{
				get
				{
					return mInstance.CitizenNumber;
				}
				set
				{
					mInstance.CitizenNumber = value;
				}
			}


			/// <summary>
			/// TelephoneNumber.
			/// </summary>
			public string TelephoneNumber
			{
				get
				{
					return mInstance.TelephoneNumber;
				}
				set
				{
					mInstance.TelephoneNumber = value;
				}
			}


			/// <summary>
			/// TitleSelect.
			/// </summary>
			public string TitleSelect
			{
				get
				{
					return mInstance.TitleSelect;
				}
				set
				{
					mInstance.TitleSelect = value;
				}
			}


			/// <summary>
			/// Footer.
			/// </summary>
			public string Footer
			{
				get
				{
					return mInstance.Footer;
				}
				set
				{
					mInstance.Footer = value;
				}
			}


			/// <summary>
			/// PassportNumber.
			/// </summary>
			public string PassportNumber
			{
				get
				{
					return mInstance.PassportNumber;
				}
				set
				{
					mInstance.PassportNumber = value;
				}
			}

			#endregion


			#region "Constructors"

			/// <summary>
			/// Initializes a new instance of the <see cref="RegistrationFields" /> class with the specified instance.
			/// </summary>
			/// <param name="instance">Instance of the source <see cref="Registration" /> class.</param>
			public RegistrationFields(Registration instance)
			{
				// The reference is kept for the wrapper's whole life, so it must be given the page
				// it describes.
				mInstance = instance;
			}

			#endregion
		}

		#endregion
	}
}
