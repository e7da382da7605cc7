using CMS;
using CMS.Base;
using CMS.DataEngine;
using CMS.DocumentEngine;
using CMS.DocumentEngine.Types.DalviroConsumer;
using CMS.Helpers;

using System.Data;

[assembly: RegisterDocumentType(Vertify.CLASS_NAME, typeof(Vertify))]

namespace CMS.DocumentEngine.Types.DalviroConsumer
{
    /// <summary>
    /// Represents a content item of type Vertify.
    /// </summary>
    public class Vertify : TreeNode
    {
        #region "Constants and variables"

        /// <summary>
        /// The name of the data class.
        /// </summary>
        public const string CLASS_NAME = "DalviroConsumer.Vertify";


        /// <summary>
        /// The instance of the class that provides extended API for working with Vertify fields.
        /// </summary>
        private readonly VertifyFields mFields;

        #endregion


        #region "Properties"

        /// <summary>
        /// Vertify ID.
        /// </summary>
        [DatabaseIDField]
        public int VertifyID
        {
            get
            {
                // A missing or unparsable "VertifyID" yields 0, which callers should read as "no
                // row", not as a real ID.
                return ValidationHelper.GetInteger(GetValue("VertifyID"), 0);
            }
            set
            {
                // The column name is the misspelt "VertifyID" as stored; correcting the spelling
                // here alone would point at a column that does not exist.
                SetValue("VertifyID", value);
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
                // Kept as a string, so leading zeros and a plus sign survive; converting to a
                // number would drop them.
                return ValidationHelper.GetString(GetValue("Telephone"), @"");
            }
            set
            {
                SetValue("Telephone", value);
            }
        }


        /// <summary>
        /// Ref No.
        /// </summary>
        [DatabaseField]
        public int RefNumber
        {
            get
            {
                // Stored as an int: a reference with leading zeros or letters cannot round-trip,
                // and a missing or non-numeric value reads as 0.
                return ValidationHelper.GetInteger(GetValue("RefNumber"), 0);
            }
            set
            {
                SetValue("RefNumber", value);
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
                return ValidationHelper.GetString(GetValue("Header"), @"");
            }
            set
            {
                SetValue("Header", value);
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
                return ValidationHelper.GetString(GetValue("NextStepURL"), @"");
            }
            set
            {
                SetValue("NextStepURL", value);
            }
        }


        /// <summary>
        /// Button Caption.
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
        /// Raido Caption.
        /// </summary>
        [DatabaseField]
        public string CheckboxCaption
        {
            get
            {
                // Despite the name, the field label describes a radio caption; the stored text is
                // returned unchanged with empty string as the fallback.
                return ValidationHelper.GetString(GetValue("CheckboxCaption"), @"");
            }
            set
            {
                SetValue("CheckboxCaption", value);
            }
        }


        /// <summary>
        /// Provides access to the group of helper methods for working with the Vertify fields.
        /// </summary>
        [RegisterProperty]
        public VertifyFields Fields
        {
            get
            {
                // Returns the single wrapper built in the constructor, so Fields and the direct
                // properties always see the same values.
                return mFields;
            }
        }

        #endregion


        #region "Constructors"

        /// <summary>
        /// Constructor for de-serialization.
        /// </summary>
        public Vertify() : base(CLASS_NAME)
        {
            // Built after base(CLASS_NAME) so the wrapper forwards to a node already tied to its
            // data class.
            mFields = new VertifyFields(this);
        }

        #endregion


        #region "Subclasses" 

        /// <summary>
        /// Provides fields API for working with fields of the Vertify.
        /// </summary>
        [RegisterAllProperties]
        public class VertifyFields : AbstractHierarchicalObject<VertifyFields>
        {
            /// <summary>
            /// The content item instance of the Vertify.
            /// </summary>
            private readonly Vertify mInstance;


            /// <summary>
            /// Initializes a new instance of the <see cref="VertifyFields" /> class with the specified content item instance of the Vertify.
            /// </summary>
            /// <param name="instance">The content item instance of the Vertify.</param>
            public VertifyFields(Vertify instance)
            {
                // Only a reference is stored; the wrapper copies no values, so later changes on
                // either side are visible through both.
                mInstance = instance;
            }

            #region "Properties"


            /// <summary>
            /// Vertify ID.
            /// </summary>
            public int ID
            {
                get
                {
                    return mInstance.VertifyID;
                }
                set
                {
                    mInstance.VertifyID = value;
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
            /// Ref No.
            /// </summary>
            public int RefNumber
            {
                get
                {
                    // Same 0 fallback as the RefNumber property, since this just forwards to it.
                    return mInstance.RefNumber;
                }
                set
                {
                    mInstance.RefNumber = value;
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
            /// Button Caption.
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
            /// Raido Caption.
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
        }
        #endregion
    }
}
