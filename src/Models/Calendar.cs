/*
 * Maps a visit row of the Ajenda table, renaming several Aj columns to plain property names, and
 * links it to a Customer and a Region through foreign keys that Entity Framework can load with it.
 * LastTime and LastUser stay in the table but are marked JsonIgnore, so JSON responses leave them
 * out.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;

namespace Carpet_API.Models
{
    /// <summary>
    /// One visit on the drivers' agenda, stored in the Ajenda table; AjPelates and AjPlaces are the
    /// keys behind the Customer and Region navigations.
    /// </summary>
    [Table("Ajenda")]
    public class Calendar
    {
        [Key]
        [Column("AjID")]
        public int Id { get; set; }
        [Column("AjDate", TypeName = "datetime")]
        public DateTime? Date { get; set; }
        [Column("AjDromolog")]
        public int Vehicle { get; set; }
        [Column("AjStatus")]
        public int Status { get; set; }
        public int RouteOrder { get; set; }
        public int AjAccomplishedID { get; set; }
        [ForeignKey("Customer")]
        public int AjPelates { get; set; }
        public virtual Customer Customer { get; set; }
        [ForeignKey("Region")]
        public int AjPlaces { get; set; }
        public virtual Region Region { get; set; }
        /// <summary>
        /// numeric(4, 0) holds whole numbers up to 9999, so TotalCarpets has no fraction.
        /// </summary>
        [Column(TypeName = "numeric(4, 0)")]
        public decimal TotalCarpets { get; set; }
        [StringLength(5)]
        public string EstDeliverTime { get; set; }
        public int AjNode { get; set; }
        [StringLength(20)]
        public string AjParastat { get; set; }
        public int AjSeira { get; set; }
        [StringLength(5)]
        [JsonIgnore]
        public string LastTime { get; set; }
        [JsonIgnore]
        public int LastUser { get; set; }
    }
}
