/*
 * Has the same layout as PriceListEpi: MasterId, PriceListId and a numeric(9,2) price of at most
 * 9999999.99, with no navigations, so both IDs are plain int columns.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Carpet_API.Models
{
    public class PriceListSrv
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
