/*
 * Maps a routing row holding a date, a name ID, a status ID and a UUID text of up to 50
 * characters, keyed by the ID column.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Carpet_API.Models
{
    public class Routings
    {
        [Key]
        [Column("ID")]
        public int Id { get; set; }

        /// <summary>
        /// Stored as SQL datetime; it stays null when the row has no date.
        /// </summary>
        [Column("RoutingDate", TypeName = "datetime")]
        public DateTime? RoutingDate { get; set; }

        [Column("RoutingNameID")]
        public int RoutingNameId { get; set; }

        [Column("RoutingUUID")]
        [StringLength(50)]
        public string? RoutingUuid { get; set; }

        [Column("RoutingStatusID")]
        public int RoutingStatusId { get; set; }
    }
}
