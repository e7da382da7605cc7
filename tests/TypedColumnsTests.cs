/*
 * Uses reflection to check every [DatabaseField] property of each generated page type and custom
 * table item against its column and its Fields wrapper. It also checks how off-type column values
 * convert in a few getters. Properties are found through the attribute, so a new field is checked
 * without editing the test, and the sample values differ per property so that one property bound
 * to another's column shows up.
 */
using System;
using System.Linq;
using System.Reflection;

using CMS.CustomTables.Types.DalviroConsumer;
using CMS.CustomTables.Types.Kentico;
using CMS.DataEngine;
using CMS.DocumentEngine.Types.DalviroConsumer;
using CMS.Helpers;

using Xunit;

namespace DalviroConsumer.Tests
{
    public class TypedColumnsTests
    {
        [Fact]
        public void PageTypePropertiesAndFieldsReadAndWriteTheirColumns()
        {
            var pages = new ColumnContainer[]
            {
                new CardsList(), new CUDocumentSubmission(), new ErrorPage(), new MenuUploadDocument(), new Register(),
                new Registration(), new RegisterSuccess(), new TermAndCondition(), new VerifyOTP(), new Vertify(),
            };

            foreach (var page in pages)
            {
                AssertTypedColumns(page);
            }
        }


        [Fact]
        public void CustomTableItemPropertiesAndFieldsReadAndWriteTheirColumns()
        {
            var items = new ColumnContainer[]
            {
                new AuthenticationSettingsItem(), new LogoMappingItem(), new MenuUploadDocumentListItem(),
                new TermAndConditionVersionItem(), new TypeOfDocumentSubmissionItem(), new WebServiceLogsItem(),
                new CultureMappingItem(),
            };

            foreach (var item in items)
            {
                AssertTypedColumns(item);
            }
        }


        [Fact]
        public void TextColumnsConvertToTheGettersTypesAndUnconvertibleValuesReadAsTheFallback()
        {
            var page = new Vertify();
            page.SetValue("RefNumber", "42");
            Assert.Equal(42, page.RefNumber);
            // "42" converts to 42, while "abc" makes Convert.ToInt32 throw FormatException inside
            // ValidationHelper, so the getter falls back to 0, as it also does for DBNull.
            page.SetValue("RefNumber", "abc");
            Assert.Equal(0, page.RefNumber);
            page.SetValue("RefNumber", DBNull.Value);
            Assert.Equal(0, page.RefNumber);

            var log = new WebServiceLogsItem();
            log.SetValue("ResponseStatus", "true");
            log.SetValue("RequestDateTime", "2026-12-13 08:30:00");
            // An unparsable date reads as DateTimeHelper.ZERO_TIME, which is DateTime.MinValue.
            log.SetValue("ResponseDateTime", "not a date");
            // An int in a text column is turned into text with the invariant culture.
            log.SetValue("ReferenceCode", 1234);
            Assert.True(log.ResponseStatus);
            Assert.Equal(new DateTime(2026, 12, 13, 8, 30, 0), log.RequestDateTime);
            Assert.Equal(DateTimeHelper.ZERO_TIME, log.ResponseDateTime);
            Assert.Equal("1234", log.ReferenceCode);

            var version = new TermAndConditionVersionItem();
            // "maybe" is neither true nor false, so Convert.ToBoolean throws FormatException and
            // the getter gives false.
            version.SetValue("Active", "maybe");
            Assert.False(version.Active);
        }


        /// <summary>
        /// Checks every [DatabaseField] property of the object: unset it reads as its fallback, a value set through it
        /// lands in its column, a value in the column reads back through it, and its Fields wrapper does the same.
        /// </summary>
        private static void AssertTypedColumns(ColumnContainer container)
        {
            var type = container.GetType();
            var fields = type.GetProperty("Fields").GetValue(container);
            // DeclaredOnly keeps to the properties of the generated class itself and leaves out
            // inherited ones.
            var properties = type.GetProperties(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)
                                 .Where(p => p.GetCustomAttribute<DatabaseFieldAttribute>() != null)
                                 .ToList();
            // Without this, a type with no marked properties would pass with nothing checked.
            Assert.NotEmpty(properties);

            for (var i = 0; i < properties.Count; i++)
            {
                var property = properties[i];
                // Icon1 is the one property whose column and Fields name differ from its own name;
                // both of those are Icon.
                var column = property.Name == "Icon1" ? "Icon" : property.Name;
                // The property marked [DatabaseIDField] shows on Fields as ID, while its column
                // keeps the property's name.
                var fieldName = property.GetCustomAttribute<DatabaseIDFieldAttribute>() != null ? "ID" : column;
                var field = fields.GetType().GetProperty(fieldName);
                Assert.True(field != null, $"{type.Name}.Fields.{fieldName} is missing");

                // The index makes the int, text and date samples unique per property; for example,
                // the int property at index 2 gets 104 and 105, so a property bound to a
                // neighbour's column fails.
                var (fallback, first, second) = Samples(property.PropertyType, i);
                // Nothing has been set yet, so the property must give its fallback.
                Assert.Equal(fallback, property.GetValue(container));

                property.SetValue(container, first);
                Assert.True(Equals(first, container.GetValue(column)), $"{type.Name}.{property.Name} writes another column than {column}");
                Assert.Equal(first, field.GetValue(fields));

                // Writing the column directly, with a value other than first, proves that the
                // getter reads that column.
                container.SetValue(column, second);
                Assert.True(Equals(second, property.GetValue(container)), $"{type.Name}.{property.Name} reads another column than {column}");

                // Writing through Fields and reading through the property shows that both use one
                // column.
                field.SetValue(fields, first);
                Assert.Equal(first, property.GetValue(container));
            }
        }


        /// <summary>Gives the fallback of the type and two values that differ from those of the other properties.</summary>
        private static (object Fallback, object First, object Second) Samples(Type type, int index)
        {
            if (type == typeof(int))
            {
                return (0, 100 + 2 * index, 101 + 2 * index);
            }
            if (type == typeof(bool))
            {
                return (false, true, false);
            }
            if (type == typeof(DateTime))
            {
                // First and second are a day apart, and each index moves both two days later, so
                // no two properties share a date.
                return (DateTimeHelper.ZERO_TIME, new DateTime(2026, 1, 1).AddDays(2 * index), new DateTime(2026, 1, 2).AddDays(2 * index));
            }
            // Text columns read as an empty string when unset.
            return ("", "first " + index, "second " + index);
        }
    }
}
