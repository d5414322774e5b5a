using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;

namespace Carpet_API.Models
{
    /// <summary>
    /// Maps the Dromolog table to a vehicle record. JsonIgnore keeps the link ID and the inactive
    /// flag out of JSON, while the series and user IDs are still sent.
    /// </summary>
    [Table("Dromolog")]
    public class Vehicle
    {
        [Key]
        [Column("BaID")]
        public int Id { get; set; }

        /// <summary>
        /// Name is non-nullable with no initializer, so callers must set it; Required also makes
        /// validation reject null or empty text.
        /// </summary>
        [Required]
        [Column("BaName")]
        [StringLength(25)]
        public string Name { get; set; }

        [Column("BaILinkVehicleID")]
        [JsonIgnore]  // Hide this internal field from mobile app
        public int BaIlinkVehicleId { get; set; }

        /// <summary>
        /// It has no Column attribute, so EF Core maps BaInactive to a column of the same name.
        /// </summary>
        [JsonIgnore]  // Hide this field from mobile app
        public bool BaInactive { get; set; }

        [Column("BaSeiraParalavisID")]
        public int SeiraParalavisID { get; set; }

        [Column("BaSeiraLoipaID")]
        public int SeiraLoipaID { get; set; }

        [Column("BaUserID")]
        public int UserID { get; set; }
    }
}
