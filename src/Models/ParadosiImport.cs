/*
 * Maps staging rows of Paradosi_Temp that pair a customer and a delivery date with a string list
 * of orders. Id is hidden from JSON and becomes the key by EF naming convention.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;

namespace Carpet_API.Models
{
    [Table("Paradosi_Temp")]
    public class ParadosiImport
    {
        [JsonIgnore]
        public int Id { get; set; }
        [Required]
        [Column("OrdDdate")]
        public DateTime DeliveryDate { get; set; }
        [Required]
        [Column("PelatId")]
        public int CustomerID { get; set; }
        [Column("PelatDriverNotes")]
        public string DriverNotes { get; set; }
        /// <summary>
        /// For a string, RequiredAttribute by default rejects null, empty and whitespace-only
        /// values.
        /// </summary>
        [Required]
        [Column("OrdersIdlist")]
        public string OrdersList { get; set; }
    }
}
