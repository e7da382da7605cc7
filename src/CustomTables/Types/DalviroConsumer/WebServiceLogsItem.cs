using System;
using System.Data;

using CMS;
using CMS.Base;
using CMS.DataEngine;
using CMS.Helpers;

namespace CMS.CustomTables.Types.DalviroConsumer
{
	/// <summary>
	/// Represents a content item of type WebServiceLogs.
	/// </summary>
	public class WebServiceLogsItem : CustomTableItem
	{
		/// <summary>
		/// The name of the data class.
		/// </summary>
		public const string CLASS_NAME = "DalviroConsumer.WebServiceLogs";


		/// <summary>
		/// The instance of the class that provides extended API for working with WebServiceLogsItem fields.
		/// </summary>
		private readonly WebServiceLogsItemFields mFields;


		/// <summary>
		/// Value of the 'ReferenceCode' field.
		/// </summary>
		[DatabaseField]
		public string ReferenceCode
		{
			get
			{
				// A missing reference code reads as an empty string. Lookups by this value should
				// treat empty as "not set" rather than as a real code.
				return ValidationHelper.GetString(GetValue("ReferenceCode"), @"");
			}
			set
			{
				SetValue("ReferenceCode", value);
			}
		}


		/// <summary>
		/// Value of the 'ServiceName' field.
		/// </summary>
		[DatabaseField]
		public string ServiceName
		{
			get
			{
				return ValidationHelper.GetString(GetValue("ServiceName"), @"");
			}
			set
			{
				SetValue("ServiceName", value);
			}
		}


		/// <summary>
		/// Value of the 'ServiceURL' field.
		/// </summary>
		[DatabaseField]
		public string ServiceURL
		{
			get
			{
				return ValidationHelper.GetString(GetValue("ServiceURL"), @"");
			}
			set
			{
				SetValue("ServiceURL", value);
			}
		}


		/// <summary>
		/// Value of the 'RequestDateTime' field.
		/// </summary>
		[DatabaseField]
		public DateTime RequestDateTime
		{
			get
			{
				// An unset time reads as DateTimeHelper.ZERO_TIME instead of failing. Compare
				// against that constant to detect a missing request time.
				return ValidationHelper.GetDateTime(GetValue("RequestDateTime"), DateTimeHelper.ZERO_TIME);
			}
			set
			{
				SetValue("RequestDateTime", value);
			}
		}


		/// <summary>
		/// Value of the 'RequestMessage' field.
		/// </summary>
		[DatabaseField]
		public string RequestMessage
		{
			get
			{
				return ValidationHelper.GetString(GetValue("RequestMessage"), @"");
			}
			set
			{
				SetValue("RequestMessage", value);
			}
		}


		/// <summary>
		/// Value of the 'ResponseDateTime' field.
		/// </summary>
		[DatabaseField]
		public DateTime ResponseDateTime
		{
			get
			{
				// Uses the same ZERO_TIME fallback as RequestDateTime. A row saved without a
				// response time reads as ZERO_TIME, so check for it before computing a duration
				// from the two times.
				return ValidationHelper.GetDateTime(GetValue("ResponseDateTime"), DateTimeHelper.ZERO_TIME);
			}
			set
			{
				SetValue("ResponseDateTime", value);
			}
		}


		/// <summary>
		/// Value of the 'ResponseMessage' field.
		/// </summary>
		[DatabaseField]
		public string ResponseMessage
		{
			get
			{
				return ValidationHelper.GetString(GetValue("ResponseMessage"), @"");
			}
			set
			{
				SetValue("ResponseMessage", value);
			}
		}


		/// <summary>
		/// Value of the 'ResponseStatus' field.
		/// </summary>
		[DatabaseField]
		public bool ResponseStatus
		{
			get
			{
				// The fallback is false, so a row with no stored status cannot be told apart from
				// one stored as false.
				return ValidationHelper.GetBoolean(GetValue("ResponseStatus"), false);
			}
			set
			{
				SetValue("ResponseStatus", value);
			}
		}


		/// <summary>
		/// Value of the 'ErrorMessage' field.
		/// </summary>
		[DatabaseField]
		public string ErrorMessage
		{
			get
			{
				// Reads as an empty string when nothing was stored, so callers test for empty
				// rather than null.
				return ValidationHelper.GetString(GetValue("ErrorMessage"), @"");
			}
			set
			{
				SetValue("ErrorMessage", value);
			}
		}


		/// <summary>
		/// Gets the fields.
		/// </summary>
		[RegisterProperty]
		public WebServiceLogsItemFields Fields => mFields;


		/// <summary>
		/// Initializes a new instance of the <see cref="WebServiceLogsItem" /> class.
		/// </summary>
		public WebServiceLogsItem() : base(CLASS_NAME)
		{
			// The wrapper holds this instance, so values written through Fields land directly on
			// this log row.
			mFields = new WebServiceLogsItemFields(this);
		}


		/// <summary>
		/// Represents a content item of type WebServiceLogs.
		/// </summary>
		[RegisterAllProperties]
		public class WebServiceLogsItemFields : AbstractHierarchicalObject<WebServiceLogsItemFields>
		{
			/// <summary>
			/// Instance of the parent object.
			/// </summary>
			private readonly WebServiceLogsItem mInstance;


            /// <summary>
            /// Initializes a new instance of the <see cref="WebServiceLogsItemFields" /> class.
            /// </summary>
            /// <param name="instance">Instance of the parent object</param>
			public WebServiceLogsItemFields(WebServiceLogsItem instance)
			{
				// Keeps no state of its own. Every property forwards to the parent item.
				mInstance = instance;
			}
			

			/// <summary>
			/// Value of the 'ReferenceCode' field.
			/// </summary>
			public string ReferenceCode
			{
				get
				{
					return mInstance.ReferenceCode;
				}
				set
				{
					mInstance.ReferenceCode = value;
				}
			}

			/// <summary>
			/// Value of the 'ServiceName' field.
			/// </summary>
			public string ServiceName
			{
				get
				{
					return mInstance.ServiceName;
				}
				set
				{
					mInstance.ServiceName = value;
				}
			}

			/// <summary>
			/// Value of the 'ServiceURL' field.
			/// </summary>
			public string ServiceURL
			{
				get
				{
					return mInstance.ServiceURL;
				}
				set
				{
					mInstance.ServiceURL = value;
				}
			}

			/// <summary>
			/// Value of the 'RequestDateTime' field.
			/// </summary>
			public DateTime RequestDateTime
			{
				get
				{
					return mInstance.RequestDateTime;
				}
				set
				{
					mInstance.RequestDateTime = value;
				}
			}

			/// <summary>
			/// Value of the 'RequestMessage' field.
			/// </summary>
			public string RequestMessage
			{
				get
				{
					return mInstance.RequestMessage;
				}
				set
				{
					mInstance.RequestMessage = value;
				}
			}

			/// <summary>
			/// Value of the 'ResponseDateTime' field.
			/// </summary>
			public DateTime ResponseDateTime
			{
				get
				{
					return mInstance.ResponseDateTime;
				}
				set
				{
					mInstance.ResponseDateTime = value;
				}
			}

			/// <summary>
			/// Value of the 'ResponseMessage' field.
			/// </summary>
			public string ResponseMessage
			{
				get
				{
					return mInstance.ResponseMessage;
				}
				set
				{
					mInstance.ResponseMessage = value;
				}
			}

			/// <summary>
			/// Value of the 'ResponseStatus' field.
			/// </summary>
			public bool ResponseStatus
			{
				get
				{
					return mInstance.ResponseStatus;
				}
				set
				{
					mInstance.ResponseStatus = value;
				}
			}

			/// <summary>
			/// Value of the 'ErrorMessage' field.
			/// </summary>
			public string ErrorMessage
			{
				get
				{
					return mInstance.ErrorMessage;
				}
				set
				{
					mInstance.ErrorMessage = value;
				}
			}

		}
	}
}
