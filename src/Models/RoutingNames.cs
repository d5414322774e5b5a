/*
 * Maps a BaID-keyed list of names of up to 15 characters; BaName is required, and the table name
 * comes from EF convention.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Carpet_API.Models
{
    public class RoutingNames
    {
        [Key]
        [Column("BaID")]
        public int BaId { get; set; }
        [Required]
        [StringLength(15)]
        public string BaName { get; set; }
    }
}
