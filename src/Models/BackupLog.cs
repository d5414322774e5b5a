/*
 * Maps a BackupLog row for one backup: the computer and Windows user, a description, the file and
 * media written to, and start time, end time and duration kept as short text.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Carpet_API.Models
{
    /// <summary>
    /// One row per database backup taken.
    /// </summary>
    public class BackupLog
    {
        [Key]
        [Column("ID")]
        public int Id { get; set; }
        [StringLength(50)]
        public string ComputerName { get; set; }
        [StringLength(50)]
        public string WindowsUserName { get; set; }
        [StringLength(100)]
        public string Description { get; set; }
        [StringLength(250)]
        public string FileName { get; set; }
        [StringLength(50)]
        public string Media { get; set; }
        /// <summary>
        /// Five characters fit an hours and minutes time such as 14:30.
        /// </summary>
        [StringLength(5)]
        public string TimeStart { get; set; }
        [StringLength(5)]
        public string TimeEnd { get; set; }
        [StringLength(10)]
        public string Duration { get; set; }
    }
}
