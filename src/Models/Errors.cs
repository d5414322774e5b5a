/*
 * Maps a row keyed by ID that pairs a one-character SourceId, a SourceCode and an optional date
 * with decimal measures, a quality code and a required error text.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Carpet_API.Models;

public class Errors
{
    [Key]
    [Column("ID")]
    public int Id { get; set; }
    
    [Column("SourceID")]
    [StringLength(1)]
    public string SourceId { get; set; }
    public int SourceCode { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? SourceDate { get; set; }
    
    [StringLength(5)]
    public string Rafi { get; set; }

    [Column(TypeName = "numeric(5, 2)")]
    public decimal Mikos { get; set; }

    [Column(TypeName = "numeric(5, 2)")]
    public decimal Platos { get; set; }

    /// <summary>
    /// numeric(7, 3) keeps three decimals, so Kgr tops out at 9999.999.
    /// </summary>
    [Column(TypeName = "numeric(7, 3)")]
    public decimal Kgr { get; set; }

    [Column(TypeName = "numeric(5, 0)")]
    public decimal Temaxia { get; set; }

    [Column(TypeName = "numeric(6, 2)")]
    public decimal TreMetr { get; set; }
    
    [StringLength(2)]
    public string Quality { get; set; }
    
    /// <summary>
    /// Required rejects null, empty or whitespace-only text, and StringLength caps Error at 30
    /// characters.
    /// </summary>
    [Required]
    [StringLength(30)]
    public string Error { get; set; }

    public Errors()
    {

    }
}
