/*
 * Returns the messages addressed to one user that are dated today, each with its Sender loaded, to
 * callers that pass the ApiKeyPolicy authorization policy.
 */
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using Carpet_API.Models;

namespace Carpet_API.Controllers
{
    [Route("api/[controller]")]
    [ApiController]
    public class MessagesController : ControllerBase
    {
        private readonly CoreDbContext _context;

        public MessagesController(CoreDbContext context)
        {
            _context = context;
        }

        // GET: api/Messages/5
        [HttpGet("{userId}")]
        [Authorize(Policy = "ApiKeyPolicy")]
        public async Task<ActionResult<IEnumerable<Message>>> GetMessage(int userId)
        {
            try
            {
                // DateTime.Today is midnight of the server's local date, so only messages whose
                // Date equals exactly that value match; a stored Date that carries a time of day
                // is not returned.
                List<Message>? messages = await _context.Message
                .Where(m => m.ReceiverID == userId && m.Date == DateTime.Today)
                .Include(m => m.Sender)
                .ToListAsync();

                // ToListAsync gives an empty list when nothing matches, so a user with no messages
                // today gets 404 rather than an empty array.
                if (messages == null || !messages.Any())
                {
                    return NotFound();
                }

                return messages;
            }
            catch (Exception ex)
            {
                // Any exception becomes a 500 whose body carries the exception message.
                return StatusCode(500, $"Internal server error: {ex.Message}");
            }
        }

        private bool MessageExists(int id)
        {
            return (_context.Message?.Any(e => e.Mid == id)).GetValueOrDefault();
        }
    }
}
