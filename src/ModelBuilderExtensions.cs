/*
 * Maps every entity type already in the model to MongoDB names: the collection is the short name,
 * minus a trailing suffix, pluralized and camel-cased, and each property's element name is its
 * camel-cased name.
 */
using System;
using Humanizer;
using Microsoft.EntityFrameworkCore;
using MongoDB.EntityFrameworkCore.Extensions;

namespace dalbeVio.Core.Persistence.MongoDb.Extensions
{
    public static class ModelBuilderExtensions
    {
        public static void UseCamelCase(this ModelBuilder modelBuilder, string entitySuffix = "Data")
        {
            foreach (var entityType in modelBuilder.Model.GetEntityTypes())
            {
                var tableName = entityType.ShortName();
                // The match is ordinal and case-sensitive, and a null or empty suffix skips
                // stripping; "CustomerData" becomes "Customer", then "customers".
                if (!string.IsNullOrEmpty(entitySuffix) && tableName.EndsWith(entitySuffix, StringComparison.Ordinal))
                {
                    tableName = tableName.Substring(0, tableName.Length - entitySuffix.Length);
                }
                // Pluralize(false) leaves names that are already plural as they are; "Order"
                // becomes "orders".
                entityType.SetCollectionName(tableName.Pluralize(false).Camelize());

                foreach (var property in entityType.GetProperties())
                {
                    // "FirstName" is stored as "firstName".
                    property.SetElementName(property.Name.Camelize());
                }
            }
        }
    }
}
