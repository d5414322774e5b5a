/*
 * Maps a cloud storage account row: an ID key and an account name of up to 100 characters.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Carpet_API.Models
{
    /// <summary>
    /// A cloud storage account.
    /// </summary>
    public class CloudStorageMaster
    {
        [Key]
        [Column("ID")]
        public int Id { get; set; }
        [StringLength(100)]
        public string AccountName { get; set; }
    }
}
