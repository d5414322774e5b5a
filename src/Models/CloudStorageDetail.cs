using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Carpet_API.Models
{
    /// <summary>
    /// The local folder that one computer and user keep in cloud storage.
    /// </summary>
    public class CloudStorageDetail
    {
        [Key]
        [Column("ID")]
        public int Id { get; set; }
        [StringLength(50)]
        public string ComputerName { get; set; }
        [StringLength(50)]
        public string UserName { get; set; }
        [StringLength(250)]
        public string LocalFolder { get; set; }
    }
}
