/*
 * Maps a UDPMaster row with a title, a table ID, font settings, a grid flag and a PortLandID
 * value; UDPDetail rows refer back to it through MasterID.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Carpet_API.Models
{
    [Table("UDPMaster")]
    public class Udpmaster
    {
        [Key]
        [Column("ID")]
        public int Id { get; set; }

        [StringLength(50)]
        public string? Title { get; set; }

        [Column("TableID")]
        public int TableId { get; set; }

        /// <summary>
        /// decimal(2, 0) limits FontId, FontSize and TitleFsize to whole numbers from -99 to 99.
        /// </summary>
        [Column("FontID", TypeName = "decimal(2, 0)")]
        public decimal FontId { get; set; }

        [Column("FontSize", TypeName = "decimal(2, 0)")]
        public decimal FontSize { get; set; }

        [Column("TitleFSize", TypeName = "decimal(2, 0)")]
        public decimal TitleFsize { get; set; }

        /// <summary>
        /// Required on a nullable bool makes validation reject null, although the CLR type allows
        /// it.
        /// </summary>
        [Required]
        public bool? HasGrid { get; set; }

        /// <summary>
        /// decimal(1, 0) allows only a single digit, from -9 to 9.
        /// </summary>
        [Column("PortLandID", TypeName = "decimal(1, 0)")]
        public decimal PortLandId { get; set; }
    }
}
