/*
 * Maps one row of the Apothiki_Temp table for Entity Framework: an order code with its phase, the
 * phase date and time, RafiNumber and RafiLetter, and up to five photo links, with text lengths
 * and numeric precisions fixed by the attributes.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Carpet_API.Models
{
    /// <summary>
    /// Staging table for warehouse phases posted by the drivers; text columns have the lengths
    /// that ApothikiController cuts them to.
    /// </summary>
    [Table("Apothiki_Temp")]
    public class ApothikiTemp
    {
        /// <summary>
        /// An int key is generated by the database on insert by Entity Framework convention, so
        /// posted rows get their IDs when saved.
        /// </summary>
        [Key]
        [Column("ID")]
        public int ID { get; set; }
        public int StatusID { get; set; }
        public string StatusInfo { get; set; }
        /// <summary>
        /// numeric(6, 0) holds whole numbers of up to six digits, so OrdCode ranges up to 999999
        /// with no fraction.
        /// </summary>
        [Column(TypeName = "numeric(6, 0)")]
        public decimal OrdCode { get; set; }
        [Column(TypeName = "numeric(6, 0)")]
        public decimal FasonNumber { get; set; }
        public int PhaseID { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime? PhaseDate { get; set; }
        /// <summary>
        /// Five characters fit an hours and minutes time like 14:30; the tests expect a longer
        /// value such as 14:30:15 to be refused with 400.
        /// </summary>
        [StringLength(5)]
        public string? PhaseTime { get; set; }
        [Column(TypeName = "numeric(4, 0)")]
        public decimal RafiNumber { get; set; }
        [StringLength(1)]
        public string? RafiLetter { get; set; }
        [StringLength(300)]
        public string? PhotoURL1 { get; set; }
        [StringLength(300)]
        public string? PhotoURL2 { get; set; }
        [StringLength(300)]
        public string? PhotoURL3 { get; set; }
        [StringLength(300)]
        public string? PhotoURL4 { get; set; }
        [StringLength(300)]
        public string? PhotoURL5 { get; set; }
    }
}
