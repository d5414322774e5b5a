/*
 * Maps one row keyed by Fid whose property names differ in case from the column names, for example
 * FDate becomes Fdate, so each Column attribute fixes the mapping. It holds an optional start and
 * end datetime, two five-character time texts, many integer ID links, three flags, decimal
 * amounts, a comment and free-text notes.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Carpet_API.Models;

public class FollowUp
{
    [Key]
    [Column("FId")]
    public int Fid { get; set; }

    [Column("FDate", TypeName = "datetime")]
    public DateTime? Fdate { get; set; }
    
    /// <summary>
    /// FtimeFrom and FtimeUpto are plain strings capped at five characters, so this type does not
    /// compare or parse them.
    /// </summary>
    [Column("FTimeFrom")]
    [StringLength(5)]
    public string FtimeFrom { get; set; }
    
    [Column("FTimeUpto")]
    [StringLength(5)]
    public string FtimeUpto { get; set; }

    [Column("FCompanyId")]
    public int FcompanyId { get; set; }

    [Column("FSalesmanId")]
    public int FsalesmanId { get; set; }

    [Column("FStatusId")]
    public int FstatusId { get; set; }
    
    [Column("FComment")]
    [StringLength(1000)]
    public string Fcomment { get; set; }

    [Column("ThreadID")]
    public int ThreadId { get; set; }
    
    /// <summary>
    /// ContactCategCode has no Column attribute, so it maps to a column of the same name.
    /// </summary>
    [StringLength(7)]
    public string ContactCategCode { get; set; }

    [Column("FRatingID")]
    public int FratingId { get; set; }

    [Column("FResultID")]
    public int FresultId { get; set; }

    [Column("FSourceID")]
    public int FsourceId { get; set; }

    [Column("FProductID")]
    public int FproductId { get; set; }

    [Column("FSellerID")]
    public int FsellerId { get; set; }

    [Column("FReasonID")]
    public int FreasonId { get; set; }

    [Column("FDateEnd", TypeName = "datetime")]
    public DateTime? FdateEnd { get; set; }

    [Column("FAmount", TypeName = "numeric(11, 2)")]
    public decimal Famount { get; set; }

    /// <summary>
    /// TypeName text sets the column type to text, and no StringLength limits Fnotes.
    /// </summary>
    [Column("FNotes", TypeName = "text")]
    public string Fnotes { get; set; }


    [Column("LinkID")]
    public int LinkId { get; set; }

    [Column("FCampaignID")]
    public int FcampaignId { get; set; }

    [Column("FPhaseID")]
    public int FphaseId { get; set; }

    [Column("FSalesOppID")]
    public int FsalesOppId { get; set; }

    public bool Personal { get; set; }

    [Column("FPaid")]
    public bool Fpaid { get; set; }

    [Column("FLocked")]
    public bool Flocked { get; set; }

    [Column("FToposID")]
    public int FtoposId { get; set; }

    [Column("FTime", TypeName = "numeric(6, 2)")]
    public decimal Ftime { get; set; }

    [Column("FCost", TypeName = "numeric(11, 2)")]
    public decimal Fcost { get; set; }

    public FollowUp()
    {

    }
}
