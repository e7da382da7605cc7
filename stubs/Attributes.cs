// Stand-in for the host CMS (Kentico Xperience 13): the registration and field markers the generated
// types carry. The stand-in reads none of them; they only let the generated code compile as written.
using System;

namespace CMS
{
    /// <summary>Registers a page type class for its class name.</summary>
    [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
    public sealed class RegisterDocumentTypeAttribute : Attribute
    {
        public RegisterDocumentTypeAttribute(string className, Type type)
        {
        }
    }


    /// <summary>Marks a property as one the host registers.</summary>
    [AttributeUsage(AttributeTargets.Property)]
    public sealed class RegisterPropertyAttribute : Attribute
    {
    }


    /// <summary>Marks a class whose public properties the host all registers.</summary>
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class RegisterAllPropertiesAttribute : Attribute
    {
    }
}

namespace CMS.DataEngine
{
    /// <summary>Marks a property that stands for a database column.</summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class DatabaseFieldAttribute : Attribute
    {
    }


    /// <summary>Marks a property that stands for the ID column.</summary>
    [AttributeUsage(AttributeTargets.Property)]
    public sealed class DatabaseIDFieldAttribute : DatabaseFieldAttribute
    {
    }
}

namespace CMS.Base
{
    /// <summary>Base of the typed field wrappers of pages and custom table items.</summary>
    public abstract class AbstractHierarchicalObject<TObject> where TObject : AbstractHierarchicalObject<TObject>
    {
    }
}
