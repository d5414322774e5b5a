/*
 * Maps a settings row holding a build number, the last update time, a backup folder and file,
 * option text and two web build numbers; it declares no key property.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Carpet_API.Models
{
    public class Version
    {
        /// <summary>
        /// numeric(18, 0) stores whole numbers of up to 18 digits, and null means no build has been
        /// recorded.
        /// </summary>
        [Column(TypeName = "numeric(18, 0)")]
        public decimal? Build { get; set; }

        [Column(TypeName = "datetime")]
        public DateTime? LastUpdate { get; set; }

        [StringLength(250)]
        public string? BackupDir { get; set; }

        [StringLength(250)]
        public string? BackupFile { get; set; }

        [Column(TypeName = "text")]
        public string? Options { get; set; }

        public int WebExtMinimumBuild { get; set; }

        public int WebExtBuild { get; set; }
    }
}
