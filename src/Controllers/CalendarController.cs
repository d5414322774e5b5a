/*
 * Serves read-only GET endpoints that return calendar entries from the Ajenda set, each gated by
 * the "ApiKeyPolicy" authorization policy. All four overloads follow one pattern: they return 404
 * if the set is null, then query only entries whose AjAccomplishedID is zero, ordered by
 * RouteOrder. Each extra route segment narrows the query further, first by date, then by vehicle,
 * then by status. The routes that filter by date also load each entry's related Customer and
 * Region.
 */
using System;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using Carpet_API.Models;
using Microsoft.AspNetCore.Authorization;


namespace Carpet_API.Controllers
{
 [Route("api/[controller]")]
    [ApiController]
    public class CalendarController : ControllerBase
    {
        /// <summary>
        /// Injected database context; every query in the controller goes through it.
        /// </summary>
        private readonly CoreDbContext _context;

        public CalendarController(CoreDbContext context)
        {
            _context = context;
        }

        // **************************//
        // GET: api/Calendar
        // **************************//
        [HttpGet]
        [Authorize(Policy = "ApiKeyPolicy")]
        public async Task<ActionResult<IEnumerable<Calendar>>> GetAjenda()
        {
            if (_context.Ajenda == null)
            {
                return NotFound();
            }

            // This query has no date filter and no Include calls, so it returns every pending
            // entry without its Customer or Region loaded.
            var visits = await _context.Ajenda
                .OrderBy(a => a.RouteOrder)
                .Where(a => a.AjAccomplishedID == 0) // pending orders only
                .ToListAsync();
            return visits;
        }

        // **************************//
        // GET: api/Calendar/{date}
        // **************************//

        [HttpGet("{date}")]
        [Authorize(Policy = "ApiKeyPolicy")]
        public async Task<ActionResult<IEnumerable<Calendar>>> GetAjenda(DateTime date)
        {
            if (_context.Ajenda == null)
            {
                return NotFound();
            }

            // The date match is exact DateTime equality, so a {date} segment with no time part
            // matches only entries stored at midnight of that day.
            var visits = await _context.Ajenda
                .OrderBy(a => a.RouteOrder)
                .Include(a => a.Customer)
                .Where(a => a.Date == date && a.AjAccomplishedID == 0) // pending orders only
                .Include(b => b.Region)
                .ToListAsync();

            // When nothing matches, the query yields an empty list, which is returned with status
            // 200.
            if (visits == null)
            {
                return NotFound();
            }

            return visits;
        }

        //  Includes region
        // **************************//
        // GET: api/Calendar/{date}/{vehicle}
        // **************************//

        [HttpGet("{date}/{vehicle}")]
        [Authorize(Policy = "ApiKeyPolicy")]
        public async Task<ActionResult<IEnumerable<Calendar>>> GetAjenda(DateTime date, int vehicle)

        {
            if (_context.Ajenda == null)
            {
                return NotFound();
            }

            var visits = await _context.Ajenda
                .OrderBy(a => a.RouteOrder)
               .Include(a => a.Customer)
                .Where(a => a.Date == date && a.Vehicle == vehicle && a.AjAccomplishedID == 0)
                .Include(b => b.Region)
                .ToListAsync();

            if (visits == null)
            {
                return NotFound();
            }

            return visits;
        }

        // **************************//
        // GET: api/Calendar/{date}/{vehicle}/{status}
        // **************************//

        [HttpGet("{date}/{vehicle}/{status}")]
        [Authorize(Policy = "ApiKeyPolicy")]
        public async Task<ActionResult<IEnumerable<Calendar>>> GetAjenda(DateTime date, int vehicle, int status)
        {
            if (_context.Ajenda == null)
            {
                return NotFound();
            }

            var visits = await _context.Ajenda
                .OrderBy(a => a.RouteOrder)
                .Include(a => a.Customer)
                .Where(a => a.Date == date && a.Vehicle == vehicle && a.Status == status && a.AjAccomplishedID == 0)
                .Include(b => b.Region)
                .ToListAsync();

            if (visits == null)
            {
                return NotFound();
            }

            return visits;
        }
        private bool AjendaExists(int id)
        {
            // When the set is null, the null-conditional call gives null, and comparing that with
            // true turns it into false.
            return _context.Ajenda?.Any(e => e.Id == id) == true;
        }
    }
}
