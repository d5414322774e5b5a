using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;
using Microsoft.EntityFrameworkCore;

namespace Carpet_API.Models;

public partial class Message
{
    /// <summary>
    /// Internal message between users. Fields marked JsonIgnore are left out when System.Text.Json
    /// serializes a message, so API output carries only the date, time, receiver, sender and
    /// message text.
    /// </summary>
    [Key]
    [Column("MID")]
    [JsonIgnore]
    public int Mid { get; set; }

    [Column("MDate", TypeName = "datetime")]
    public DateTime? Date { get; set; }

    [Column("MTime")]
    [StringLength(5)]
    public string Time { get; set; }

    [Column("MAlarmD", TypeName = "datetime")]
    [JsonIgnore]
    public DateTime? MalarmD { get; set; }

    [Column("MAlarmT")]
    [StringLength(5)]
    [JsonIgnore]
    public string MalarmT { get; set; }

    /// <summary>
    /// The FK name "User" does not match the navigation name Sender. EF Core matches ForeignKey on
    /// a property by navigation name, so a rename here or on Sender has to keep the two in step.
    /// </summary>
    [ForeignKey("User")]
    [Column("MApSales")]
    [JsonIgnore]
    public int SenderID { get; set; } // This is our foreign key

    /// <summary>
    /// No navigation or foreign key is declared for the receiver, so EF Core does not join to the
    /// user behind this id.
    /// </summary>
    [Column("MPrSales")]
    public int ReceiverID { get; set; }

    public virtual User Sender { get; set; } // Navigation property

    [Column("MAttach")]
    [StringLength(200)]
    [JsonIgnore]

    public string Mattach { get; set; }

    /// <summary>
    /// IntroMessage is a short preview, up to 300 characters. The full body is kept in FullMessage,
    /// which has no length limit.
    /// </summary>
    [Column("MComm")]
    [StringLength(300)]
    public string IntroMessage { get; set; }

    [Required]
    [Column("MHasMemo")]
    [JsonIgnore]
    public bool? MhasMemo { get; set; }

    [Column("MMemo", TypeName = "text")]
    public string FullMessage { get; set; }

    /// <summary>
    /// Read state is kept as a single character rather than a bool. Read and delete times are each
    /// split into a date and an "HH:mm" string.
    /// </summary>
    [Column("MRead")]
    [StringLength(1)]
    [JsonIgnore]
    public string Mread { get; set; }

    [Required]
    [Column("MKeepSent")]
    [JsonIgnore]
    public bool? MkeepSent { get; set; }

    [Column("MReadD", TypeName = "datetime")]
    [JsonIgnore]
    public DateTime? MreadD { get; set; }

    [Column("MReadT")]
    [StringLength(5)]
    [JsonIgnore]
    public string MreadT { get; set; }

    [Column("MDeleteD", TypeName = "datetime")]
    [JsonIgnore]
    public DateTime? MdeleteD { get; set; }

    [Column("MDeleteT")]
    [StringLength(5)]
    [JsonIgnore]
    public string MdeleteT { get; set; }

    [Column("MCCMemo", TypeName = "text")]
    [JsonIgnore]
    public string Mccmemo { get; set; }

    [Column("MCCMemoID", TypeName = "text")]
    [JsonIgnore]
    public string MccmemoId { get; set; }

    [Required]
    [Column("MCCHasMany")]
    [JsonIgnore]
    public bool? McchasMany { get; set; }

    [Column("MAjendaID")]
    [JsonIgnore]
    public int MajendaId { get; set; }

    [Column("MPending")]
    [JsonIgnore]
    public bool Mpending { get; set; }

    [Column("LinkID")]
    [JsonIgnore]
    public int LinkId { get; set; }

    [Column("LinkRecID")]
    [JsonIgnore]
    public int LinkRecId { get; set; }

    [Column("MArchived")]
    [JsonIgnore]
    public bool Marchived { get; set; }
}
