using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Carpet_API.Models;

public partial class InvParams
{
    /// <summary>
    /// Posting parameters held for one invoice type: account codes, a log code and a reason text.
    /// </summary>
    [Key]
    [Column("ID")]
    public int Id { get; set; }

    public int InvType { get; set; }

    /// <summary>
    /// [Required] makes null fail validation, so the nullable bool can only be true or false once
    /// validation has run.
    /// </summary>
    [Required]
    public bool? FlagKepyo { get; set; }

    [StringLength(20)]
    public string LogarTam { get; set; }

    [Column("LogarFPA")]
    [StringLength(20)]
    public string LogarFpa { get; set; }

    [StringLength(20)]
    public string LogarPol { get; set; }

    [StringLength(20)]
    public string LogarPel { get; set; }

    /// <summary>
    /// numeric(2, 0) limits each log code to 0..99.
    /// </summary>
    [Column(TypeName = "numeric(2, 0)")]
    public decimal InvLogCode { get; set; }

    [StringLength(40)]
    public string Aitiologia { get; set; }

    [Column(TypeName = "numeric(2, 0)")]
    public decimal InvLogCod2 { get; set; }
}
