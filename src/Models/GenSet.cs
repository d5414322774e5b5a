/*
 * Maps a wide row keyed by ID that holds many unrelated values: copy counts, port numbers, SMS
 * values, a base address with coordinates, backup folder and schedule values, Google account data
 * and routing times. Property names mostly lower the inner capitals of the column names, for
 * example SMSOrigin becomes Smsorigin, so the Column attributes keep the mapping right. Several
 * numeric(2, 0) and numeric(1, 0) columns hold small whole numbers as decimal.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Carpet_API.Models;

public class GenSet
{
    [Key]
    [Column("ID")]
    public int Id { get; set; }

    /// <summary>
    /// numeric(2, 0) limits CopiesNo and each CopiesNN column to whole numbers from -99 to 99.
    /// </summary>
    [Column(TypeName = "numeric(2, 0)")]
    public decimal CopiesNo { get; set; }
    
    /// <summary>
    /// LptPortA and LptPortB are plain ints with no Column attribute, so they map to columns of the
    /// same names.
    /// </summary>
    public int LptPortA { get; set; }
    public int LptPortB { get; set; }

    [Column(TypeName = "numeric(2, 0)")]
    public decimal Copies01 { get; set; }

    [Column(TypeName = "numeric(2, 0)")]
    public decimal Copies02 { get; set; }

    [Column(TypeName = "numeric(2, 0)")]
    public decimal Copies03 { get; set; }

    [Column(TypeName = "numeric(2, 0)")]
    public decimal Copies04 { get; set; }

    [Column(TypeName = "numeric(2, 0)")]
    public decimal Copies05 { get; set; }

    [Column(TypeName = "numeric(2, 0)")]
    public decimal Copies06 { get; set; }

    [Column(TypeName = "numeric(2, 0)")]
    public decimal Copies07 { get; set; }

    [Column(TypeName = "numeric(2, 0)")]
    public decimal Copies08 { get; set; }

    [Column(TypeName = "numeric(2, 0)")]
    public decimal Copies10 { get; set; }

    /// <summary>
    /// numeric(1, 0) holds one digit, so FpaMode ranges from -9 to 9.
    /// </summary>
    [Column(TypeName = "numeric(1, 0)")]
    public decimal FpaMode { get; set; }
    
    [Column("SMSOrigin")]
    [StringLength(15)]
    public string Smsorigin { get; set; }

    /// <summary>
    /// Smscountry is stored as a whole number of up to five digits.
    /// </summary>
    [Column("SMSCountry", TypeName = "numeric(5, 0)")]
    public decimal Smscountry { get; set; }

    [Column("SMSUserCom", TypeName = "numeric(1, 0)")]
    public decimal SmsuserCom { get; set; }
    
    [Column("SMSAjCom")]
    [StringLength(1000)]
    public string SmsajCom { get; set; }
    
    public int TraceId { get; set; }
    
    [StringLength(250)]
    public string TraceFile { get; set; }

    [Column(TypeName = "numeric(2, 0)")]
    public decimal Copies11 { get; set; }

    [Column(TypeName = "numeric(2, 0)")]
    public decimal Copies12 { get; set; }

    [Column(TypeName = "numeric(2, 0)")]
    public decimal Copies13 { get; set; }

    [Column(TypeName = "numeric(2, 0)")]
    public decimal Copies14 { get; set; }

    [Column(TypeName = "numeric(2, 0)")]
    public decimal Copies15 { get; set; }

    [Column(TypeName = "numeric(2, 0)")]
    public decimal Copies16 { get; set; }

    [Column(TypeName = "numeric(2, 0)")]
    public decimal Copies17 { get; set; }

    [Column(TypeName = "numeric(2, 0)")]
    public decimal Copies18 { get; set; }

    [Column("SMSNoLenLimit")]
    public bool SmsnoLenLimit { get; set; }

    [Column("IssueParDiakOrderStatusOK")]
    public bool IssueParDiakOrderStatusOk { get; set; }
    
    [StringLength(75)]
    public string BaseAddress { get; set; }
    
    [StringLength(75)]
    public string BaseTown { get; set; }
    
    [StringLength(12)]
    public string BaseZipCode { get; set; }
    
    [StringLength(45)]
    public string BaseCountry { get; set; }

    /// <summary>
    /// numeric(13, 8) keeps eight decimals and five integer digits, which covers coordinates in the
    /// range -180 to 180.
    /// </summary>
    [Column(TypeName = "numeric(13, 8)")]
    public decimal BaseLongitude { get; set; }

    [Column(TypeName = "numeric(13, 8)")]
    public decimal BaseLatitude { get; set; }

    public int MapServer { get; set; }
    
    [Column("QRCodeShowPosition")]
    public int QrcodeShowPosition { get; set; }

    [Column(TypeName = "numeric(2, 0)")]
    public decimal Copies19 { get; set; }

    [Column(TypeName = "numeric(2, 0)")]
    public decimal Copies20 { get; set; }

    [Column(TypeName = "numeric(2, 0)")]
    public decimal Copies21 { get; set; }

    [Column(TypeName = "numeric(2, 0)")]
    public decimal Copies22 { get; set; }

    public int NoAlarmVer { get; set; }

    public bool AllowTaxDocRenumberPerYear { get; set; }

    public int AutoPickupMode { get; set; }
    
    [Column("OrbitSQLBackupFolderServer")]
    [StringLength(200)]
    public string OrbitSqlbackupFolderServer { get; set; }
    
    [Column("OrbitSQLBackupFolderStation")]
    [StringLength(200)]
    public string OrbitSqlbackupFolderStation { get; set; }
    
    /// <summary>
    /// StringLength(1024) makes validation reject a longer token string.
    /// </summary>
    [StringLength(1024)]
    public string GoogleAccessToken { get; set; }
    
    [StringLength(1024)]
    public string GoogleRefreshToken { get; set; }
    
    /// <summary>
    /// Required on a nullable bool makes validation reject null, so OrbitSqlbackupAuto has to be
    /// true or false.
    /// </summary>
    [Required]
    [Column("OrbitSQLBackupAuto")]
    public Boolean? OrbitSqlbackupAuto { get; set; }
    
    [Required]
    [Column("OrbitSQLBackupLocally")]
    public Boolean? OrbitSqlbackupLocally { get; set; }

    /// <summary>
    /// numeric(3, 0) allows whole numbers up to 999.
    /// </summary>
    [Column("OrbitSQLBackupDelPeriod", TypeName = "numeric(3, 0)")]
    public decimal OrbitSqlbackupDelPeriod { get; set; }
    
    /// <summary>
    /// Required with StringLength(5) makes OrbitSqlbackupTime a non-empty text of at most five
    /// characters, and its format is not checked here.
    /// </summary>
    [Required]
    [Column("OrbitSQLBackupTime")]
    [StringLength(5)]
    public string OrbitSqlbackupTime { get; set; }

    [StringLength(50)]
    public string GoogleAccount { get; set; }

    public bool GoogleSyncDirectAllow { get; set; }

    public int RoutingReceiptTimeWithout { get; set; }

    public int RoutingReceiptTimeWith { get; set; }

    public int RoutingDeliveryTimeWithout { get; set; }

    public int RoutingDeliveryTimeWith { get; set; }

    [Column("RoutingTollsPolicyID")]
    public int RoutingTollsPolicyId { get; set; }

    public bool ClearPelatesHoursEveryDay { get; set; }

    /// <summary>
    /// The value is nullable, so a row may have no ClearPelatesHoursEveryDayLastUpdate at all.
    /// </summary>
    [Column(TypeName = "datetime")]
    public DateTime? ClearPelatesHoursEveryDayLastUpdate { get; set; }

    /// <summary>
    /// Unlike RoutingTollsPolicyId, AutoPickupInvTypeID keeps the column's upper-case spelling.
    /// </summary>
    [Column("AutoPickupInvTypeID")]
    public int AutoPickupInvTypeID { get; set; }

    public GenSet()
    {

    }
}
