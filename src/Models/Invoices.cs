using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Carpet_API.Models;

public partial class Invoices
{
    /// <summary>
    /// Entity for one invoice row. Customer name, address, tax id and phones are copied onto the
    /// invoice itself, so the invoice keeps its own values apart from whatever customer the
    /// InvPelId column points at.
    /// </summary>
    [Key]
    [Column("ID")]
    public int Id { get; set; }

    /// <summary>
    /// numeric(6, 0) holds whole numbers up to 999999; a number with seven digits or a fractional
    /// part will not fit the column.
    /// </summary>
    [Column("InvAA", TypeName = "numeric(6, 0)")]
    public decimal InvAa { get; set; }

    public int InvSeira { get; set; }

    public int InvType { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? InvDate { get; set; }

    /// <summary>
    /// Five characters fit a time written as "HH:mm", for example "09:30". The date and the time
    /// are stored in separate columns.
    /// </summary>
    [StringLength(5)]
    public string InvTime { get; set; }

    [Column("InvPelID")]
    public int InvPelId { get; set; }

    /// <summary>
    /// numeric(1, 0) allows a single digit, 0 to 9.
    /// </summary>
    [Column(TypeName = "numeric(1, 0)")]
    public decimal InvPelFpa { get; set; }

    /// <summary>
    /// Money columns use numeric(9, 2): up to 9999999.99, with two decimal places.
    /// </summary>
    [Column(TypeName = "numeric(9, 2)")]
    public decimal InvPelProk { get; set; }

    [Column(TypeName = "numeric(9, 2)")]
    public decimal InvPelEkpt { get; set; }

    /// <summary>
    /// numeric(2, 0) holds a whole percentage from 0 to 99, so a rate with a fraction, such as 6.5,
    /// cannot be stored here.
    /// </summary>
    [Column(TypeName = "numeric(2, 0)")]
    public decimal InvFpaPerc { get; set; }

    [Column(TypeName = "numeric(9, 2)")]
    public decimal InvFpaPoso { get; set; }

    [Column(TypeName = "numeric(9, 2)")]
    public decimal InvEkpPoso { get; set; }

    [Column(TypeName = "numeric(9, 2)")]
    public decimal InvClean { get; set; }

    /// <summary>
    /// This is the only nullable amount in the class, so code that reads it has to handle null as
    /// well as zero.
    /// </summary>
    [Column(TypeName = "numeric(9, 2)")]
    public decimal? InvProkat { get; set; }

    [Column("InvDromID")]
    public int InvDromId { get; set; }

    public int InvAkyType { get; set; }

    public int InvAkySeir { get; set; }

    /// <summary>
    /// The InvAky columns repeat the type, series, number and date fields of the invoice under
    /// another prefix, and InvAkyAa keeps the same numeric(6, 0) range as InvAa.
    /// </summary>
    [Column("InvAkyAA", TypeName = "numeric(6, 0)")]
    public decimal InvAkyAa { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? InvAkyDate { get; set; }

    [StringLength(65)]
    public string InvNotes1 { get; set; }

    [StringLength(65)]
    public string InvNotes2 { get; set; }

    [Column("InvTApost")]
    [StringLength(65)]
    public string InvTapost { get; set; }

    [Column("InvTProor")]
    [StringLength(65)]
    public string InvTproor { get; set; }

    [StringLength(65)]
    public string InvSkDiak { get; set; }

    [StringLength(25)]
    public string InvPlates { get; set; }

    [StringLength(77)]
    public string InvSign { get; set; }

    [StringLength(35)]
    public string InvPelName { get; set; }

    [StringLength(35)]
    public string InvPelAddr { get; set; }

    [StringLength(25)]
    public string InvPelArea { get; set; }

    [StringLength(12)]
    public string InvPelTk { get; set; }

    [StringLength(35)]
    public string InvPelTown { get; set; }

    [StringLength(35)]
    public string InvPelEpag { get; set; }

    [Column("InvPelAFM")]
    [StringLength(20)]
    public string InvPelAfm { get; set; }

    [Column("InvPelDOY")]
    [StringLength(35)]
    public string InvPelDoy { get; set; }

    [StringLength(15)]
    public string InvPelTel1 { get; set; }

    [StringLength(15)]
    public string InvPelTel2 { get; set; }

    [StringLength(15)]
    public string InvPelTel3 { get; set; }

    [StringLength(11)]
    public string InvPelMap { get; set; }

    [StringLength(100)]
    public string InvPelDrSx { get; set; }

    [Column(TypeName = "numeric(9, 2)")]
    public decimal InvMix { get; set; }

    /// <summary>
    /// numeric(9, 0) keeps this total a whole number, while the ITot columns after it carry two
    /// decimals in numeric(12, 2).
    /// </summary>
    [Column("ITotTem", TypeName = "numeric(9, 0)")]
    public decimal ItotTem { get; set; }

    [Column("ITotTM", TypeName = "numeric(12, 2)")]
    public decimal ItotTm { get; set; }

    [Column("ITotKGR", TypeName = "numeric(12, 2)")]
    public decimal ItotKgr { get; set; }

    [Column("ITotM2", TypeName = "numeric(12, 2)")]
    public decimal ItotM2 { get; set; }

    [Column("ITotMixPre", TypeName = "numeric(12, 2)")]
    public decimal ItotMixPre { get; set; }

    [Column("ITotClnPre", TypeName = "numeric(12, 2)")]
    public decimal ItotClnPre { get; set; }

    [Column("ITotCln", TypeName = "numeric(12, 2)")]
    public decimal ItotCln { get; set; }

    [Column("ITotFpa", TypeName = "numeric(12, 2)")]
    public decimal ItotFpa { get; set; }

    [Column("ITotMix", TypeName = "numeric(12, 2)")]
    public decimal ItotMix { get; set; }

    [Column("ITotYpo", TypeName = "numeric(12, 2)")]
    public decimal ItotYpo { get; set; }

    [Column("ITotEkp", TypeName = "numeric(12, 2)")]
    public decimal ItotEkp { get; set; }

    [Column("ITotClnEkp", TypeName = "numeric(12, 2)")]
    public decimal ItotClnEkp { get; set; }

    [Column("ITotOrders", TypeName = "numeric(12, 2)")]
    public decimal ItotOrders { get; set; }

    [Column("ITotEpiske", TypeName = "numeric(12, 2)")]
    public decimal ItotEpiske { get; set; }

    [Column("IClnKathar", TypeName = "numeric(12, 2)")]
    public decimal IclnKathar { get; set; }

    [Column("IClnFpa", TypeName = "numeric(12, 2)")]
    public decimal IclnFpa { get; set; }

    [Column("IRepKathar", TypeName = "numeric(12, 2)")]
    public decimal IrepKathar { get; set; }

    [Column("IRepFpa", TypeName = "numeric(12, 2)")]
    public decimal IrepFpa { get; set; }

    /// <summary>
    /// The first letter of this column and property name is not the Latin "I". A query or mapping
    /// that types a Latin "I" will not match this column.
    /// </summary>
    [Column("ΙCostLine")]
    [StringLength(100)]
    public string ΙcostLine { get; set; }

    [Column("ΙQuanLine")]
    [StringLength(100)]
    public string ΙquanLine { get; set; }

    [Column(TypeName = "numeric(9, 2)")]
    public decimal InvPelEkpE { get; set; }

    [Column("IEkpEpPoso", TypeName = "numeric(9, 2)")]
    public decimal IekpEpPoso { get; set; }

    [Column("IKathPreEk", TypeName = "numeric(9, 2)")]
    public decimal IkathPreEk { get; set; }

    [Column("IEpisPreEk", TypeName = "numeric(9, 2)")]
    public decimal IepisPreEk { get; set; }

    /// <summary>
    /// numeric(5, 2) holds values up to 999.99, which covers a percentage such as 100.00.
    /// </summary>
    [Column("IKathEkPrc", TypeName = "numeric(5, 2)")]
    public decimal IkathEkPrc { get; set; }

    [Column("IEpisEkPrc", TypeName = "numeric(5, 2)")]
    public decimal IepisEkPrc { get; set; }

    /// <summary>
    /// numeric(6, 2) holds values up to 9999.99.
    /// </summary>
    [Column("IPelEkKaPr", TypeName = "numeric(6, 2)")]
    public decimal IpelEkKaPr { get; set; }

    [Column("IPelEkEpPr", TypeName = "numeric(6, 2)")]
    public decimal IpelEkEpPr { get; set; }

    /// <summary>
    /// The MyData columns store the UID, mark, date and error text for an electronic invoice
    /// submission. They are stored apart from the invoice's own numbering.
    /// </summary>
    [Column("MyDataUID")]
    [StringLength(50)]
    public string MyDataUid { get; set; }

    [StringLength(20)]
    public string MyDataMark { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? MyDataDate { get; set; }

    [Column("InvPelRegionID")]
    public int InvPelRegionId { get; set; }

    [Column("InvPelCountryID")]
    public int InvPelCountryId { get; set; }

    [Column("InvPelFpaExceptionID")]
    public int InvPelFpaExceptionId { get; set; }

    [Column("MyDataCMark")]
    [StringLength(20)]
    public string MyDataCmark { get; set; }

    [Column("MyDataCDate", TypeName = "datetime")]
    public DateTime? MyDataCdate { get; set; }

    /// <summary>
    /// Mapped to the SQL Server text type, so there is no length limit in this model.
    /// </summary>
    [Column(TypeName = "text")]
    public string MyDataError { get; set; }

    [Column("InvPistID")]
    public int InvPistId { get; set; }

    [Column("InvPayWayID")]
    public int InvPayWayId { get; set; }

    [Column("InvFpaExceptionID")]
    public int InvFpaExceptionId { get; set; }

    /// <summary>
    /// Forty characters fit an SHA-1 hash written as hexadecimal, since 20 bytes become 40 hex
    /// characters.
    /// </summary>
    [Column("InvQRCodeSHA")]
    [StringLength(40)]
    public string InvQrcodeSha { get; set; }
}
