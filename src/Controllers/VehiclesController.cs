/*
 * Lists and fetches Vehicle rows from CoreDbContext through two GET endpoints that require the
 * ApiKeyPolicy authorization policy. The list endpoint returns every row with no filter or
 * ordering.
 */
using Carpet_API.Models;
using Microsoft.AspNetCore.Authorization;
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
    public class VehiclesController : ControllerBase
    {
        private readonly CoreDbContext _context;

        public VehiclesController(CoreDbContext context)
        {
            _context = context;
        }

        // GET: api/Vehicles
        [HttpGet]
        [Authorize(Policy = "ApiKeyPolicy")]
        public async Task<ActionResult<IEnumerable<Vehicle>>> GetDromolog()
        {
          // A null set gives 404 in both endpoints, so clients can't tell it apart from a missing
          // id.
          if (_context.Vehicle == null)
          {
              return NotFound();
          }
            var vehicles = await _context.Vehicle.ToListAsync();

            return vehicles;
        }

        // GET: api/Vehicles/5
        [HttpGet("{id}")]
        [Authorize(Policy = "ApiKeyPolicy")]
        public async Task<ActionResult<Vehicle>> GetVehicle(int id)
        {
          if (_context.Vehicle == null)
          {
              return NotFound();
          }
            // FindAsync by primary key returns an already tracked entity if there is one and
            // queries otherwise; null becomes 404.
            var vehicle = await _context.Vehicle.FindAsync(id);

            if (vehicle == null)
            {
                return NotFound();
            }

            return vehicle;
        }

        private bool VehicleExists(int id)
        {
            // The ?. operator plus GetValueOrDefault gives false when the set is null.
            return (_context.Vehicle?.Any(e => e.Id == id)).GetValueOrDefault();
        }
    }
}
