using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Carpet_API.Models;

public partial class Num
{
    /// <summary>
    /// Document numbering settings for one series. Every counter uses numeric(6, 0), so each one
    /// stops at 999999, and code that increments a counter has to stay under that value.
    /// </summary>
    [Key]
    [Column("ID")]
    public int Id { get; set; }

    /// <summary>
    /// The series this row configures, as an id only; no navigation is declared.
    /// </summary>
    [Column("SeiraID")]
    public int SeiraId { get; set; }

    [Column("DA_Paral", TypeName = "numeric(6, 0)")]
    public decimal DaParal { get; set; }

    [Column("DA_Parad", TypeName = "numeric(6, 0)")]
    public decimal DaParad { get; set; }

    [Column("APY", TypeName = "numeric(6, 0)")]
    public decimal Apy { get; set; }

    [Column("TPY", TypeName = "numeric(6, 0)")]
    public decimal Tpy { get; set; }

    [Column("DA_APY", TypeName = "numeric(6, 0)")]
    public decimal DaApy { get; set; }

    [Column("DA_TPY", TypeName = "numeric(6, 0)")]
    public decimal DaTpy { get; set; }

    [Column("PT", TypeName = "numeric(6, 0)")]
    public decimal Pt { get; set; }

    [Column("PT_Ekpt", TypeName = "numeric(6, 0)")]
    public decimal PtEkpt { get; set; }

    [StringLength(65)]
    public string Notes1 { get; set; }

    [StringLength(65)]
    public string Notes2 { get; set; }

    /// <summary>
    /// The Eis and Exa pairs hold default place and purpose texts, each limited to 65 characters
    /// like the notes fields.
    /// </summary>
    [StringLength(65)]
    public string EisToposAp { get; set; }

    [StringLength(65)]
    public string EisToposPr { get; set; }

    [StringLength(65)]
    public string EisSkopDia { get; set; }

    [StringLength(65)]
    public string ExaToposAp { get; set; }

    [StringLength(65)]
    public string ExaToposPr { get; set; }

    [StringLength(65)]
    public string ExaSkopDia { get; set; }

    /// <summary>
    /// Stored as a plain int with no range check in this model.
    /// </summary>
    public int DefaultPar { get; set; }

    [Column("AKY", TypeName = "numeric(6, 0)")]
    public decimal Aky { get; set; }

    [Column("DA_TP", TypeName = "numeric(6, 0)")]
    public decimal DaTp { get; set; }

    /// <summary>
    /// Two separate int ids are stored for Lpt, with no navigation properties.
    /// </summary>
    [Column("LptIDA")]
    public int LptIda { get; set; }

    [Column("LptIDB")]
    public int LptIdb { get; set; }

    [Column("AMP", TypeName = "numeric(6, 0)")]
    public decimal Amp { get; set; }

    [Column("AM", TypeName = "numeric(6, 0)")]
    public decimal Am { get; set; }

    [Column("ALS", TypeName = "numeric(6, 0)")]
    public decimal Als { get; set; }

    [Column("TIM", TypeName = "numeric(6, 0)")]
    public decimal Tim { get; set; }

    [Column("AELS", TypeName = "numeric(6, 0)")]
    public decimal Aels { get; set; }

    [Column("PIS", TypeName = "numeric(6, 0)")]
    public decimal Pis { get; set; }

    [Column("ALSAM", TypeName = "numeric(6, 0)")]
    public decimal Alsam { get; set; }

    [Column("TIMAM", TypeName = "numeric(6, 0)")]
    public decimal Timam { get; set; }

    [Column("TPE", TypeName = "numeric(6, 0)")]
    public decimal Tpe { get; set; }

    [Column("TPP", TypeName = "numeric(6, 0)")]
    public decimal Tpp { get; set; }

    [Column("ALPE", TypeName = "numeric(6, 0)")]
    public decimal Alpe { get; set; }

    [Column("ALPP", TypeName = "numeric(6, 0)")]
    public decimal Alpp { get; set; }

    /// <summary>
    /// Rows are deactivated with this flag rather than being removed.
    /// </summary>
    public bool Inactive { get; set; }

    [StringLength(300)]
    public string Comments { get; set; }
}
