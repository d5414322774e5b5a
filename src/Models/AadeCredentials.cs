using System.ComponentModel.DataAnnotations;

namespace Carpet_API.Models
{
    /// <summary>
    /// Keyless table of the tax authority's credentials.
    /// </summary>
    public class AadeCredentials
    {
        [StringLength(50)]
        public string UserName { get; set; }
        [StringLength(100)]
        public string AuthKey { get; set; }
        [StringLength(20)]
        public string IssuerAfm { get; set; }
    }
}
