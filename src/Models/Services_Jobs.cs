using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;

namespace Carpet_API.Models
{
    /// <summary>
    /// Only RequestID, StatusID, the request date and time, Comments and Details reach JSON; the
    /// other fields stay server-side.
    /// </summary>
    public class Services_Jobs
    {
        // Primary key - not serialized to JSON
        [JsonIgnore]
        [Required]
        [Key]  // Required for EF Core to identify primary key
        [Column("ID")]
        public int ID { get; set; }

        // GUID stored as string(36)
        [Column("Request_ID")]
        [MaxLength(36)]
        public string? RequestID { get; set; }  // Nullable since it might be null in DB

        // Internal fields - not serialized to JSON
        [JsonIgnore]
        [Column("ComputerName")]
        [MaxLength(50)]
        public string? ComputerName { get; set; }

        /// <summary>
        /// JsonIgnore only hides these from serialization; EF Core still reads and writes every
        /// column.
        /// </summary>
        [JsonIgnore]
        [Column("SessionID")]
        [MaxLength(20)]
        public string? SessionID { get; set; }

        // Foreign keys and required fields - not serialized
        [JsonIgnore]
        [Required]
        [Column("UserID")]
        public int UserID { get; set; }

        /// <summary>
        /// Required on a non-nullable int adds no check, because a missing value becomes zero.
        /// </summary>
        [JsonIgnore]
        [Required]
        [Column("JobID")]
        public int JobID { get; set; }

        [JsonIgnore]
        [Required]
        [Column("PriorityID")]
        public int PriorityID { get; set; }

        // StatusID is serialized
        [Required]
        [Column("StatusID")]
        public int StatusID { get; set; }

        // Date and time fields
        [Column("Request_Date")]
        public DateTime? Request_Date { get; set; }

        /// <summary>
        /// Date and time sit in separate columns, so ordering by moment needs both.
        /// </summary>
        [Column("Request_Time")]
        public string? Request_Time { get; set; }

        // Internal timing fields - not serialized
        [JsonIgnore]
        [Column("Begin_Date")]
        public DateTime? Begin_Date { get; set; }

        /// <summary>
        /// Begin and end times are free text with no length limit, unlike the five-character time
        /// columns elsewhere.
        /// </summary>
        [JsonIgnore]
        [Column("Begin_Time")]
        public string? Begin_Time { get; set; }

        [JsonIgnore]
        [Column("End_Date")]
        public DateTime? End_Date { get; set; }

        [JsonIgnore]
        [Column("End_Time")]
        public string? End_Time { get; set; }

        // Internal processing info - not serialized
        [JsonIgnore]
        [Column("Parameters")]
        public string? Parameters { get; set; }

        // These fields are serialized
        [Column("Comments")]
        public string? Comments { get; set; }

        [Column("Details")]
        public string? Details { get; set; }
    }
}
