/*
 * Maps price rows that hold a MasterId, a PriceListId and a numeric(9,2) price of at most
 * 9999999.99. No navigations are declared, so EF treats both IDs as plain int columns.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Carpet_API.Models
{
    public class PriceListEpi
    {
        [Key]
        [Column("ID")]
        public int Id { get; set; }
        [Column("MasterID")]
        public int MasterId { get; set; }
        [Column("PriceListID")]
        public int PriceListId { get; set; }
        [Column(TypeName = "numeric(9, 2)")]
        public decimal Price { get; set; }
    }
}
