/*
 * Checks that UseCamelCase writes camel-cased names into the Mongo:ElementName and
 * Mongo:CollectionName annotations, first with its default argument and then with null.
 */
using System.Linq;
using dalbeVio.Core.Persistence.MongoDb.Extensions;
using Microsoft.EntityFrameworkCore;
using Xunit;

public class ModelBuilderExtensionsTests
{
    class OrderData { public string CustomerName { get; set; } }
    class Orderdata { }
    class PeopleData { }

    [Fact]
    public void UseCamelCaseNamesCollectionsAndElements()
    {
        var modelBuilder = new ModelBuilder();
        var customerName = modelBuilder.Entity<OrderData>().Property(o => o.CustomerName).Metadata;
        modelBuilder.Entity<Orderdata>();
        modelBuilder.Entity<PeopleData>();
        modelBuilder.UseCamelCase();
        Assert.Equal("customerName", customerName["Mongo:ElementName"]);
        // With the default argument, OrderData is expected to become orders and PeopleData people,
        // while Orderdata, whose suffix is lower-case, only becomes orderdata.
        Assert.Equal(new[] { "orders", "orderdata", "people" }, modelBuilder.Model.GetEntityTypes().Select(e => e["Mongo:CollectionName"]));
        // With null, the expected collection name is just the camel-cased type name, orderData.
        modelBuilder.UseCamelCase(null);
        Assert.Equal("orderData", modelBuilder.Model.FindEntityType(typeof(OrderData))["Mongo:CollectionName"]);
    }
}
