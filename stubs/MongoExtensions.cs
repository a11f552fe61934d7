// Stand-in for the MongoDB EF Core provider, which no registry here serves.
using Microsoft.EntityFrameworkCore.Metadata;

namespace MongoDB.EntityFrameworkCore.Extensions
{
    public static class MongoExtensions
    {
        public static void SetCollectionName(this IMutableEntityType entityType, string name)
        {
            entityType["Mongo:CollectionName"] = name;
        }

        public static void SetElementName(this IMutableProperty property, string name)
        {
            property["Mongo:ElementName"] = name;
        }
    }
}
