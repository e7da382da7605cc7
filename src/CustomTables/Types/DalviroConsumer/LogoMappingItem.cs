using CMS;
using CMS.Base;
using CMS.DataEngine;
using CMS.Helpers;
using CMS.CustomTables.Types.DalviroConsumer;

using System.Data;

namespace CMS.CustomTables.Types.DalviroConsumer
{
    /// <summary>
    /// Represents a content item of type LogoMapping.
    /// </summary>
    public class LogoMappingItem : CustomTableItem
    {
        #region "Constants and variables"

        /// <summary>
        /// The name of the data class.
        /// </summary>
        public const string CLASS_NAME = "DalviroConsumer.LogoMapping";


        /// <summary>
        /// The instance of the class that provides extended API for working with LogoMapping fields.
        /// </summary>
        private readonly LogoMappingItemFields mFields;

        #endregion


        #region "Properties"

        /// <summary>
        /// Code.
        /// </summary>
        [DatabaseField]
        public string Code
        {
            get
            {
                // Code is the mapping key; an unset value becomes empty string, so rows without a
                // code all share the same key.
                return ValidationHelper.GetString(GetValue("Code"), @"");
            }
            set
            {
                SetValue("Code", value);
            }
        }


        /// <summary>
        /// Logo.
        /// </summary>
        [DatabaseField]
        public string Logo
        {
            get
            {
                // The logo is stored as a string value and returned unchanged; no file is checked
                // on read.
                return ValidationHelper.GetString(GetValue("Logo"), @"");
            }
            set
            {
                SetValue("Logo", value);
            }
        }


        /// <summary>
        /// BIN.
        /// </summary>
        [DatabaseField]
        public string BIN
        {
            get
            {
                // Kept as text so leading digits and zeros are preserved exactly as entered;
                // matching against a card number is left to callers.
                return ValidationHelper.GetString(GetValue("BIN"), @"");
            }
            set
            {
                SetValue("BIN", value);
            }
        }


        /// <summary>
        /// Card face.
        /// </summary>
        [DatabaseField]
        public string CardFaceURL
        {
            get
            {
                // Returned exactly as stored, with empty string when unset, so views must handle a
                // blank image URL.
                return ValidationHelper.GetString(GetValue("CardFaceURL"), @"");
            }
            set
            {
                SetValue("CardFaceURL", value);
            }
        }


        /// <summary>
        /// Provides access to the group of helper methods for working with the LogoMappingItem fields.
        /// </summary>
        [RegisterProperty]
        public LogoMappingItemFields Fields
        {
            get
            {
                // Always the single wrapper built in the constructor.
                return mFields;
            }
        }

        #endregion


        #region "Constructors"

        /// <summary>
        /// Constructor for de-serialization.
        /// </summary>
        public LogoMappingItem() : base(CLASS_NAME, null)
        {
            // base(CLASS_NAME, null) ties the item to the "DalviroConsumer.LogoMapping" custom
            // table before the wrapper is built over it.
            mFields = new LogoMappingItemFields(this);
        }

        #endregion


        #region "Subclasses" 

        /// <summary>
        /// Provides fields API for working with fields of the LogoMappingItem.
        /// </summary>
        [RegisterAllProperties]
        public class LogoMappingItemFields : AbstractHierarchicalObject<LogoMappingItemFields>
        {
            /// <summary>
            /// The content item instance of the LogoMappingItem.
            /// </summary>
            private readonly LogoMappingItem mInstance;


            /// <summary>
            /// Initializes a new instance of the <see cref="LogoMappingItemFields" /> class with the specified content item instance of the LogoMappingItem.
            /// </summary>
            /// <param name="instance">The content item instance of the LogoMappingItem.</param>
            public LogoMappingItemFields(LogoMappingItem instance)
            {
                // Only a reference is kept; values live on the item, so changes through either
                // path are the same change.
                mInstance = instance;
            }

            #region "Properties"



            /// <summary>
            /// Code.
            /// </summary>
            public string Code
            {
                get
                {
                    return mInstance.Code;
                }
                set
                {
                    mInstance.Code = value;
                }
            }


            /// <summary>
            /// Logo.
            /// </summary>
            public string Logo
            {
                get
                {
                    return mInstance.Logo;
                }
                set
                {
                    mInstance.Logo = value;
                }
            }


            /// <summary>
            /// BIN.
            /// </summary>
            public string BIN
            {
                get
                {
                    // Forwards to BIN, so the same string form and empty-string fallback apply.
                    return mInstance.BIN;
                }
                set
                {
                    mInstance.BIN = value;
                }
            }


            /// <summary>
            /// Card face.
            /// </summary>
            public string CardFaceURL
            {
                get
                {
                    return mInstance.CardFaceURL;
                }
                set
                {
                    mInstance.CardFaceURL = value;
                }
            }
            #endregion
        }
        #endregion
    }
}
