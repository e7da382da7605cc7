using CMS;
using CMS.Base;
using CMS.DataEngine;
using CMS.Helpers;
using CMS.CustomTables.Types.DalviroConsumer;

using System.Data;

namespace CMS.CustomTables.Types.DalviroConsumer
{
    /// <summary>
    /// Represents a content item of type AuthenticationSettings.
    /// </summary>
    public class AuthenticationSettingsItem : CustomTableItem
    {
        #region "Constants and variables"

        /// <summary>
        /// The name of the data class.
        /// </summary>
        public const string CLASS_NAME = "DalviroConsumer.AuthenticationSettings";


        /// <summary>
        /// The instance of the class that provides extended API for working with AuthenticationSettings fields.
        /// </summary>
        private readonly AuthenticationSettingsItemFields mFields;

        #endregion


        #region "Properties"

        /// <summary>
        /// KeyName.
        /// </summary>
        [DatabaseField]
        public string KeyName
        {
            get
            {
                // KeyName is the lookup text for a setting; a missing value reads as empty string,
                // so a blank key can't be told apart from an unset one.
                return ValidationHelper.GetString(GetValue("KeyName"), @"");
            }
            set
            {
                SetValue("KeyName", value);
            }
        }


        /// <summary>
        /// Description.
        /// </summary>
        [DatabaseField]
        public string Description
        {
            get
            {
                // Description is display text for editors; empty string is returned when it is not
                // set.
                return ValidationHelper.GetString(GetValue("Description"), @"");
            }
            set
            {
                SetValue("Description", value);
            }
        }


        /// <summary>
        /// KeyValue.
        /// </summary>
        [DatabaseField]
        public string KeyValue
        {
            get
            {
                // Settings values are kept as strings; callers must convert them, and an unset
                // value arrives as empty string rather than null.
                return ValidationHelper.GetString(GetValue("KeyValue"), @"");
            }
            set
            {
                SetValue("KeyValue", value);
            }
        }


        /// <summary>
        /// Provides access to the group of helper methods for working with the AuthenticationSettingsItem fields.
        /// </summary>
        [RegisterProperty]
        public AuthenticationSettingsItemFields Fields
        {
            get
            {
                // Always the wrapper created in the constructor, never null once the item exists.
                return mFields;
            }
        }

        #endregion


        #region "Constructors"

        /// <summary>
        /// Constructor for de-serialization.
        /// </summary>
        public AuthenticationSettingsItem() : base(CLASS_NAME, null)
        {
            // base(CLASS_NAME, null) binds this item to the
            // "DalviroConsumer.AuthenticationSettings" custom table; the wrapper is created
            // afterwards so it forwards to a ready item.
            mFields = new AuthenticationSettingsItemFields(this);
        }

        #endregion


        #region "Subclasses" 

        /// <summary>
        /// Provides fields API for working with fields of the AuthenticationSettingsItem.
        /// </summary>
        [RegisterAllProperties]
        public class AuthenticationSettingsItemFields : AbstractHierarchicalObject<AuthenticationSettingsItemFields>
        {
            /// <summary>
            /// The content item instance of the AuthenticationSettingsItem.
            /// </summary>
            private readonly AuthenticationSettingsItem mInstance;


            /// <summary>
            /// Initializes a new instance of the <see cref="AuthenticationSettingsItemFields" /> class with the specified content item instance of the AuthenticationSettingsItem.
            /// </summary>
            /// <param name="instance">The content item instance of the AuthenticationSettingsItem.</param>
            public AuthenticationSettingsItemFields(AuthenticationSettingsItem instance)
            {
                // Holds only a reference; every property below reads and writes the item itself.
                mInstance = instance;
            }

            #region "Properties"



            /// <summary>
            /// KeyName.
            /// </summary>
            public string KeyName
            {
                get
                {
                    return mInstance.KeyName;
                }
                set
                {
                    mInstance.KeyName = value;
                }
            }


            /// <summary>
            /// Description.
            /// </summary>
            public string Description
            {
                get
                {
                    return mInstance.Description;
                }
                set
                {
                    mInstance.Description = value;
                }
            }


            /// <summary>
            /// KeyValue.
            /// </summary>
            public string KeyValue
            {
                get
                {
                    return mInstance.KeyValue;
                }
                set
                {
                    mInstance.KeyValue = value;
                }
            }
            #endregion
        }
        #endregion
    }
}
