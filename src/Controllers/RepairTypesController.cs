/*
 * Serves repair types from the Episkey set of CoreDbContext through two GET endpoints that require
 * the ApiKeyPolicy authorization policy. One lists the active entries in sort order; the other
 * returns a single entry by key.
 */
using Carpet_API.Models;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace Carpet_API.Controllers
{
    [Route("api/[controller]")]
    [ApiController]
    public class RepairTypesController : ControllerBase
    {
        private readonly CoreDbContext _context;

        public RepairTypesController(CoreDbContext context)
        {
            _context = context;
        }

        // GET: api/RepairTypes -> corresponds to Episkey table
        [HttpGet]
        [Authorize(Policy = "ApiKeyPolicy")]
        public async Task<ActionResult<IEnumerable<RepairType>>> GetEpiskey()
        {
            if (_context.Episkey == null)
            {
                return NotFound();
            }

            // Inactive rows are filtered out in the query, and the Where placed after OrderBy
            // still keeps ascending SortNumber order, so the list holds only active types, sorted.
            var episkeys = await _context.Episkey
                .OrderBy(r => r.SortNumber)
                .Where(r => r.Inactive == false)
                .ToListAsync();

            return episkeys;
        }

        // GET: api/RepairTypes/5 -> corresponds to Episkey table
        [HttpGet("{id}")]
        [Authorize(Policy = "ApiKeyPolicy")]
        public async Task<ActionResult<RepairType>> GetRepairType(int id)
        {
            if (_context.Episkey == null)
            {
                return NotFound();
            }
            // This lookup by key ignores Inactive, so an inactive type is still returned here even
            // though the list leaves it out.
            var repairType = await _context.Episkey.FindAsync(id);

            if (repairType == null)
            {
                return NotFound();
            }

            return repairType;
        }


        private bool RepairTypeExists(int id)
        {
            // Yields false both when the set is null and when no row has this ID.
            return (_context.Episkey?.Any(e => e.ID == id)).GetValueOrDefault();
        }
    }
}
