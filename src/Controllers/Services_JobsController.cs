/*
 * Reads and cancels Services_Jobs rows keyed by a request id, with every endpoint requiring the
 * ApiKeyPolicy authorization policy. Both reads only consider rows whose JobID is 1. The delete
 * takes the first row for the request id whatever its JobID, and it never removes that row. It
 * changes StatusID from 0 to 5 and refuses when the status is anything else.
 */
using Carpet_API.Models;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;

namespace Carpet_API.Controllers
{
    [Route("api/[controller]")]
    [ApiController]
    public class Services_JobsController : ControllerBase
    {
        private readonly CoreDbContext _context;

        public Services_JobsController(CoreDbContext context)
        {
            _context = context;
        }

        // GET: api/Services_Jobs
        [HttpGet]
        [Authorize(Policy = "ApiKeyPolicy")]
        public async Task<ActionResult<IEnumerable<Services_Jobs>>> GetServices_Jobs()
        {
          if (_context.Services_Jobs == null)
          {
              return NotFound();
          }
            // Only rows with JobID 1 are returned, across all request ids.
            var services_Job = await _context.Services_Jobs
                .OrderBy(j => j.JobID)
                .Where(j => j.JobID == 1)
                .ToListAsync();

            return services_Job;
        }

        // GET: api/Services_Jobs/requestID
        [HttpGet("{_requestID}")]
        [Authorize(Policy = "ApiKeyPolicy")]
        public async Task<ActionResult<Services_Jobs>> GetServices_Jobs(string _requestID)
        {
          if (_context.Services_Jobs == null)
          {
            return NotFound();
          }
            // Gives the first JobID 1 row for this request id; rows for the same request with
            // other job ids are never returned here, and if none match the result is 404.
            var services_Job = await _context.Services_Jobs.OrderBy(s => s.JobID).Where(s => s.RequestID == _requestID && s.JobID == 1).FirstOrDefaultAsync();

            if (services_Job == null)
            {
                return NotFound();
            }

            return services_Job;
        }

        // DELETE: api/Services_Jobs/requestID
        [HttpDelete("{requestID}")]
        [Authorize(Policy = "ApiKeyPolicy")]
        public async Task<IActionResult> DeleteServices_Jobs(string requestID)
        {
            if (_context.Services_Jobs == null)
            {
                return NotFound();
            }
            // Unlike the GET lookups, no JobID filter applies here, so the first row found for the
            // request id is the one checked and updated.
            var services_Jobs = await _context.Services_Jobs.Where(j => j.RequestID == requestID).FirstOrDefaultAsync();
            if (services_Jobs == null)
            {
                // The 404 body carries a message that names the request id.
                return NotFound($"Η παραλαβή με το requestID {requestID} δεν βρέθηκε.");
            }

            // Only status 0 can be cancelled: it becomes 5 and is saved, and the row stays in the
            // table. Any other status gets a Problem response (500 by default), and nothing is
            // changed.
            if(services_Jobs.StatusID == 0)
            {
                services_Jobs.StatusID = 5;
                await _context.SaveChangesAsync();

                return Ok($"Η παραλαβή με το requestID {requestID} αφαιρέθηκε απο την ουρά με επιτυχία.");

            }
            else
            {
                return Problem($"Η παραλαβή με το requestID {requestID} βρίσκεται σε επεξεργασία.");
            }
        }

        private bool Services_JobsExists(int id)
        {
            // Yields false both when the set is null and when no row has this ID.
            return (_context.Services_Jobs?.Any(e => e.ID == id)).GetValueOrDefault();
        }
    }
}
