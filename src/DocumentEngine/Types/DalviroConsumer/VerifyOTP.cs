/*
 * Defines the VerifyOTP page type: a TreeNode whose typed properties read and write the node's
 * columns by name through GetValue and SetValue, registered by the assembly attribute under
 * CLASS_NAME so that documents of that class come back as this type. Reads go through
 * ValidationHelper, so a missing value yields an empty string or 0 instead of null. The
 * constructor builds one VerifyOTPFields wrapper over the same node, and every wrapper property
 * forwards its get and set to the matching node property. Writes through either route therefore
 * land in the same column data. Only the ID member of the wrapper differs in name from the node
 * property it forwards to.
 */
using CMS;
using CMS.Base;
using CMS.DataEngine;
using CMS.DocumentEngine;
using CMS.DocumentEngine.Types.DalviroConsumer;
using CMS.Helpers;

using System.Data;

[assembly: RegisterDocumentType(VerifyOTP.CLASS_NAME, typeof(VerifyOTP))]

namespace CMS.DocumentEngine.Types.DalviroConsumer
{
    /// <summary>
    /// Represents a content item of type VerifyOTP.
    /// </summary>
    public class VerifyOTP : TreeNode
    {
        #region "Constants and variables"

        /// <summary>
        /// The name of the data class.
        /// </summary>
        public const string CLASS_NAME = "DalviroConsumer.VerifyOTP";


        /// <summary>
        /// The instance of the class that provides extended API for working with VerifyOTP fields.
        /// </summary>
        private readonly VerifyOTPFields mFields;

        #endregion


        #region "Properties"

        /// <summary>
        /// VerifyOTP ID.
        /// </summary>
        [DatabaseIDField]
        public int VerifyOTPID
        {
            get
            {
                // An unset or non-numeric value reads as 0, the default passed here, so callers
                // cannot tell a missing ID from a stored 0 by this value alone.
                return ValidationHelper.GetInteger(GetValue("VerifyOTPID"), 0);
            }
            set
            {
                // The column is addressed by string, so the name must match the class column
                // exactly; a mistyped name compiles and only shows up at run time.
                SetValue("VerifyOTPID", value);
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
                // An empty string, not null, comes back when nothing is stored, so callers can use
                // the result without a null check.
                return ValidationHelper.GetString(GetValue("Header"), @"");
            }
            set
            {
                SetValue("Header", value);
            }
        }


        /// <summary>
        /// Send OTP.
        /// </summary>
        [DatabaseField]
        public string SendOTPCaption
        {
            get
            {
                // Same pattern as Header: the caption text is returned as stored, or an empty
                // string when no value is set.
                return ValidationHelper.GetString(GetValue("SendOTPCaption"), @"");
            }
            set
            {
                SetValue("SendOTPCaption", value);
            }
        }


        /// <summary>
        /// Reference No.
        /// </summary>
        [DatabaseField]
        public string ReferenceNoCaption
        {
            get
            {
                return ValidationHelper.GetString(GetValue("ReferenceNoCaption"), @"");
            }
            set
            {
                // As with every setter here, the value is not trimmed or checked before it is
                // stored.
                SetValue("ReferenceNoCaption", value);
            }
        }


        /// <summary>
        /// Next step URL.
        /// </summary>
        [DatabaseField]
        public string NextStepURL
        {
            get
            {
                // Returned as plain text; nothing in this class checks that it is a well-formed
                // URL, and an empty string means no value is set.
                return ValidationHelper.GetString(GetValue("NextStepURL"), @"");
            }
            set
            {
                SetValue("NextStepURL", value);
            }
        }


        /// <summary>
        /// Next button.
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
                // Writing an empty string stores an empty string, which reads back the same as a
                // column that was never set.
                SetValue("NextButtonCaption", value);
            }
        }


        /// <summary>
        /// OTP Expire.
        /// </summary>
        [DatabaseField]
        public string OTPExpireCaption
        {
            get
            {
                // Only the caption text lives here; no expiry time or timer value is kept by this
                // class.
                return ValidationHelper.GetString(GetValue("OTPExpireCaption"), @"");
            }
            set
            {
                SetValue("OTPExpireCaption", value);
            }
        }


        /// <summary>
        /// ReSend OTP.
        /// </summary>
        [DatabaseField]
        public string ReSendOTPCaption
        {
            get
            {
                // ReSendOTPCaption and ReSendOTPButtonCaption are separate columns, so changing
                // one leaves the other untouched.
                return ValidationHelper.GetString(GetValue("ReSendOTPCaption"), @"");
            }
            set
            {
                SetValue("ReSendOTPCaption", value);
            }
        }


        /// <summary>
        /// ReSend OTP button.
        /// </summary>
        [DatabaseField]
        public string ReSendOTPButtonCaption
        {
            get
            {
                return ValidationHelper.GetString(GetValue("ReSendOTPButtonCaption"), @"");
            }
            set
            {
                SetValue("ReSendOTPButtonCaption", value);
            }
        }


        /// <summary>
        /// OTP invalid message.
        /// </summary>
        [DatabaseField]
        public string OTPInvalidMessage
        {
            get
            {
                // The message is returned as stored; this class does not decide when an OTP is
                // invalid.
                return ValidationHelper.GetString(GetValue("OTPInvalidMessage"), @"");
            }
            set
            {
                SetValue("OTPInvalidMessage", value);
            }
        }


        /// <summary>
        /// OTP wrong 3 times.
        /// </summary>
        [DatabaseField]
        public string OTPLimitWrongMessage
        {
            get
            {
                // Only the message text lives here; no count of wrong attempts is kept or checked
                // in this class.
                return ValidationHelper.GetString(GetValue("OTPLimitWrongMessage"), @"");
            }
            set
            {
                SetValue("OTPLimitWrongMessage", value);
            }
        }


        /// <summary>
        /// Popup icon.
        /// </summary>
        [DatabaseField]
        public string PopupIcon
        {
            get
            {
                // Returned as plain text like the other popup fields; its format is not checked
                // here.
                return ValidationHelper.GetString(GetValue("PopupIcon"), @"");
            }
            set
            {
                SetValue("PopupIcon", value);
            }
        }


        /// <summary>
        /// Popup content 1.
        /// </summary>
        [DatabaseField]
        public string PopupContent
        {
            get
            {
                // PopupContent and PopupContent2 map to two different columns and are read
                // independently.
                return ValidationHelper.GetString(GetValue("PopupContent"), @"");
            }
            set
            {
                SetValue("PopupContent", value);
            }
        }


        /// <summary>
        /// Popup content 2.
        /// </summary>
        [DatabaseField]
        public string PopupContent2
        {
            get
            {
                return ValidationHelper.GetString(GetValue("PopupContent2"), @"");
            }
            set
            {
                SetValue("PopupContent2", value);
            }
        }


        /// <summary>
        /// Popup button.
        /// </summary>
        [DatabaseField]
        public string PopupButton
        {
            get
            {
                // Same string read as the other captions, defaulting to an empty string.
                return ValidationHelper.GetString(GetValue("PopupButton"), @"");
            }
            set
            {
                SetValue("PopupButton", value);
            }
        }


        /// <summary>
        /// Provides access to the group of helper methods for working with the VerifyOTP fields.
        /// </summary>
        [RegisterProperty]
        public VerifyOTPFields Fields
        {
            get
            {
                // Returns the single wrapper built in the constructor, so every call yields the
                // same object.
                return mFields;
            }
        }

        #endregion


        #region "Constructors"

        /// <summary>
        /// Constructor for de-serialization.
        /// </summary>
        public VerifyOTP() : base(CLASS_NAME)
        {
            // Runs after the base constructor has bound the node to CLASS_NAME; passing this node
            // makes the wrapper's reads and writes land on it, and the readonly field is never
            // replaced afterwards.
            mFields = new VerifyOTPFields(this);
        }

        #endregion


        #region "Subclasses" 

        /// <summary>
        /// Provides fields API for working with fields of the VerifyOTP.
        /// </summary>
        [RegisterAllProperties]
        public class VerifyOTPFields : AbstractHierarchicalObject<VerifyOTPFields>
        {
            /// <summary>
            /// The content item instance of the VerifyOTP.
            /// </summary>
            private readonly VerifyOTP mInstance;


            /// <summary>
            /// Initializes a new instance of the <see cref="VerifyOTPFields" /> class with the specified content item instance of the VerifyOTP.
            /// </summary>
            /// <param name="instance">The content item instance of the VerifyOTP.</param>
            public VerifyOTPFields(VerifyOTP instance)
            {
                // Only the reference is stored; the wrapper holds no values of its own, so each
                // read reflects the node's current data.
                mInstance = instance;
            }

            #region "Properties"


            /// <summary>
            /// VerifyOTP ID.
            /// </summary>
            public int ID
            {
                get
                {
                    // ID forwards to VerifyOTPID; the shorter name exists only on the wrapper, so
                    // code that uses ID and VerifyOTPID reads the same column.
                    return mInstance.VerifyOTPID;
                }
                set
                {
                    // Setting ID goes through the node's own VerifyOTPID setter, which writes the
                    // ID column by name.
                    mInstance.VerifyOTPID = value;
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
                    // Forwarding through the node's property, not SetValue directly, keeps the
                    // column name defined in one place.
                    mInstance.Header = value;
                }
            }


            /// <summary>
            /// Send OTP.
            /// </summary>
            public string SendOTPCaption
            {
                get
                {
                    return mInstance.SendOTPCaption;
                }
                set
                {
                    // A write here is visible at once through SendOTPCaption on the node, since no
                    // copy is kept.
                    mInstance.SendOTPCaption = value;
                }
            }


            /// <summary>
            /// Reference No.
            /// </summary>
            public string ReferenceNoCaption
            {
                get
                {
                    return mInstance.ReferenceNoCaption;
                }
                set
                {
                    mInstance.ReferenceNoCaption = value;
                }
            }


            /// <summary>
            /// Next step URL.
            /// </summary>
            public string NextStepURL
            {
                get
                {
                    return mInstance.NextStepURL;
                }
                set
                {
                    // The value passes through unchanged to the node's NextStepURL column.
                    mInstance.NextStepURL = value;
                }
            }


            /// <summary>
            /// Next button.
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
            /// OTP Expire.
            /// </summary>
            public string OTPExpireCaption
            {
                get
                {
                    return mInstance.OTPExpireCaption;
                }
                set
                {
                    mInstance.OTPExpireCaption = value;
                }
            }


            /// <summary>
            /// ReSend OTP.
            /// </summary>
            public string ReSendOTPCaption
            {
                get
                {
                    return mInstance.ReSendOTPCaption;
                }
                set
                {
                    mInstance.ReSendOTPCaption = value;
                }
            }


            /// <summary>
            /// ReSend OTP button.
            /// </summary>
            public string ReSendOTPButtonCaption
            {
                get
                {
                    return mInstance.ReSendOTPButtonCaption;
                }
                set
                {
                    mInstance.ReSendOTPButtonCaption = value;
                }
            }


            /// <summary>
            /// OTP invalid message.
            /// </summary>
            public string OTPInvalidMessage
            {
                get
                {
                    return mInstance.OTPInvalidMessage;
                }
                set
                {
                    // Goes through the node's setter, so the stored text is exactly what is passed
                    // in.
                    mInstance.OTPInvalidMessage = value;
                }
            }


            /// <summary>
            /// OTP wrong 3 times.
            /// </summary>
            public string OTPLimitWrongMessage
            {
                get
                {
                    return mInstance.OTPLimitWrongMessage;
                }
                set
                {
                    // Only the text is set; no attempt limit is changed by this call.
                    mInstance.OTPLimitWrongMessage = value;
                }
            }


            /// <summary>
            /// Popup icon.
            /// </summary>
            public string PopupIcon
            {
                get
                {
                    return mInstance.PopupIcon;
                }
                set
                {
                    mInstance.PopupIcon = value;
                }
            }


            /// <summary>
            /// Popup content 1.
            /// </summary>
            public string PopupContent
            {
                get
                {
                    return mInstance.PopupContent;
                }
                set
                {
                    // Writes the first popup text only; PopupContent2 is a separate member below.
                    mInstance.PopupContent = value;
                }
            }


            /// <summary>
            /// Popup content 2.
            /// </summary>
            public string PopupContent2
            {
                get
                {
                    return mInstance.PopupContent2;
                }
                set
                {
                    // Writes the second popup text column through the node's PopupContent2 setter.
                    mInstance.PopupContent2 = value;
                }
            }


            /// <summary>
            /// Popup button.
            /// </summary>
            public string PopupButton
            {
                get
                {
                    // Reads through the node's getter, so an unset button caption comes back as an
                    // empty string.
                    return mInstance.PopupButton;
                }
                set
                {
                    // The last forwarded member; any new column added to the node needs a matching
                    // pair here to appear on the wrapper.
                    mInstance.PopupButton = value;
                }
            }
            #endregion
        }
        #endregion
    }
}
