/*
 * Returns dealer records from the injected context through two GET endpoints that require the
 * ApiKeyPolicy authorization policy. The full list applies no ordering and no Inactive filter.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Caching.Memory;
using Carpet_API.Models;

namespace Carpet_API.Controllers
{
    [Route("api/[controller]")]
    [ApiController]
    public class DealersController : ControllerBase
    {
        private readonly CoreDbContext _context;

        public DealersController(CoreDbContext context)
        {
            _context = context;

        }

        // GET: api/Dealers
        [HttpGet]
        [Authorize(Policy = "ApiKeyPolicy")]
        public async Task<ActionResult<IEnumerable<Dealers>>> GetDealers()
        {
            if (_context.Dealers == null)
            {
                return NotFound();
            }
            // Every dealer row is returned, in whatever order the database supplies.
            return await _context.Dealers.ToListAsync();
        }

        // GET: api/Dealers/5
        [HttpGet("{id}")]
        [Authorize(Policy = "ApiKeyPolicy")]
        public async Task<ActionResult<Dealers>> GetDealers(int id)
        {
            if (_context.Dealers == null)
            {
                return NotFound();
            }
            var dl = await _context.Dealers.FindAsync(id);

            if (dl == null)
            {
                return NotFound();
            }

            return dl;
        }

        private bool DealersExists(int id)
        {
            // Dealers uses Id rather than ID as its key property, and a null set yields false.
            return (_context.Dealers?.Any(e => e.Id == id)).GetValueOrDefault();
        }
    }
}
