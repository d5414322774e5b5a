/*
 * Serves read-only order queries over HTTP, each guarded by the ApiKeyPolicy authorization policy.
 * Every action reads from the injected CoreDbContext, loads the matching orders together with
 * their Customer, and returns them as a list. Orders can be filtered by exact order date, by date
 * plus customer, or by date plus vehicle; the vehicle case first looks up customer ids in the
 * Ajenda table.
 */
using Carpet_API;
using Carpet_API.Models;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace Carpet_API.Controllers
{
    /// <summary>
    /// Routes resolve under api/orders; the literal v: and c: prefixes in the templates below keep
    /// the vehicle and customer lookups apart, though both take a date and an int.
    /// </summary>
    [Route("api/[controller]")]
    [ApiController]
    public class OrdersController : ControllerBase
    {
        private readonly CoreDbContext _context;
        public OrdersController(CoreDbContext context)
        {
            _context = context;
        }

        #region [HttpGet]

        [Microsoft.AspNetCore.Authorization.Authorize(Policy = "ApiKeyPolicy")]
        [HttpGet]
        public async Task<ActionResult<IEnumerable<Order>>> GetOrders()
        {
            if (_context.Orders == null)
            {
                return NotFound();
            }
            return await _context.Orders.ToListAsync();
        }

        [Microsoft.AspNetCore.Authorization.Authorize(Policy = "ApiKeyPolicy")]
        [HttpGet("{date}")]
        public async Task<ActionResult<IEnumerable<Order>>> GetOrders(DateTime date)
        {
            if (_context.Orders == null)
            {
                return NotFound();
            }

            // Matches OrdDdate exactly, so a stored time of day other than the requested one
            // excludes the row.
            var orders = await _context.Orders
                .Include(a => a.Customer)
                .Where(a => a.OrdDdate == date).ToListAsync();

            if (orders == null)
            {
                return NotFound();
            }
            return orders;
        }

        [Microsoft.AspNetCore.Authorization.Authorize(Policy = "ApiKeyPolicy")]
        [HttpGet("{date}/v:{vehicleId}")]
        public async Task<ActionResult<IEnumerable<Order>>> GetOrdersByVehicle(DateTime date, int vehicleId)
        {
            if (_context.Orders == null)
            {
                return NotFound();
            }
            //Step 1- find customers id that are to be delivered on this day using this vehicle
            //Step 2- find orders with these customer ids
            List<int> custids = await _context.Ajenda
                .Where(a => a.Date == date && a.Vehicle == vehicleId && a.Status == 2)
                .Select(a => a.AjPelates).ToListAsync();

            // Only orders with OrdStatus 2 whose customer appears in custids are returned; an
            // empty custids list yields an empty result rather than NotFound.
            var orders = await _context.Orders
                .Include(a => a.Customer)
                .Where(b => custids.Contains(b.CustID) && b.OrdStatus==2).ToListAsync();
            
            if (orders == null)
            {
                return NotFound();
            }
            return orders;
        }


        [Microsoft.AspNetCore.Authorization.Authorize(Policy = "ApiKeyPolicy")]
        [HttpGet("{date}/c:{custId}")]
        public async Task<ActionResult<IEnumerable<Order>>> GetOrders(DateTime date, int custId)
        {
            if (_context.Orders == null)
            {
                return NotFound();
            }
            // Combines the exact-date match with the customer id; no match returns an empty list.
            var orders = await _context.Orders
                .Include(a => a.Customer)
                .Where(a => a.OrdDdate == date && a.CustID==custId)
                .ToListAsync();

            if (orders == null)
            {
                return NotFound();
            }
            return orders;
        }
        #endregion

        /// <summary>
        /// Returns false when the Orders set is null, otherwise whether any order has this ID.
        /// </summary>
        private bool OrdersExists(int id)
        {
            return (_context.Orders?.Any(e => e.ID == id)).GetValueOrDefault();
        }
    }
}
