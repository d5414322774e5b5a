/*
 * Maps a row keyed by ID with a name of up to 50 characters and a PriceListId that JsonIgnore
 * leaves out of JSON.
 */
using System.Text.Json.Serialization;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Carpet_API.Models;

public class Dealers
{
    [Key]
    [Column("ID")]
    public int Id { get; set; }
    
    [Column("Eponimia")]
    [StringLength(50)]
    public string Name { get; set; }
    
    [Column("PriceListID")]
    [JsonIgnore]
    public int PriceListId { get; set; }

    public Dealers()
    {

    }
}
