using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Carpet_API.Models
{
    /// <summary>
    /// Maps the Types table of carpet materials; SortNumber is the OrderByValue column.
    /// </summary>
    [Table("Types")]
    public class CarpetType
    {
        [Key]
        [Column("TyID")]
        public int ID { get; set; }
        [Required]
        [StringLength(25)]
        [Column("TyName")]
        public string Description { get; set; }
        public int TyMonad { get; set; }
        public bool Inactive { get; set; }
        public decimal SortNumber { get; set; }
    }
}
