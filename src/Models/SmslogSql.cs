/*
 * Maps one row of the SMSLogSQL table, a log of text messages with status, flag, cost, origin,
 * recipient, phone and message text. It also links to a user, another record and a message UUID.
 * Each event, whether send, last update or delivery, is split into a datetime date column and a
 * separate time column of at most five characters.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Carpet_API.Models
{
    [Table("SMSLogSQL")]
    public class SmslogSql
    {
        [Key]
        [Column("SID")]
        public int Sid { get; set; }

        [Column("SMessageID")]
        public int SmessageId { get; set; }

        [Column("SStatusID")]
        public int SstatusId { get; set; }

        /// <summary>
        /// Date and time are separate columns, so reading the full send moment needs both SsendDate
        /// and SsendTime.
        /// </summary>
        [Column("SSendDate", TypeName = "datetime")]
        public DateTime? SsendDate { get; set; }

        [Column("SSendTime")]
        [StringLength(5)]
        public string? SsendTime { get; set; }

        [Column("SFlagID")]
        public int SflagId { get; set; }

        [Column("SLUpdDate", TypeName = "datetime")]
        public DateTime? SlupdDate { get; set; }

        [Column("SLUpdTime")]
        [StringLength(5)]
        public string? SlupdTime { get; set; }

        [Column("SDelivDate", TypeName = "datetime")]
        public DateTime? SdelivDate { get; set; }

        [Column("SDelivTime")]
        [StringLength(5)]
        public string? SdelivTime { get; set; }

        /// <summary>
        /// numeric(8, 2) keeps two decimals and allows values up to 999,999.99.
        /// </summary>
        [Column("SCost", TypeName = "numeric(8, 2)")]
        public decimal Scost { get; set; }

        [Column("SOrigin")]
        [StringLength(15)]
        public string? Sorigin { get; set; }

        [Column("SRecipient")]
        [StringLength(50)]
        public string? Srecipient { get; set; }

        [Column("SPhone")]
        [StringLength(25)]
        public string? Sphone { get; set; }

        /// <summary>
        /// This is an SQL text column, so no length limit is declared here.
        /// </summary>
        [Column("SMessage", TypeName = "text")]
        public string? Smessage { get; set; }

        [Column("SUserID")]
        public int SuserId { get; set; }

        [Column("SLinkID")]
        public int SlinkId { get; set; }

        /// <summary>
        /// SlinkId and SlinkRecId are plain ints with no navigation property, so EF Core builds no
        /// relationship from them.
        /// </summary>
        [Column("SLinkRecID")]
        public int SlinkRecId { get; set; }

        [Column("SMsg_UUID")]
        [StringLength(50)]
        public string? SmsgUuid { get; set; }
    }
}
