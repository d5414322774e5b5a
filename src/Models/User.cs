using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;

namespace Carpet_API.Models
{
    /// <summary>
    /// Staff users are stored in the SalesMan table; only Id and Name reach JSON.
    /// </summary>
    [Table("SalesMan")]
    public class User
    {
        [Key]
        [Column("BaID")]
        public int Id { get; set; }

        /// <summary>
        /// Names longer than 15 characters fail validation.
        /// </summary>
        [Required]
        [StringLength(15)]
        [Column("BaName")]
        public string Name { get; set; } = null!;

        [Column("BaSCode")]
        [StringLength(8)]
        [JsonIgnore]  // Hide this internal field from mobile app
        public string? BaScode { get; set; }

        [Column("BaSLevel")]
        [JsonIgnore]  // Hide this internal field from mobile app
        public int BaSlevel { get; set; }

        [StringLength(15)]
        [JsonIgnore]  // Hide this SMS-related field
        public string? Mobile { get; set; }

        /// <summary>
        /// These SMS flags are nullable but Required, so model binding rejects null or missing
        /// values.
        /// </summary>
        [Required]
        [Column("CanSMS")]
        [JsonIgnore]  // Hide this SMS-related field
        public bool? CanSms { get; set; }

        [Required]
        [Column("IntSMS")]
        [JsonIgnore]  // Hide this SMS-related field
        public bool? IntSms { get; set; }

        [Required]
        [Column("SpecSMS")]
        [JsonIgnore]  // Hide this SMS-related field
        public bool? SpecSms { get; set; }

        [Column("SpecSMSMem", TypeName = "text")]
        [JsonIgnore]  // Hide this SMS-related field
        public string? SpecSmsmem { get; set; }

        /// <summary>
        /// Hidden from JSON, but still saved and loaded by EF Core.
        /// </summary>
        [Column("DealerID")]
        [JsonIgnore]  // Hide this internal field
        public int DealerId { get; set; }
    }
}
