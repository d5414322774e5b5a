/*
 * Maps a row keyed by ID that holds MasterId and OrdId links, an invoice type, number, series and
 * date, order text fields, a price, an item count and the amounts Fpa and Total.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Carpet_API.Models;

public class InvAnal
{
    [Key]
    [Column("ID")]
    public int Id { get; set; }
    
    [Column("MasterID")]
    public int MasterId { get; set; }
    
    public int InvType { get; set; }

    /// <summary>
    /// Column InvAA maps to InvAa, and numeric(6, 0) caps the number at 999999.
    /// </summary>
    [Column("InvAA", TypeName = "numeric(6, 0)")]
    public decimal InvAa { get; set; }
    
    public int InvSeira { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? InvDate { get; set; }

    [Column("OrdID")]
    public int OrdId { get; set; }
    
    [Column(TypeName = "numeric(6, 0)")]
    public decimal OrdCode { get; set; }
    
    [StringLength(60)]
    public string OrdInvDesc { get; set; }
    
    [StringLength(30)]
    public string OrdTypDesc { get; set; }
    
    [StringLength(5)]
    public string OrdPos { get; set; }

    [Column("MMTypeID")]
    public int MmtypeId { get; set; }

    [Column("MMPrice", TypeName = "numeric(9, 2)")]
    public decimal Mmprice { get; set; }

    /// <summary>
    /// Items keeps two decimals, so a fractional value such as 2.50 fits, while ItemsText is a
    /// separate 30-character text.
    /// </summary>
    [Column(TypeName = "numeric(9, 2)")]
    public decimal Items { get; set; }
    
    [StringLength(30)]
    public string ItemsText { get; set; }

    [Column(TypeName = "numeric(11, 2)")]
    public decimal Fpa { get; set; }

    [Column(TypeName = "numeric(11, 2)")]
    public decimal Total { get; set; }
    
    [StringLength(25)]
    public string Deltio { get; set; }
    
    [Column("PDeltio")]
    [StringLength(25)]
    public string Pdeltio { get; set; }

    /// <summary>
    /// TypeName text gives Sxolia a text column with no StringLength limit.
    /// </summary>
    [Column(TypeName = "text")]
    public string Sxolia { get; set; }

    [Column("IncomeCategID")]
    public int IncomeCategId { get; set; }

    [Column("FpaExceptionID")]
    public int FpaExceptionId { get; set; }
    
    public InvAnal()
    {

    }
}
