using CMS;
using CMS.Base;
using CMS.DataEngine;
using CMS.Helpers;
using CMS.CustomTables.Types.DalviroConsumer;

using System.Data;

namespace CMS.CustomTables.Types.DalviroConsumer
{
    /// <summary>
    /// Represents a content item of type MenuUploadDocumentList.
    /// </summary>
    public class MenuUploadDocumentListItem : CustomTableItem
    {
        #region "Constants and variables"

        /// <summary>
        /// The name of the data class.
        /// </summary>
        public const string CLASS_NAME = "DalviroConsumer.MenuUploadDocumentList";


        /// <summary>
        /// The instance of the class that provides extended API for working with MenuUploadDocumentList fields.
        /// </summary>
        private readonly MenuUploadDocumentListItemFields mFields;

        #endregion


        #region "Properties"

        /// <summary>
        /// Name.
        /// </summary>
        [DatabaseField]
        public string Name
        {
            get
            {
                // The menu entry label; unset reads as empty string, not null.
                return ValidationHelper.GetString(GetValue("Name"), @"");
            }
            set
            {
                SetValue("Name", value);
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
                // Returned as stored; the target of this link is not checked here.
                return ValidationHelper.GetString(GetValue("NextStepURL"), @"");
            }
            set
            {
                SetValue("NextStepURL", value);
            }
        }


        /// <summary>
        /// Exiting customer.
        /// </summary>
        [DatabaseField]
        public bool CustomerFlag
        {
            get
            {
                // A missing or unparsable flag reads as false, so a row with no value is treated
                // as not for existing customers.
                return ValidationHelper.GetBoolean(GetValue("CustomerFlag"), false);
            }
            set
            {
                SetValue("CustomerFlag", value);
            }
        }


        /// <summary>
        /// Non-existing customer.
        /// </summary>
        [DatabaseField]
        public bool NonCustomerFlag
        {
            get
            {
                // Independent of CustomerFlag: both can be true or both false, since nothing here
                // keeps them exclusive.
                return ValidationHelper.GetBoolean(GetValue("NonCustomerFlag"), false);
            }
            set
            {
                SetValue("NonCustomerFlag", value);
            }
        }


        /// <summary>
        /// Active Flag.
        /// </summary>
        [DatabaseField]
        public bool ActiveFlag
        {
            get
            {
                // Defaults to false when unset, so a new row is inactive until the flag is stored
                // as true.
                return ValidationHelper.GetBoolean(GetValue("ActiveFlag"), false);
            }
            set
            {
                SetValue("ActiveFlag", value);
            }
        }


        /// <summary>
        /// Provides access to the group of helper methods for working with the MenuUploadDocumentListItem fields.
        /// </summary>
        [RegisterProperty]
        public MenuUploadDocumentListItemFields Fields
        {
            get
            {
                // Always the wrapper created in the constructor.
                return mFields;
            }
        }

        #endregion


        #region "Constructors"

        /// <summary>
        /// Constructor for de-serialization.
        /// </summary>
        public MenuUploadDocumentListItem() : base(CLASS_NAME, null)
        {
            // base(CLASS_NAME, null) binds the item to the
            // "DalviroConsumer.MenuUploadDocumentList" custom table; the wrapper comes after so
            // it forwards to a ready item.
            mFields = new MenuUploadDocumentListItemFields(this);
        }

        #endregion


        #region "Subclasses" 

        /// <summary>
        /// Provides fields API for working with fields of the MenuUploadDocumentListItem.
        /// </summary>
        [RegisterAllProperties]
        public class MenuUploadDocumentListItemFields : AbstractHierarchicalObject<MenuUploadDocumentListItemFields>
        {
            /// <summary>
            /// The content item instance of the MenuUploadDocumentListItem.
            /// </summary>
            private readonly MenuUploadDocumentListItem mInstance;


            /// <summary>
            /// Initializes a new instance of the <see cref="MenuUploadDocumentListItemFields" /> class with the specified content item instance of the MenuUploadDocumentListItem.
            /// </summary>
            /// <param name="instance">The content item instance of the MenuUploadDocumentListItem.</param>
            public MenuUploadDocumentListItemFields(MenuUploadDocumentListItem instance)
            {
                // The wrapper stores no values; all reads and writes go to this item.
                mInstance = instance;
            }

            #region "Properties"



            /// <summary>
            /// Name.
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
                    mInstance.NextStepURL = value;
                }
            }


            /// <summary>
            /// Exiting customer.
            /// </summary>
            public bool CustomerFlag
            {
                get
                {
                    // Same false fallback as the item property, since this only forwards to it.
                    return mInstance.CustomerFlag;
                }
                set
                {
                    mInstance.CustomerFlag = value;
                }
            }


            /// <summary>
            /// Non-existing customer.
            /// </summary>
            public bool NonCustomerFlag
            {
                get
                {
                    return mInstance.NonCustomerFlag;
                }
                set
                {
                    mInstance.NonCustomerFlag = value;
                }
            }


            /// <summary>
            /// Active Flag.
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
            #endregion
        }
        #endregion
    }
}
