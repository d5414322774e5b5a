/*
 * Exposes clean types read-only through two GET endpoints that require the ApiKeyPolicy
 * authorization policy, reading the CleanT set of the injected context. Listing keeps only active
 * rows in SortNumber order, and fetching by id returns one row or 404.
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
    public class CleanTypesController : ControllerBase
    {
        private readonly CoreDbContext _context;

        public CleanTypesController(CoreDbContext context)
        {
            _context = context;
        }

        [HttpGet]
        [Authorize(Policy = "ApiKeyPolicy")]
        public async Task<ActionResult<IEnumerable<CleanType>>> GetCleanT()
        {
            if (_context.CleanT == null)
            {
                return NotFound();
            }

            // Rows whose Inactive is true are excluded before the list is returned with status
            // 200, even when it is empty.
            var active = await _context.CleanT.OrderBy(t => t.SortNumber).Where(t => t.Inactive == false).ToListAsync();
            return active;
        }

        // GET: api/CleanTypes/5
        [HttpGet("{id}")]
        [Authorize(Policy = "ApiKeyPolicy")]
        public async Task<ActionResult<CleanType>> GetCleanType(int id)
        {
            if (_context.CleanT == null)
            {
                return NotFound();
            }
            // A missing key, such as id 999 with no matching row, gives null and the 404 below.
            var cleanType = await _context.CleanT.FindAsync(id);

            if (cleanType == null)
            {
                return NotFound();
            }

            return cleanType;
        }

        private bool CleanTypeExists(int id)
        {
            return (_context.CleanT?.Any(e => e.ID == id)).GetValueOrDefault();
        }
    }
}
