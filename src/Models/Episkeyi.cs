/*
 * Maps a row keyed by ID and tied to OrderID, holding two integer fields and two decimal amounts
 * of fixed scale.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Carpet_API.Models;

public class Episkeyi
{
    [Key]
    [Column("ID")]
    public int Id { get; set; }
    
    [Column("OrderID")]
    public int OrderId { get; set; }
    public int EpEpiskey { get; set; }

    /// <summary>
    /// numeric(5, 2) holds at most 999.99.
    /// </summary>
    [Column(TypeName = "numeric(5, 2)")]
    public decimal EpTemaxia { get; set; }
    
    public int EpMonMet { get; set; }

    [Column(TypeName = "numeric(9, 2)")]
    public decimal EpTimMon { get; set; }

    public Episkeyi()
    {

    }
}
