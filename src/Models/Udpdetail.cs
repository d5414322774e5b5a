/*
 * Maps one UDPDetail row, which points to a UDPMaster row through MasterID and carries an
 * expression ID, a caption and a print order.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Carpet_API.Models
{
    [Table("UDPDetail")]
    public class Udpdetail
    {
        [Key]
        [Column("ID")]
        public int Id { get; set; }

        [Column("MasterID")]
        public int MasterId { get; set; }

        [Column("ExprID")]
        public int ExprId { get; set; }

        /// <summary>
        /// decimal(3, 0) holds only whole numbers up to 999, so print orders are integers stored as
        /// decimals.
        /// </summary>
        [Column("PrintOrder", TypeName = "decimal(3, 0)")]
        public decimal PrintOrder { get; set; }

        [StringLength(40)]
        public string? Caption { get; set; }
    }
}
