/*
 * Maps staging rows of the Orders_Temp table for incoming orders, with property names that differ
 * from the column names. Id is hidden from JSON, so callers never supply or see it, and the
 * remaining fields form the accepted shape. [Required] only takes effect when validation runs, and
 * RequiredAttribute rejects only null. On the non-nullable numeric and DateTime members it
 * therefore always passes, and an omitted value arrives as 0 or DateTime.MinValue.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;

namespace Carpet_API.Models
{
    [Table("Orders_Temp")]
    public class OrdersImport
    {
        /// <summary>
        /// There is no [Key] here, so EF treats Id as the key by naming convention, mapped to
        /// column OrdId.
        /// </summary>
        [JsonIgnore]
        [Column("OrdId")]
        public int Id { get; set; }
        // Αριθμός παραγγελίας
        [Required]
        [Column("OrdCode")]
        public decimal OrderCode { get; set; }
        // Πελάτης
        [Required]
        [Column("OrdPelat")]
        public int CustomerID { get; set; }
        // Προκατάβολή
        [Column("OrdPelatProkat")]
        public decimal? Prokatavoli { get; set; }
        // Σημειώσεις οδηγών
        [Column("OrdPelatDriverNotes")]
        public string DriverNotes { get; set; }
        // Ημερομηνία έκδοσης
        [Required]
        [Column("OrdCdate")]
        public DateTime CreateDate { get; set; }
        // Σειρά δελτίου αποστολής
        [Column("OrdCdeltio")]
        [MaxLength(20)]
        public string Deltio { get; set; }
        // Ποσότητα τεμαχίων
        [Required]
        [Column("OrdCarpets")]
        public decimal TotalCarpets { get; set; }
        // Υλικό παραγγελίας
        [Required]
        [Column("OrdType")]
        public int CarpetType { get; set; }
        // Τύπος παραγγελίας
        [Required]
        [Column("OrdCleanT")]
        public int CleanType { get; set; }
        // Κωδικοί συμβαλλόμενων για επισκευή
        [Column("OrdEpiskIdlist")]
        public string RepairList { get; set; }
        [Column("OrdKeep")]
        public bool Keep { get; set; }
        // Σχόλια παραγγελίας
        [Column("OrdSxolia")]
        public string Notes { get; set; }
        // Μήκος (cm)
        [Column("OrdMikos")]
        public decimal? Mikos { get; set; }
        // Πλάτος (cm)
        [Column("OrdPlatos")]
        public decimal? Platos { get; set; }
        /// <summary>
        /// There are five photo URL slots and five main-photo slots, each capped at 300 characters
        /// by MaxLength, which EF also uses as the column length.
        /// </summary>
        [Column("OrdPhotoUrl")]
        [MaxLength(300)]
        public string PhotoUrl { get; set; }
        [Column("OrdPhotoUrl2")]
        [MaxLength(300)]
        public string PhotoUrl2 { get; set; }
        [Column("OrdPhotoUrl3")]
        [MaxLength(300)]
        public string PhotoUrl3 { get; set; }
        [Column("OrdPhotoUrl4")]
        [MaxLength(300)]
        public string PhotoUrl4 { get; set; }
        [Column("OrdPhotoUrl5")]
        [MaxLength(300)]
        public string PhotoUrl5 { get; set; }
        [Column("OrdMainPhotoUrl")]
        [MaxLength(300)]
        public string MainPhotoUrl { get; set; }
        [Column("OrdMainPhotoUrl2")]
        [MaxLength(300)]
        public string MainPhotoUrl2 { get; set; }
        [Column("OrdMainPhotoUrl3")]
        [MaxLength(300)]
        public string MainPhotoUrl3 { get; set; }
        [Column("OrdMainPhotoUrl4")]
        [MaxLength(300)]
        public string MainPhotoUrl4 { get; set; }
        [Column("OrdMainPhotoUrl5")]
        [MaxLength(300)]
        public string MainPhotoUrl5 { get; set; }
        [Column("OrdPDFUrl")]
        [MaxLength(300)]
        public string PDFUrl { get; set; }
        [Column("RequestID")]
        [MaxLength(36)]
        public string RequestID { get; set; }

        /// <summary>
        /// VehicleID and AjendaID carry no [Column], so they map to columns of the same names.
        /// </summary>
        [Required]
        public int VehicleID { get; set; }
        [Required]
        public int AjendaID { get; set; }
        [Column("OrdPDFURLStatusID")]
        public int PDFStatus { get; set; }
    }
}
