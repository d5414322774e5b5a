using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Carpet_API.Models
{
    /// <summary>
    /// Maps the CleanT table of cleaning types; SortNumber is the OrderByValue column.
    /// </summary>
    [Table("CleanT")]
    public class CleanType
    {
        [Key]
        [Column("BaID")]
        public int ID { get; set; }
        [Required]
        [StringLength(25)]
        [Column("BaName")]
        public string Description { get; set; }
        public bool Inactive { get; set; }
        public decimal SortNumber { get; set; }
    }
}
