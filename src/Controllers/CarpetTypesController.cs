/*
 * Serves carpet types read-only over HTTP from the injected database context, and both endpoints
 * require the ApiKeyPolicy authorization policy. The list returns active rows ordered by
 * SortNumber, and the by-id lookup goes by primary key. Both answer 404 when the Types set is
 * null.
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
    public class CarpetTypesController : ControllerBase
    {
        private readonly CoreDbContext _context;

        public CarpetTypesController(CoreDbContext context)
        {
            _context = context;
        }

        [HttpGet]
        [Authorize(Policy = "ApiKeyPolicy")]
        public async Task<ActionResult<IEnumerable<CarpetType>>> GetTypes()
        {
            if (_context.Types == null)
            {
                return NotFound();
            }

            // Ordering and filtering run as one database query. Rows with Inactive true are
            // dropped, and an empty table yields an empty list, not 404.
            var active = await _context.Types.OrderBy(t => t.SortNumber).Where(t => t.Inactive == false).ToListAsync();
            return active;


        }

        // GET: api/CarpetTypes/5
        [HttpGet("{id}")]
        [Authorize(Policy = "ApiKeyPolicy")]
        public async Task<ActionResult<CarpetType>> GetCarpetType(int id)
        {
            if (_context.Types == null)
            {
                return NotFound();
            }
            // FindAsync searches by primary key and returns null when no row matches.
            var carpetType = await _context.Types.FindAsync(id);

            if (carpetType == null)
            {
                return NotFound();
            }

            return carpetType;
        }

        private bool CarpetTypeExists(int id)
        {
            // A null Types set makes the nullable result null, which GetValueOrDefault turns into
            // false.
            return (_context.Types?.Any(e => e.ID == id)).GetValueOrDefault();
        }
    }
}
