using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Carpet_API.Models
{
    /// <summary>
    /// Lookup of carpet colours keyed by BaID.
    /// </summary>
    public class Colors
    {
        [Key]
        [Column("BaID")]
        public int BaId { get; set; }
        [Required]
        [StringLength(25)]
        public string BaName { get; set; } = null!;
    }
}
