/*
 * Maps a row keyed by ID holding an integer FiPelCode, an optional date, a comment of up to 60
 * characters and two amounts.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Carpet_API.Models;

public class Finance
{
    [Key]
    [Column("ID")]
    public int Id { get; set; }
    public int FiPelCode { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? FiDate { get; set; }
    
    [StringLength(60)]
    public string FiComm { get; set; }

    /// <summary>
    /// numeric(11, 2) allows up to 999999999.99 in each of FiChre and FiPist.
    /// </summary>
    [Column(TypeName = "numeric(11, 2)")]
    public decimal FiChre { get; set; }

    [Column(TypeName = "numeric(11, 2)")]
    public decimal FiPist { get; set; }

    public Finance()
    {

    }
}
