/*
 * Maps a service row with its name, type and subtype, charge, cleaning settings and last-edit
 * stamp. It has no Table attribute, so EF Core takes the table name from its usual convention.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Carpet_API.Models
{
    public class Service
    {
        [Key]
        public int SeCode { get; set; }

        [StringLength(60)]
        public string? SeName { get; set; }

        public int SeType { get; set; }
        public int SeSubType { get; set; }

        /// <summary>
        /// Required on a nullable bool makes validation reject null, even though the CLR type
        /// allows it; SeClean works the same way.
        /// </summary>
        [Required]
        public bool? SeSave { get; set; }

        [Required]
        public bool? SeClean { get; set; }

        public int SeCleanT { get; set; }

        /// <summary>
        /// numeric(9, 2) keeps two decimal places, so charges up to 9,999,999.99 fit.
        /// </summary>
        [Column(TypeName = "numeric(9, 2)")]
        public decimal SeCharge { get; set; }

        public int SeMonad { get; set; }

        [Column(TypeName = "text")]
        public string? SeSxolia { get; set; }

        public int LastUser { get; set; }

        [Column(TypeName = "datetime")]
        public DateTime? LastUpdate { get; set; }

        [StringLength(5)]
        public string? LastTime { get; set; }

        public bool Inactive { get; set; }
    }
}
