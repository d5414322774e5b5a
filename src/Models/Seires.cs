/*
 * Maps a lookup row that pairs the BaID key with a required name of at most three characters.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Carpet_API.Models
{
    public class Seires
    {
        [Key]
        [Column("BaID")]
        public int BaId { get; set; }

        [Required]
        [StringLength(3)]
        public string BaName { get; set; } = null!;
    }
}
