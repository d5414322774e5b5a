/*
 * Maps the SMSComSQL table to an ID, a required text of up to 1000 characters, an optional second
 * text of up to 160 characters, and a user ID.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Carpet_API.Models
{
    [Table("SMSComSQL")]
    public class SmscomSql
    {
        [Key]
        [Column("BaID")]
        public int BaId { get; set; }

        [Required]
        [StringLength(1000)]
        public string BaName { get; set; } = null!;

        [StringLength(160)]
        public string? BaEngName { get; set; }

        [Column("BaUserID")]
        public int BaUserId { get; set; }
    }
}
