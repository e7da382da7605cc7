using CMS;
using CMS.Base;
using CMS.DataEngine;
using CMS.Helpers;
using CMS.CustomTables.Types.DalviroConsumer;

using System;
using System.Data;

namespace CMS.CustomTables.Types.DalviroConsumer
{
    /// <summary>
    /// Represents a content item of type TermAndConditionVersion.
    /// </summary>
    public class TermAndConditionVersionItem : CustomTableItem
    {
        #region "Constants and variables"

        /// <summary>
        /// The name of the data class.
        /// </summary>
        public const string CLASS_NAME = "DalviroConsumer.TermAndConditionVersion";


        /// <summary>
        /// The instance of the class that provides extended API for working with TermAndConditionVersion fields.
        /// </summary>
        private readonly TermAndConditionVersionItemFields mFields;

        #endregion


        #region "Properties"

        /// <summary>
        /// Content Description.
        /// </summary>
        [DatabaseField]
        public string ContentDescription
        {
            get
            {
                // The terms text is returned as stored; empty string when unset.
                return ValidationHelper.GetString(GetValue("ContentDescription"), @"");
            }
            set
            {
                SetValue("ContentDescription", value);
            }
        }


        /// <summary>
        /// Version.
        /// </summary>
        [DatabaseField]
        public int Version
        {
            get
            {
                // A missing or non-numeric version reads as 0, so 0 can't be told apart from "no
                // version"; comparing versions must allow for that.
                return ValidationHelper.GetInteger(GetValue("Version"), 0);
            }
            set
            {
                SetValue("Version", value);
            }
        }


        /// <summary>
        /// Active.
        /// </summary>
        [DatabaseField]
        public bool Active
        {
            get
            {
                // Unset reads as false; nothing here keeps only one version active, so several
                // rows can be true at once.
                return ValidationHelper.GetBoolean(GetValue("Active"), false);
            }
            set
            {
                SetValue("Active", value);
            }
        }


        /// <summary>
        /// Provides access to the group of helper methods for working with the TermAndConditionVersionItem fields.
        /// </summary>
        [RegisterProperty]
        public TermAndConditionVersionItemFields Fields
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
        public TermAndConditionVersionItem() : base(CLASS_NAME, null)
        {
            // base(CLASS_NAME, null) ties the item to the
            // "DalviroConsumer.TermAndConditionVersion" custom table before the wrapper is built.
            mFields = new TermAndConditionVersionItemFields(this);
        }

        #endregion


        #region "Subclasses" 

        /// <summary>
        /// Provides fields API for working with fields of the TermAndConditionVersionItem.
        /// </summary>
        [RegisterAllProperties]
        public class TermAndConditionVersionItemFields : AbstractHierarchicalObject<TermAndConditionVersionItemFields>
        {
            /// <summary>
            /// The content item instance of the TermAndConditionVersionItem.
            /// </summary>
            private readonly TermAndConditionVersionItem mInstance;


            /// <summary>
            /// Initializes a new instance of the <see cref="TermAndConditionVersionItemFields" /> class with the specified content item instance of the TermAndConditionVersionItem.
            /// </summary>
            /// <param name="instance">The content item instance of the TermAndConditionVersionItem.</param>
            public TermAndConditionVersionItemFields(TermAndConditionVersionItem instance)
            {
                // Only a reference is stored; every property forwards to the item.
                mInstance = instance;
            }

            #region "Properties"



            /// <summary>
            /// Content Description.
            /// </summary>
            public string ContentDescription
            {
                get
                {
                    return mInstance.ContentDescription;
                }
                set
                {
                    mInstance.ContentDescription = value;
                }
            }


            /// <summary>
            /// Version.
            /// </summary>
            public int Version
            {
                get
                {
                    // Forwards to Version, so the 0 fallback applies here as well.
                    return mInstance.Version;
                }
                set
                {
                    mInstance.Version = value;
                }
            }


            /// <summary>
            /// Active.
            /// </summary>
            public bool Active
            {
                get
                {
                    return mInstance.Active;
                }
                set
                {
                    mInstance.Active = value;
                }
            }
            #endregion
        }
        #endregion
    }
}
