/*
 * Maps one row of the Pelates table to a customer object through EF Core data annotations,
 * renaming most Pel-prefixed columns to readable property names and fixing string lengths and
 * numeric precisions. The same class is also the JSON shape. System.Text.Json skips every
 * [JsonIgnore] property both when writing and when reading. JSON input can therefore never set
 * those fields, and on a deserialized instance they keep their CLR defaults (null, 0 or false).
 * Properties without a [Column] name map to a column of the same name.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;

namespace Carpet_API.Models
{
    /// <summary>
    /// [Table] fixes the table name, so it does not come from the class name or a DbSet name.
    /// </summary>
    [Table("Pelates")]
    public class Customer
    {
        /// <summary>
        /// [Key] together with [Column("PelCode")] makes PelCode the primary key, while ID is the
        /// name used in code and in JSON.
        /// </summary>
        [Key]
        [Column("PelCode")]
        public int ID { get; set; }
        /// <summary>
        /// StringLength(35) sets the column's maximum length for EF and makes data-annotation
        /// validation reject a 36-character name.
        /// </summary>
        [Column("PelName")]
        [StringLength(35)]
        public string Name { get; set; }
        [StringLength(35)]
        [JsonIgnore]
        public string PelEpag { get; set; }
        [Column("PelAddr")]
        [StringLength(35)]
        public string Address { get; set; }
        /// <summary>
        /// numeric(5,0) holds whole numbers of at most 99999 and keeps no leading zeros, so a code
        /// written as 01234 comes back as 1234.
        /// </summary>
        [Column("PelTk", TypeName = "numeric(5, 0)")]
        public decimal Zip { get; set; }
        [Column("PelTown")]
        [StringLength(35)]
        public string City { get; set; }
        /// <summary>
        /// Region holds a plain int read from PelPlace, with no navigation property, so loading a
        /// customer never loads a related row through it.
        /// </summary>
        [Column("PelPlace")]
        public int Region { get; set; }
        [StringLength(11)]
        [JsonIgnore]
        public string PelMap { get; set; }
        [Column("PelAfm")]
        [StringLength(20)]
        public string VatNo { get; set; }
        [StringLength(35)]
        [JsonIgnore]
        public string PelDoy { get; set; }
        [Column(TypeName = "numeric(1, 0)")]
        [JsonIgnore]
        public decimal PelFpa { get; set; }
        [Column("PelTel1")]
        [StringLength(25)]
        public string Tel1 { get; set; }
        [Column("PelTel2")]
        [StringLength(25)]
        public string Tel2 { get; set; }
        [Column("PelTel3")]
        [StringLength(25)]
        public string Tel3 { get; set; }
        [Column("PelFax")]
        [StringLength(25)]
        public string Fax { get; set; }
        /// <summary>
        /// This bool maps to PelCutInv and is non-nullable, so JSON that omits it yields false.
        /// </summary>
        [Column("PelCutInv")]
        public bool Invoice { get; set; }
        [Column("PelDrSxol")]
        [StringLength(100)]
        public string RouteComments { get; set; }
        [Column(TypeName = "numeric(9, 2)")]
        [JsonIgnore]
        public decimal PelProkat { get; set; }
        [Column(TypeName = "numeric(9, 2)")]
        [JsonIgnore]
        public decimal PelEkptosi { get; set; }
        [JsonIgnore]
        public bool PelDromol { get; set; }
        [JsonIgnore]
        public bool PelSpread { get; set; }
        [Column("PelUSpread")]
        [JsonIgnore]
        public bool PelUspread { get; set; }
        /// <summary>
        /// numeric(12,3) allows 9 digits before the decimal point and 3 after it.
        /// </summary>
        [Column(TypeName = "numeric(12, 3)")]
        [JsonIgnore]
        public decimal PelCoordX { get; set; }
        [Column(TypeName = "numeric(12, 3)")]
        [JsonIgnore]
        public decimal PelCoordY { get; set; }
        [Column(TypeName = "text")]
        [JsonIgnore]
        public string PelSxolia { get; set; }
        [JsonIgnore]
        public int LastUser { get; set; }
        [Column(TypeName = "datetime")]
        [JsonIgnore]
        public DateTime? LastUpdate { get; set; }
        [StringLength(5)]
        [JsonIgnore]
        public string LastTime { get; set; }
        [StringLength(20)]
        [JsonIgnore]
        public string PelLogar { get; set; }
        [Column("DealerID")]
        public int DealerId { get; set; }
        [Column("PelEmail")]
        [StringLength(200)]
        public string Email { get; set; }
        [Column(TypeName = "numeric(9, 2)")]
        [JsonIgnore]
        public decimal PelEkpEpis { get; set; }
        [Column(TypeName = "numeric(6, 2)")]
        [JsonIgnore]
        public decimal PelEkKaPrc { get; set; }
        [Column(TypeName = "numeric(6, 2)")]
        [JsonIgnore]
        public decimal PelEkEpPrc { get; set; }
        [Column("UpdWithSMS")]
        [JsonIgnore]
        public bool UpdWithSms { get; set; }
        /// <summary>
        /// numeric(13,8) keeps 8 decimal places and 5 integer digits, so a value such as
        /// 37.98381000 is stored exactly.
        /// </summary>
        [Column(TypeName = "numeric(13, 8)")]
        public decimal Longitude { get; set; }
        [Column(TypeName = "numeric(13, 8)")]
        public decimal Latitude { get; set; }
        [StringLength(12)]
        [JsonIgnore]
        public string PelZipCode { get; set; }
        [Column("PelRegionID")]
        [JsonIgnore]
        public int PelRegionId { get; set; }
        [Column("PelCountryID")]
        [JsonIgnore]
        public int PelCountryId { get; set; }
        [Column("PelFpaExceptionID")]
        [JsonIgnore]
        public int PelFpaExceptionId { get; set; }
        /// <summary>
        /// numeric(3,0) limits Floor to whole values no larger than 999 in magnitude.
        /// </summary>
        [Column("PelOrofos", TypeName = "numeric(3, 0)")]
        public decimal Floor { get; set; }
        /// <summary>
        /// The four preference strings are each capped at 5 characters by StringLength(5), and
        /// unlike LastTime, which has the same cap, they are serialized.
        /// </summary>
        [Column("PelTime1From")]
        [StringLength(5)]
        public string PrefTime1_From { get; set; }
        [Column("PelTime1UpTo")]
        [StringLength(5)]
        public string PrefTime1_UpTo { get; set; }
        [Column("PelTime2From")]
        [StringLength(5)]
        public string PrefTime2_From { get; set; }
        [Column("PelTime2UpTo")]
        [StringLength(5)]
        public string PrefTime2_UpTo { get; set; }
        [Column("SourceID")]
        [JsonIgnore]
        public int SourceId { get; set; }
    }
}
