/*
 * Maps rows of the Episkey table to repair types, renaming BaID and BaName to ID and Description;
 * Plates and RoutingNames map the same column names. JSON carries ID, Description, Inactive and
 * SortNumber, while the charge and audit fields are hidden.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;

namespace Carpet_API.Models
{
    [Table("Episkey")]
    public class RepairType
    {
        [Key]
        [Column("BaID")]
        public int ID { get; set; }
        
        [Required]
        [StringLength(25)]
        [Column("BaName")]
        public string Description { get; set; }
        [JsonIgnore]
        public int BaMonMetr { get; set; }
        [Column(TypeName = "numeric(9, 2)")]
        [JsonIgnore]
        public decimal BaCharge { get; set; }
        [JsonIgnore]
        public int LastUser { get; set; }
        [Column(TypeName = "datetime")]
        [JsonIgnore]
        public DateTime? LastUpdate { get; set; }
        [StringLength(5)]
        [JsonIgnore]
        public string LastTime { get; set; }
        public bool Inactive { get; set; }
        /// <summary>
        /// SortNumber maps to OrderByValue and has no TypeName, so its precision comes from the
        /// provider's default for decimal.
        /// </summary>
        [Column("OrderByValue")]
        public decimal SortNumber { get; set; }
    }
}
