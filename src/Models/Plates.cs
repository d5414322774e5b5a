/*
 * Maps a lookup of names keyed by BaID, with the table name coming from EF convention; BaName is
 * required and capped at 25 characters.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Carpet_API.Models
{
    public class Plates
    {
        [Key]
        [Column("BaID")]
        public int BaId { get; set; }
        [Required]
        [StringLength(25)]
        public string BaName { get; set; }
    }
}
