/*
 * Maps a lookup row that pairs the BaID key with a required name of up to 25 characters.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Carpet_API.Models
{
    public class SubType
    {
        [Key]
        [Column("BaID")]
        public int BaId { get; set; }

        [Required]
        [StringLength(25)]
        public string BaName { get; set; } = null!;
    }
}
