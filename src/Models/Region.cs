/*
 * Maps rows of the Places table to regions and exposes only ID and Name to JSON. The ordering
 * number, day flags, notes and audit fields are all skipped by System.Text.Json.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;

namespace Carpet_API.Models
{
    [Table("Places")]
    public class Region
    {
        [Key]
        [Column("PlCode")]
        public int ID { get; set; }
        [Column("PlName")]
        [StringLength(25)]
        public string Name { get; set; }
        /// <summary>
        /// numeric(4,0) allows whole numbers up to 9999.
        /// </summary>
        [Column(TypeName = "numeric(4, 0)")]
        [JsonIgnore]
        public decimal PlSeira { get; set; }
        /// <summary>
        /// [Required] on a bool? makes EF map the column as NOT NULL even though the CLR type still
        /// allows null. When validation runs, RequiredAttribute fails on null.
        /// </summary>
        [JsonIgnore]
        [Required]
        public bool? PlSun { get; set; }
        [JsonIgnore]
        [Required]
        public bool? PlMon { get; set; }
        [JsonIgnore]
        [Required]
        public bool? PlTue { get; set; }
        [JsonIgnore]
        [Required]
        public bool? PlThe { get; set; }
        [JsonIgnore]
        [Required]
        public bool? PlWed { get; set; }
        [JsonIgnore]
        [Required]
        public bool? PlFri { get; set; }
        [JsonIgnore]
        [Required]
        public bool? PlSat { get; set; }
        [StringLength(50)]
        [JsonIgnore]
        public string PlSxolia { get; set; }
        [JsonIgnore]
        public int LastUser { get; set; }
        [Column(TypeName = "datetime")]
        [JsonIgnore]
        public DateTime? LastUpdate { get; set; }
        [StringLength(5)]
        [JsonIgnore]
        public string LastTime { get; set; }
        [JsonIgnore]
        public int PlDromolog { get; set; }
    }
}
