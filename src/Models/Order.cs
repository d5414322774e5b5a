/*
 * Maps an order row to an object for EF Core and links it to its customer through the CustID
 * foreign key. Only ID, Code, CustID and the Customer navigation lack [JsonIgnore]. Serialized
 * output therefore carries just those four members plus the nested customer data. Every other
 * column exists only in the database mapping and keeps its default value when an Order is read
 * from JSON. The class has no [Table] attribute, so EF Core convention supplies the table name.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;

namespace Carpet_API.Models
{
    public class Order
    {
        [Key]
        [Column("OrdID")]
        public int ID { get; set; }
        /// <summary>
        /// numeric(6,0) keeps Code a whole number no larger than 999999 in magnitude, even though
        /// the property is typed decimal.
        /// </summary>
        [Column("OrdCode", TypeName = "numeric(6, 0)")]
        public decimal Code { get; set; }
        /// <summary>
        /// [ForeignKey("Customer")] names the navigation below, so EF pairs OrdPelat with
        /// Customer.ID, the key mapped to PelCode.
        /// </summary>
        [Column("OrdPelat")]
        [ForeignKey("Customer")]
        public int CustID { get; set; }
        /// <summary>
        /// virtual lets EF override this property when lazy-loading proxies are enabled; otherwise
        /// it stays null unless the query includes it. Customer has no navigation back to Order, so
        /// serializing this graph does not loop.
        /// </summary>
        public virtual Customer Customer { get; set; }
        [Column("OrdCDate", TypeName = "datetime")]
        [JsonIgnore]
        public DateTime? OrdCdate { get; set; }
        [Column("OrdCDeltio")]
        [StringLength(20)]
        [JsonIgnore]
        public string OrdCdeltio { get; set; }
        [Column("OrdDDate", TypeName = "datetime")]
        [JsonIgnore]
        public DateTime? OrdDdate { get; set; }
        [Column("OrdDDeltio")]
        [StringLength(20)]
        [JsonIgnore]
        public string OrdDdeltio { get; set; }
        [Column(TypeName = "datetime")]
        [JsonIgnore]
        public DateTime? OrdDeadLin { get; set; }
        [JsonIgnore]
        public int OrdStatus { get; set; }
        [JsonIgnore]
        public int OrdType { get; set; }
        [JsonIgnore]
        public int OrdSubType { get; set; }
        /// <summary>
        /// numeric(5,2) caps the value at 999.99.
        /// </summary>
        [Column(TypeName = "numeric(5, 2)")]
        [JsonIgnore]
        public decimal OrdMikos { get; set; }
        [Column(TypeName = "numeric(5, 2)")]
        [JsonIgnore]
        public decimal OrdPlatos { get; set; }
        [Column(TypeName = "numeric(7, 3)")]
        [JsonIgnore]
        public decimal OrdKgr { get; set; }
        [JsonIgnore]
        public int OrdColor { get; set; }
        /// <summary>
        /// These bool? columns allow NULL as a third state, distinct from false.
        /// </summary>
        [JsonIgnore]
        public bool? OrdCandK { get; set; }
        [Column(TypeName = "numeric(5, 0)")]
        [JsonIgnore]
        public decimal OrdTemaxia { get; set; }
        [Column(TypeName = "numeric(6, 2)")]
        [JsonIgnore]
        public decimal OrdTreMetr { get; set; }
        [Column("OrdPriceMM", TypeName = "numeric(9, 2)")]
        [JsonIgnore]
        public decimal OrdPriceMm { get; set; }
        [Column(TypeName = "datetime")]
        [JsonIgnore]
        public DateTime? OrdFrom { get; set; }
        [Column(TypeName = "datetime")]
        [JsonIgnore]
        public DateTime? OrdTo { get; set; }
        [JsonIgnore]
        public bool? OrdClean { get; set; }
        [JsonIgnore]
        public bool? OrdKeep { get; set; }
        [JsonIgnore]
        public int OrdCleanT { get; set; }
        [Column(TypeName = "numeric(9, 2)")]
        [JsonIgnore]
        public decimal OrdCharge { get; set; }
        [StringLength(10)]
        [JsonIgnore]
        public string OrdPos { get; set; }
        [Column("OrdPDate", TypeName = "datetime")]
        [JsonIgnore]
        public DateTime? OrdPdate { get; set; }
        [Column(TypeName = "text")]
        [JsonIgnore]
        public string OrdSxolia { get; set; }
        [JsonIgnore]
        public bool? OrdEpiskey { get; set; }
        [StringLength(60)]
        [JsonIgnore]
        public string OrdInvDesc { get; set; }
        [JsonIgnore]
        public bool? OrdInvHold { get; set; }
        [Column(TypeName = "numeric(4, 0)")]
        [JsonIgnore]
        public decimal OrdCarpets { get; set; }
        [Column("OrdESxolia", TypeName = "text")]
        [JsonIgnore]
        public string OrdEsxolia { get; set; }
        [Column("OrdNRafi", TypeName = "numeric(4, 0)")]
        [JsonIgnore]
        public decimal OrdNrafi { get; set; }
        [Column("OrdCRafi")]
        [StringLength(1)]
        [JsonIgnore]
        public string OrdCrafi { get; set; }
        [JsonIgnore]
        public int LastUser { get; set; }
        [Column(TypeName = "datetime")]
        [JsonIgnore]
        public DateTime? LastUpdate { get; set; }
        [StringLength(5)]
        [JsonIgnore]
        public string LastTime { get; set; }
        [Column("DealerID")]
        [JsonIgnore]
        public int DealerId { get; set; }
        /// <summary>
        /// These three columns share their names with the properties of OrderPhase, but nothing in
        /// this class links the two or keeps their values in step.
        /// </summary>
        [Column("OrdPhaseID")]
        [JsonIgnore]
        public int OrdPhaseId { get; set; }
        [Column(TypeName = "datetime")]
        [JsonIgnore]
        public DateTime? OrdPhaseDate { get; set; }
        [StringLength(5)]
        [JsonIgnore]
        public string OrdPhaseTime { get; set; }
    }
}
