/*
 * Posts what a driver's device sends to the import endpoints and checks the stored rows, along
 * with the Services_Jobs queue and the connection string when no customer is identified. Rows
 * reads a whole table through Db in a fresh scope, so each check sees what was saved rather than
 * entities tracked by the request.
 */
using System.Net;
using System.Net.Http.Json;
using Carpet_API.ConnectionHelpers;
using Carpet_API.Models;
using Carpet_API.Models.Dtos;
using Xunit;

namespace Carpet_API.Tests;

/// <summary>
/// What the drivers post: orders, deliveries and warehouse phases, and the pickup job queue.
/// </summary>
public class ImportTests : ApiTest
{
    /// <summary>
    /// OrderCode is 100 plus the carpet type, so the second order posted below reads back as 109.
    /// </summary>
    private static OrdersImport NewOrder(int carpetType) => new()
    {
        OrderCode = 100 + carpetType, CustomerID = 7, CreateDate = new DateTime(2026, 12, 14), Deltio = "D-1",
        TotalCarpets = 1, CarpetType = carpetType, CleanType = 1, VehicleID = 5, DriverNotes = "-", RepairList = "-",
        Notes = "-", PhotoUrl = "-", PhotoUrl2 = "-", PhotoUrl3 = "-", PhotoUrl4 = "-", PhotoUrl5 = "-", MainPhotoUrl = "-",
        MainPhotoUrl2 = "-", MainPhotoUrl3 = "-", MainPhotoUrl4 = "-", MainPhotoUrl5 = "-", PDFUrl = "-", RequestID = "-"
    };

    private List<T> Rows<T>() where T : class
    {
        var rows = new List<T>();
        Db(db => rows = db.Set<T>().ToList());
        return rows;
    }

    /// <summary>
    /// Seeds the settings row, vehicle 5 and carpet type 1 only, then posts orders of carpet types
    /// 1 and 9, so the second order names a type with no row.
    /// </summary>
    private async Task PostTwoOrders(int autoPickupInvTypeId)
    {
        Seed(new GenSet { AutoPickupInvTypeID = autoPickupInvTypeId },
            new Vehicle { Id = 5, Name = "Van1", SeiraLoipaID = 12 }, new CarpetType { ID = 1, Description = "Wool" });
        var response = await Client.PostAsJsonAsync("api/OrderImport", new[] { NewOrder(1), NewOrder(9) });
        Assert.Equal(HttpStatusCode.Created, response.StatusCode);
    }

    [Fact]
    public async Task OrderImportStagesOrdersUnderOneRequestAndQueuesThePickup()
    {
        await PostTwoOrders(3);

        var orders = Rows<OrdersImport>();
        Assert.Equal(2, orders.Count);
        Assert.Single(orders.Select(o => o.RequestID).Distinct());
        var job = Assert.Single(Rows<Services_Jobs>());
        Assert.Equal(orders[0].RequestID, job.RequestID);
        // The pickup job is JobID 1 and starts queued at status 0.
        Assert.Equal((1, 0), (job.JobID, job.StatusID));
        var nl = Environment.NewLine;
        // The first lines carry the seeded customer 7, the auto-pickup setting 3, the vehicle's
        // SeiraLoipaID 12 and its name Van1; then comes one line per order, with Wool for type 1
        // and an empty name for type 9, which has no row.
        Assert.Equal($"7{nl}3{nl}12{nl}Van1{nl}Wool;1.00;1;{nl};1.00;1;{nl}", job.Parameters);
        Assert.Equal(109m, Get<OrdersImport>($"api/OrderImport/{orders[1].Id}").OrderCode);
    }

    [Fact]
    public async Task OrderImportQueuesNoJobWhenAutoPickupIsOff()
    {
        await PostTwoOrders(0);

        Assert.Equal(2, Rows<OrdersImport>().Count);
        Assert.Empty(Rows<Services_Jobs>());
    }

    [Fact]
    public async Task OrderImportPutSetsPdfAndDeltioOnce()
    {
        await PostTwoOrders(0);
        var requestId = Rows<OrdersImport>()[0].RequestID;

        // An empty Deltio leaves the posted D-1 in place, while the PDF link and PDFStatus 1 are
        // set on both orders of the request.
        var put = await Client.PutAsJsonAsync($"api/OrderImport/{requestId}", new PdfUpdateDto { PdfUrl = "http://pdf/1", Deltio = "" });
        Assert.Equal(HttpStatusCode.OK, put.StatusCode);
        Assert.All(Rows<OrdersImport>(), o => Assert.Equal(("http://pdf/1", "D-1", 1), (o.PDFUrl, o.Deltio, o.PDFStatus)));

        // The same request a second time is expected to give 404, with D-1 kept.
        var again = await Client.PutAsJsonAsync($"api/OrderImport/{requestId}", new PdfUpdateDto { PdfUrl = "x", Deltio = "D-2" });
        Assert.Equal(HttpStatusCode.NotFound, again.StatusCode);
        Assert.All(Rows<OrdersImport>(), o => Assert.Equal("D-1", o.Deltio));
    }

    [Fact]
    public async Task DeliveryImportStagesAndReadsBack()
    {
        var delivery = new ParadosiImport { DeliveryDate = new DateTime(2026, 12, 14), CustomerID = 7, DriverNotes = "Bell", OrdersList = "1;2" };

        Assert.Equal(HttpStatusCode.Created, (await Client.PostAsJsonAsync("api/ParadosiImport", new[] { delivery })).StatusCode);

        var id = Assert.Single(Rows<ParadosiImport>()).Id;
        Assert.Equal("1;2", Get<ParadosiImport>($"api/ParadosiImport/{id}").OrdersList);
        Assert.Equal(HttpStatusCode.NotFound, (await Client.GetAsync("api/ParadosiImport/99")).StatusCode);
    }

    [Fact]
    public async Task JobQueueListsPickupsAndTakesOffOnlyQueuedOnes()
    {
        Seed(new Services_Jobs { JobID = 1, RequestID = "queued", StatusID = 0 },
            new Services_Jobs { JobID = 1, RequestID = "busy", StatusID = 1 },
            new Services_Jobs { JobID = 2, RequestID = "other", StatusID = 0 });

        // Only JobID 1 jobs are listed, whatever their status; the JobID 2 job is 404 even when
        // asked for by its RequestID.
        Assert.Equal(new[] { "busy", "queued" }, Get<List<Services_Jobs>>("api/Services_Jobs").Select(j => j.RequestID).Order());
        Assert.Equal(1, Get<Services_Jobs>("api/Services_Jobs/busy").StatusID);
        Assert.Equal(HttpStatusCode.NotFound, (await Client.GetAsync("api/Services_Jobs/other")).StatusCode);

        Assert.Equal(HttpStatusCode.OK, (await Client.DeleteAsync("api/Services_Jobs/queued")).StatusCode);
        // A job no longer at status 0 is expected to give 500, and an unknown RequestID 404.
        Assert.Equal(HttpStatusCode.InternalServerError, (await Client.DeleteAsync("api/Services_Jobs/busy")).StatusCode);
        Assert.Equal(HttpStatusCode.NotFound, (await Client.DeleteAsync("api/Services_Jobs/none")).StatusCode);
        // Taking the queued job off sets its status to 5 rather than removing its row; busy stays
        // at 1 and other at 0.
        Assert.Equal(new[] { 5, 1, 0 }, Rows<Services_Jobs>().Select(j => j.StatusID));
    }

    [Fact]
    public async Task WarehousePhasesAreSavedTogetherWithNewIds()
    {
        var phases = new[]
        {
            new ApothikiCreateDto { OrdCode = 101, PhaseID = 2, PhaseTime = "14:30", RafiLetter = "A" },
            new ApothikiCreateDto { OrdCode = 102, PhaseID = 2 }
        };

        var response = await Client.PostAsJsonAsync("api/Apothiki", phases);

        var saved = (await response.Content.ReadFromJsonAsync<List<ApothikiTemp>>())!;
        // The IDs in the response body must equal the stored ones in the same order, so the
        // response carries the keys the database made.
        Assert.Equal(saved.Select(p => p.ID), Rows<ApothikiTemp>().Select(p => p.ID));
        Assert.Equal(2, saved.Select(p => p.ID).Distinct().Count());
        Assert.Equal("14:30", saved[0].PhaseTime);
    }

    [Fact]
    public async Task WarehousePhaseOverItsMaxLengthIs400()
    {
        // Eight characters exceed PhaseTime's limit of five, and no row of the batch is stored.
        var response = await Client.PostAsJsonAsync("api/Apothiki", new[] { new ApothikiCreateDto { PhaseTime = "14:30:15" } });

        Assert.Equal(HttpStatusCode.BadRequest, response.StatusCode);
        Assert.Empty(Rows<ApothikiTemp>());
    }

    [Fact]
    public void UnidentifiedInstallationGetsNoConnectionString()
    {
        Assert.Null(new DataLayer().BuildConnectionString());
    }
}
