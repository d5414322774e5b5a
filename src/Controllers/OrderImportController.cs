/*
 * Takes batches of imported carpet orders and gives every order in a batch one shared GUID request
 * ID. When GenSet sets an auto pickup invoice type, it also queues a Services_Jobs row whose
 * Parameters text describes the batch. A later PUT with that request ID writes the PDF URL and
 * Deltio onto the batch's orders. GET reads one order by primary key.
 */
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using Carpet_API.Models;
using Carpet_API.Models.Dtos;

namespace Carpet_API.Controllers
{
    [Route("api/[controller]")]
    [ApiController]
    public class OrderImportController : ControllerBase
    {
        private readonly CoreDbContext _context;

        public OrderImportController(CoreDbContext context)
        {
            _context = context;
        }

        // GET: api/OrderImport/5
        [HttpGet("{id}")]
        [Authorize(Policy = "ApiKeyPolicy")]
        public async Task<ActionResult<OrdersImport>> GetOrdersTemp(int id)
        {
            if (_context.OrdersTemps == null)
            {
                return NotFound();
            }
            var ordersTemp = await _context.OrdersTemps.FindAsync(id);

            if (ordersTemp == null)
            {
                return NotFound();
            }

            return ordersTemp;
        }

        [HttpPut("{requestID}")]
        [Authorize(Policy = "ApiKeyPolicy")]
        public async Task<ActionResult> PutOrdersTemp(string requestID, [FromBody] PdfUpdateDto dto)
        {
            // Only orders still at PDFStatus 0 are picked, so once a batch has been updated a
            // repeated PUT for the same requestID finds nothing and returns 404.
            var ordersTemp = await _context.OrdersTemps.Where(o => o.RequestID == requestID && o.PDFStatus == 0).ToListAsync();
            if (ordersTemp.Count == 0)
            {
                return NotFound();
            }

            try
            {
                foreach (OrdersImport order in ordersTemp)
                {
                    order.PDFUrl = dto.PdfUrl;
                    order.PDFStatus = 1;
                    // A null or empty Deltio keeps the stored value, but PdfUrl is always
                    // overwritten.
                    if (!string.IsNullOrEmpty(dto.Deltio)) { order.Deltio = dto.Deltio; }
                }
                // A single SaveChangesAsync persists the changes to every order in the batch
                // together.
                await _context.SaveChangesAsync();

            }
            catch (DbUpdateConcurrencyException)
            {
                throw;
            }

            return Ok($"Τα χαλιά με το requestID {requestID} ενημερώθηκαν επιτυχώς με το Δελτίο {dto.Deltio} και το PDF Url {dto.PdfUrl}.");
        }

        // POST: api/OrderImport
        // To protect from overposting attacks, see https://go.microsoft.com/fwlink/?linkid=2123754
        [HttpPost]
        [Authorize(Policy = "ApiKeyPolicy")]
        [ProducesResponseType(typeof(string), 200)]
        public async Task<ActionResult<OrdersImport>> PostOrdersTemp([FromBody] List<OrdersImport> ordersTemp)
        {
            int autoPickupInvTypeId = 0;
            int i = 0;
            int vehicleSeiraLoipa = 0;
            string servicesName = string.Empty;
            string carpetTypeDescription;
            string parameters = "";
            // One GUID per POST. It goes back to the caller and is the key that PUT and
            // Services_Jobs.RequestID use to find this batch.
            string myuuidAsString = Guid.NewGuid().ToString();

            if (_context.OrdersTemps == null)
            {
                return Problem("Entity set 'CoreDbContext.OrdersTemps'  is null.");
            }

            // First() throws if GenSet has no rows. A value of 0 turns off job creation.
            autoPickupInvTypeId = _context.GenSet.Select(g => g.AutoPickupInvTypeID).First();

            foreach (OrdersImport order in ordersTemp)
            {
                order.RequestID = myuuidAsString;
                _context.OrdersTemps.Add(order);
                i++;
                // Runs one Types query per order. An unknown type gives an empty description. Each
                // order adds a line such as "Wool;1.00;1;".
                carpetTypeDescription = _context.Types.Where(t => t.ID == order.CarpetType).Select(t => t.Description).FirstOrDefault() ?? string.Empty;
                parameters += carpetTypeDescription + ";" + "1.00" + ";" + "1" + ";" + Environment.NewLine;
            }

            // Customer and vehicle come from the first order only. CustomerID and VehicleID on the
            // other orders do not enter the header.
            if (autoPickupInvTypeId != 0 && ordersTemp.Count > 0)
            {
                servicesName = _context.Vehicle.Where(v => v.Id == ordersTemp[0].VehicleID).Select(v => v.Name).FirstOrDefault() ?? string.Empty;
                // If no vehicle matches, SeiraLoipaID falls back to 0.
                vehicleSeiraLoipa = _context.Vehicle.Where(v => v.Id == ordersTemp[0].VehicleID).Select(v => v.SeiraLoipaID).FirstOrDefault();
                // The final text is CustomerID, invoice type ID, SeiraLoipa and vehicle name, one
                // per line, followed by the per-order lines.
                parameters = ordersTemp[0].CustomerID + Environment.NewLine +  autoPickupInvTypeId + Environment.NewLine + 
                    vehicleSeiraLoipa + Environment.NewLine + servicesName + Environment.NewLine + parameters;

                Services_Jobs pickupServicesinvoice = new()
                {
                    UserID = 0,
                    JobID = 1,
                    PriorityID = 1,
                    StatusID = 0,
                    Request_Date = DateTime.Now,
                    Parameters = parameters,
                    RequestID = myuuidAsString
                };
                _context.Services_Jobs.Add(pickupServicesinvoice);
            }

            // Orders and the job are saved in one call. An empty list saves nothing and still
            // answers "created 0 objects".
            await _context.SaveChangesAsync();

            return Created("api/GetOrdersTemp", myuuidAsString + " : created " + i.ToString() + " objects");
        }

        private bool OrdersTempExists(int id)
        {
            return (_context.OrdersTemps?.Any(e => e.Id == id)).GetValueOrDefault();
        }
    }
}
