/*
 * Maps a lookup row that pairs the BaID key with a required name of up to 50 characters.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Carpet_API.Models
{
    public class Sources
    {
        [Key]
        [Column("BaID")]
        public int BaId { get; set; }

        [Required]
        [StringLength(50)]
        public string BaName { get; set; } = null!;
    }
}
