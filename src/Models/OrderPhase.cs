/*
 * Maps rows that tie an order ID to a phase ID with a nullable datetime and a time string of up to
 * 5 characters. No member is hidden from JSON, and OrderId has no navigation, so EF declares no
 * relationship from here.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Carpet_API.Models
{
    public class OrderPhase
    {
        [Key]
        [Column("ID")]
        public int Id { get; set; }
        [Column("OrderID")]
        public int OrderId { get; set; }
        [Column("OrdPhaseID")]
        public int OrdPhaseId { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime? OrdPhaseDate { get; set; }
        [StringLength(5)]
        public string OrdPhaseTime { get; set; }
    }
}
