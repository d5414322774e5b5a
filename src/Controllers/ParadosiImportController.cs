/*
 * Exposes two endpoints over the ParadosiTemps set of the injected CoreDbContext, both requiring
 * the ApiKeyPolicy authorization policy. The GET reads one ParadosiImport row by key. The POST
 * stores a posted list of rows in a single save and reports how many entries were written.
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
    public class ParadosiImportController : ControllerBase
    {
        private readonly CoreDbContext _context;

        public ParadosiImportController(CoreDbContext context)
        {
            _context = context;
        }

        
        [HttpGet("{id}")]
        [Authorize(Policy = "ApiKeyPolicy")]
        public async Task<ActionResult<ParadosiImport>> GetParadosiTemp(int id)
        {
          // A null set yields 404 instead of an exception.
          if (_context.ParadosiTemps == null)
          {
              return NotFound();
          }
            // FindAsync looks up by primary key and returns an entity the context already tracks
            // before it queries the database.
            var paradosiTemp = await _context.ParadosiTemps.FindAsync(id);

            if (paradosiTemp == null)
            {
                return NotFound();
            }

            return paradosiTemp;
        }

        // POST: api/ParadosiImport
        // To protect from overposting attacks, see https://go.microsoft.com/fwlink/?linkid=2123754
        [HttpPost]
        [Authorize(Policy = "ApiKeyPolicy")]
        public async Task<ActionResult<ParadosiImport>> PostParadosiTemp([FromBody] List<ParadosiImport> paradosiTemp)
        {
          if (_context.ParadosiTemps == null)
          {
              return Problem("Entity set 'CoreDbContext.ParadosiTemps'  is null.");
          }

            // Each item is only marked as Added here; nothing reaches the database until the
            // single SaveChangesAsync call below.
            foreach (var temp in paradosiTemp)
            {
                _context.ParadosiTemps.Add(temp);
            }

            // result counts the state entries written; for example, three posted rows with no
            // related entities give 3, and the body reads "created 3 objects".
            var result = await _context.SaveChangesAsync();

            return Created("api/GetParadosiTemp", "created " + result.ToString() + " objects");
        }

      

        private bool ParadosiTempExists(int id)
        {
            // The ?. operator makes this a nullable bool that is null when the set is null, and
            // GetValueOrDefault turns that case into false.
            return (_context.ParadosiTemps?.Any(e => e.Id == id)).GetValueOrDefault();
        }
    }
}
