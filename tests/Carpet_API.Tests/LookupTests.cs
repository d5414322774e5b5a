/*
 * Checks the lookup endpoints: keyed actions refuse callers without the right X-API-Key, type
 * lists hold only active rows in SortNumber order, and dealers and vehicles list every row and
 * return one by id or 404. TypeRow and NamedRow read from the JSON only the fields each check
 * needs.
 */
using System.Net;
using Carpet_API.Models;
using Xunit;

namespace Carpet_API.Tests;

/// <summary>
/// Carpet, clean and repair types, dealers and vehicles.
/// </summary>
public class LookupTests : ApiTest
{
    private record TypeRow(int ID, string Description);

    private record NamedRow(int Id, string Name);

    [Theory]
    [InlineData("api/CarpetTypes")]
    [InlineData("api/CarpetTypes/1")]
    [InlineData("api/Dealers")]
    [InlineData("api/Dealers/1")]
    [InlineData("api/Orders/2026-01-01/c:1")]
    [InlineData("api/ParadosiImport/1")]
    public async Task KeyedActionWithoutTheRightKeyIs401(string url)
    {
        // A client made straight from Factory lacks the header that ApiTest adds to Client, so the
        // first call carries no key at all; a missing key and a wrong one both end as 401.
        using var anonymous = Factory.CreateClient();
        Assert.Equal(HttpStatusCode.Unauthorized, (await anonymous.GetAsync(url)).StatusCode);

        anonymous.DefaultRequestHeaders.Add("X-API-Key", "wrong");
        Assert.Equal(HttpStatusCode.Unauthorized, (await anonymous.GetAsync(url)).StatusCode);
    }

    [Theory]
    [InlineData("api/CarpetTypes")]
    [InlineData("api/CleanTypes")]
    [InlineData("api/RepairTypes")]
    public async Task TypesListActiveOnesBySortNumberAndOneById(string url)
    {
        // The same rows go into all three tables so that one expectation fits each url: Old is
        // inactive and dropped, and Silk (SortNumber 1) comes before Wool (2).
        Seed(new CarpetType { ID = 1, Description = "Wool", SortNumber = 2 },
            new CarpetType { ID = 2, Description = "Silk", SortNumber = 1 },
            new CarpetType { ID = 3, Description = "Old", Inactive = true },
            new CleanType { ID = 1, Description = "Wool", SortNumber = 2 },
            new CleanType { ID = 2, Description = "Silk", SortNumber = 1 },
            new CleanType { ID = 3, Description = "Old", Inactive = true },
            new RepairType { ID = 1, Description = "Wool", SortNumber = 2, LastTime = "10:00" },
            new RepairType { ID = 2, Description = "Silk", SortNumber = 1, LastTime = "10:00" },
            new RepairType { ID = 3, Description = "Old", Inactive = true, LastTime = "10:00" });

        Assert.Equal(new[] { "Silk", "Wool" }, Get<List<TypeRow>>(url).Select(t => t.Description));
        Assert.Equal("Wool", Get<TypeRow>(url + "/1").Description);
        Assert.Equal(HttpStatusCode.NotFound, (await Client.GetAsync(url + "/9")).StatusCode);
    }

    [Theory]
    [InlineData("api/Dealers")]
    [InlineData("api/Vehicles")]
    public async Task DealersAndVehiclesListAllAndOneById(string url)
    {
        Seed(new Dealers { Id = 1, Name = "North" }, new Dealers { Id = 2, Name = "South" },
            new Vehicle { Id = 1, Name = "North" }, new Vehicle { Id = 2, Name = "South" });

        // Order() makes the check hold whatever order the rows come back in.
        Assert.Equal(new[] { 1, 2 }, Get<List<NamedRow>>(url).Select(r => r.Id).Order());
        Assert.Equal("South", Get<NamedRow>(url + "/2").Name);
        Assert.Equal(HttpStatusCode.NotFound, (await Client.GetAsync(url + "/9")).StatusCode);
    }
}
