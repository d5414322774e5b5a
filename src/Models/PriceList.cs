/*
 * Maps price list headers, each with an ID key and a required description of up to 50 characters;
 * the table name comes from EF convention.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Carpet_API.Models
{
    public class PriceList
    {
        [Key]
        [Column("ID")]
        public int Id { get; set; }
        [Required]
        [StringLength(50)]
        public string Description { get; set; }
    }
}
