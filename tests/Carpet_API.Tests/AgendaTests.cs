/*
 * Checks the read endpoints for agenda visits, a user's messages and orders against a small seeded
 * set, asserting which rows come back, in what order, and that the related customer, region and
 * sender are loaded. SeedAgenda gives visits across two vehicles and two statuses, so each filter
 * drops a known row.
 */
using System.Net;
using Carpet_API.Models;
using Xunit;

namespace Carpet_API.Tests;

/// <summary>
/// The agenda, today's messages and the orders read from both.
/// </summary>
public class AgendaTests : ApiTest
{
    private static readonly DateTime Day = new(2026, 12, 14);

    /// <summary>
    /// Visit 4 is the only one off Day and visit 5 the only one with AjAccomplishedID set, so the
    /// expected lists below show which filters drop them.
    /// </summary>
    private void SeedAgenda()
    {
        Seed(new Customer { ID = 7, Name = "Papas" }, new Customer { ID = 8, Name = "Nikou" },
            new Region { ID = 3, Name = "Kentro" },
            new Calendar { Id = 1, Date = Day, Vehicle = 1, Status = 2, RouteOrder = 3, AjPelates = 7, AjPlaces = 3 },
            new Calendar { Id = 2, Date = Day, Vehicle = 1, Status = 1, RouteOrder = 1, AjPelates = 8, AjPlaces = 3 },
            new Calendar { Id = 3, Date = Day, Vehicle = 2, Status = 2, RouteOrder = 2, AjPelates = 8, AjPlaces = 3 },
            new Calendar { Id = 4, Date = Day.AddDays(1), Vehicle = 1, Status = 2, RouteOrder = 0, AjPelates = 7, AjPlaces = 3 },
            new Calendar { Id = 5, Date = Day, Vehicle = 1, Status = 2, RouteOrder = 0, AjPelates = 7, AjPlaces = 3, AjAccomplishedID = 1 });
    }

    [Fact]
    public void CalendarListsPendingVisitsByRouteOrder()
    {
        SeedAgenda();

        // Visit 5 is dropped as accomplished and the rest sort by RouteOrder: 4 (0), 2 (1), 3 (2),
        // 1 (3).
        Assert.Equal(new[] { 4, 2, 3, 1 }, Get<List<Calendar>>("api/Calendar").Select(a => a.Id));
    }

    [Fact]
    public void CalendarFiltersOnDateVehicleAndStatusWithCustomerAndRegion()
    {
        SeedAgenda();

        Assert.Equal(new[] { 2, 3, 1 }, Get<List<Calendar>>("api/Calendar/2026-12-14").Select(a => a.Id));
        // Vehicle 1 leaves visits 2 and 1; status 2 then leaves only visit 1, whose customer 7 and
        // region 3 must come back loaded.
        Assert.Equal(new[] { 2, 1 }, Get<List<Calendar>>("api/Calendar/2026-12-14/1").Select(a => a.Id));
        var visits = Get<List<Calendar>>("api/Calendar/2026-12-14/1/2");
        Assert.Equal(1, Assert.Single(visits).Id);
        Assert.Equal("Papas", visits[0].Customer.Name);
        Assert.Equal("Kentro", visits[0].Region.Name);
    }

    [Fact]
    public async Task MessagesAreTodaysToThatUserWithTheirSender()
    {
        Seed(new User { Id = 1, Name = "Office" }, new User { Id = 2, Name = "Driver" },
            new Message { Mid = 1, Date = DateTime.Today, SenderID = 1, ReceiverID = 2, IntroMessage = "Today" },
            new Message { Mid = 2, Date = DateTime.Today.AddDays(-1), SenderID = 1, ReceiverID = 2, IntroMessage = "Yesterday" },
            new Message { Mid = 3, Date = DateTime.Today, SenderID = 2, ReceiverID = 1, IntroMessage = "Other" });

        // Only message 1 is both dated today and sent to user 2; a user with no messages today
        // gets 404 rather than an empty list.
        var message = Assert.Single(Get<List<Message>>("api/Messages/2"));
        Assert.Equal("Today", message.IntroMessage);
        Assert.Equal("Office", message.Sender.Name);
        Assert.Equal(HttpStatusCode.NotFound, (await Client.GetAsync("api/Messages/3")).StatusCode);
    }

    [Fact]
    public void OrdersAllByDateByVehicleAndByCustomer()
    {
        SeedAgenda();
        Seed(new Order { ID = 1, CustID = 7, OrdDdate = Day, OrdStatus = 2 },
            new Order { ID = 2, CustID = 8, OrdDdate = Day, OrdStatus = 2 },
            new Order { ID = 3, CustID = 7, OrdDdate = Day.AddDays(1), OrdStatus = 1 },
            new Order { ID = 4, CustID = 7, OrdDdate = Day.AddDays(2), OrdStatus = 2 });

        Assert.Equal(4, Get<List<Order>>("api/Orders").Count);
        var byDate = Get<List<Order>>("api/Orders/2026-12-14");
        Assert.Equal(new[] { 1, 2 }, byDate.Select(o => o.ID).Order());
        Assert.All(byDate, o => Assert.NotNull(o.Customer));
        // Vehicle 1's status-2 visits that day are customer 7's alone; 7's status-1 order is left out.
        Assert.Equal(new[] { 1, 4 }, Get<List<Order>>("api/Orders/2026-12-14/v:1").Select(o => o.ID).Order());
        // Only order 3 has customer 7 and the next day's date; its status of 1 does not keep it
        // out of this list.
        Assert.Equal(3, Assert.Single(Get<List<Order>>("api/Orders/2026-12-15/c:7")).ID);
    }
}
