/*
 * Accepts a batch of records over POST, maps each request item to an ApothikiTemp entity, clamps
 * its text fields with Trunc, and saves the whole batch in a single SaveChangesAsync call. The
 * response returns the same entity instances that were saved.
 */
using Carpet_API.Models;
using Carpet_API.Models.Dtos;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using System;
using System.Collections.Generic;
using Microsoft.EntityFrameworkCore;
using System.Threading.Tasks;
using OrbitWebClasses;

namespace Carpet_API.Controllers
{
    [Route("api/[controller]")]
    [ApiController]
    public class ApothikiController : ControllerBase
    {
        /// <summary>
        /// The request-scoped database context passed in through the constructor; the POST action
        /// uses it to add and save rows.
        /// </summary>
        private readonly CoreDbContext _context;
        public ApothikiController(CoreDbContext context)
        {
            _context = context;
        }

        // POST api/apothiki  -> insert many rows; text fields are truncated to their column lengths
        [HttpPost]
        [Authorize(Policy = "ApiKeyPolicy")]
        public async Task<ActionResult<IEnumerable<ApothikiTemp>>> PostApothiki([FromBody] IEnumerable<ApothikiCreateDto> dtos)
        {
            // Returns 400 with the model errors before any entity is built or anything is written.
            if (!ModelState.IsValid)
                return BadRequest(ModelState);

            var entities = new List<ApothikiTemp>();

            // An empty list builds no entities, saves no rows and returns an empty array.
            foreach (var x in dtos)
            {
                var e = new ApothikiTemp
                {
                    StatusID = x.StatusID,
                    StatusInfo = x.StatusInfo ?? string.Empty,
                    OrdCode = x.OrdCode,
                    FasonNumber = x.FasonNumber,
                    PhaseID = x.PhaseID,
                    PhaseDate = x.PhaseDate,
                    PhaseTime = Trunc(x.PhaseTime, 5),
                    RafiNumber = x.RafiNumber,
                    RafiLetter = Trunc(x.RafiLetter, 1),
                    PhotoURL1 = Trunc(x.PhotoURL1, 300),
                    PhotoURL2 = Trunc(x.PhotoURL2, 300),
                    PhotoURL3 = Trunc(x.PhotoURL3, 300),
                    PhotoURL4 = Trunc(x.PhotoURL4, 300),
                    PhotoURL5 = Trunc(x.PhotoURL5, 300),
                };

                entities.Add(e);
            }

            // All rows are added first and saved in one call, so the batch is written together
            // rather than row by row.
            _context.ApothikiTemps.AddRange(entities);
            await _context.SaveChangesAsync();

            return Ok(entities);
        }

        /// <summary>
        /// Null or empty input is returned unchanged; otherwise the string is cut to its first max
        /// characters, e.g. "12:345" with max 5 gives "12:34". A negative max throws for any
        /// non-empty string, because Substring rejects a negative length.
        /// </summary>
        internal static string Trunc(string? s, int max)
            => string.IsNullOrEmpty(s) ? s! : (s.Length <= max ? s : s.Substring(0, max));


    }
}
