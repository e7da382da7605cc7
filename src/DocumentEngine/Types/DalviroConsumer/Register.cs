using System.Data;

using CMS;
using CMS.Helpers;
using CMS.Base;
using CMS.DataEngine;
using CMS.DocumentEngine;
using CMS.DocumentEngine.Types.DalviroConsumer;

[assembly: RegisterDocumentType(Register.CLASS_NAME, typeof(Register))]
namespace CMS.DocumentEngine.Types.DalviroConsumer
{
	/// <summary>
	/// Represents a content item of type DalviroConsumer.Register.
	/// </summary>
	public class Register : TreeNode
	{
		#region "Constants and variables"

		/// <summary>
		/// The name of the data class.
		/// </summary>
		public const string CLASS_NAME = "DalviroConsumer.Register";

		/// <summary>
		/// Created once in the constructor and never replaced, so every read of Fields returns the
		/// same wrapper over this page.
		/// </summary>
		private readonly RegisterFields mFields;
		#endregion


		#region "Properties"

		/// <summary>
		/// RegisterID.
		/// </summary>
		[DatabaseIDField]
		public int RegisterID
		{
			get
			{
				// A missing or non-numeric value reads as 0, so 0 here means the page has no
				// stored ID rather than a real row.
				return ValidationHelper.GetInteger(GetValue("RegisterID"), 0);
			}
			set
			{
				SetValue("RegisterID", value);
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
				// A null or missing database value reads as an empty string, so callers never
				// receive null from these getters.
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
				// The column name "TitleInfomation" must match the data class exactly, spelling
				// included.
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
				// The column name is spelled "Wanning" in the data class; renaming this string
				// alone would read and write a column that does not exist.
				return ValidationHelper.GetString(GetValue("Wanning"), @"");
			}
			set
			{
				SetValue("Wanning", value);
			}
		}


		/// <summary>
		/// Citizen.
		/// </summary>
		[DatabaseField]
		public string Citizen
		{
			get
			{
				// Register stores "Citizen" and "Passport", while Registration uses
				// "CitizenNumber" and "PassportNumber"; the two types do not share column names.
				return ValidationHelper.GetString(GetValue("Citizen"), @"");
			}
			set
			{
				SetValue("Citizen", value);
			}
		}


		/// <summary>
		/// Passport.
		/// </summary>
		[DatabaseField]
		public string Passport
		{
			get
			{
				return ValidationHelper.GetString(GetValue("Passport"), @"");
			}
			set
			{
				SetValue("Passport", value);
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
		/// Telephone.
		/// </summary>
		[DatabaseField]
		public string Telephone
		{
			get
			{
				return ValidationHelper.GetString(GetValue("Telephone"), @"");
			}
			set
			{
				SetValue("Telephone", value);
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
		/// Gets an object representing collection of the individual fields of this item.
		/// </summary>
		[RegisterProperty]
		public RegisterFields Fields => mFields;

		#endregion


		#region "Constructors"

		/// <summary>
		/// Constructor.
		/// </summary>
		public Register() : base(CLASS_NAME)
		{
			// Built after the base constructor has set the class name, so the wrapper always
			// points at a fully typed page.
			mFields = new RegisterFields(this);
		}

		#endregion


		#region "Field classes"

		/// <summary>
		/// Represents collection of individual fields of the document.
		/// </summary>
		[RegisterAllProperties]
		public class RegisterFields : AbstractHierarchicalObject<RegisterFields>
		{
			/// <summary>
			/// Holds no values of its own; every property reads and writes straight through to this
			/// page.
			/// </summary>
			private readonly Register mInstance;


			#region "Properties"

			/// <summary>
			/// RegisterID.
			/// </summary>
			public int ID
			{
				get
				{
					return mInstance.RegisterID;
				}
				set
				{
					// Writing the ID through the wrapper changes the page's own ID column, since
					// there is no separate copy.
					mInstance.RegisterID = value;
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
			/// Citizen.
			/// </summary>
			public string Citizen
			{
				get
				{
					return mInstance.Citizen;
				}
				set
				{
					mInstance.Citizen = value;
				}
			}


			/// <summary>
			/// Passport.
			/// </summary>
			public string Passport
			{
				get
				{
					return mInstance.Passport;
				}
				set
				{
					mInstance.Passport = value;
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
			/// Telephone.
			/// </summary>
			public string Telephone
			{
				get
				{
					return mInstance.Telephone;
				}
				set
				{
					mInstance.Telephone = value;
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

			#endregion


			#region "Constructors"

			/// <summary>
			/// Initializes a new instance of the <see cref="RegisterFields" /> class with the specified instance.
			/// </summary>
			/// <param name="instance">Instance of the source <see cref="Register" /> class.</param>
			public RegisterFields(Register instance)
			{
				// The wrapper keeps this reference for its whole life, so it must be created with
				// the page it describes.
				mInstance = instance;
			}

			#endregion
		}

		#endregion
	}
}
