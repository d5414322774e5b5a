/*
 * Carries the fields a client sends to create a record: a status with its text, order and fason
 * numbers, a phase with its date and time, a rafi number and letter, and up to five photo links.
 */
using System.ComponentModel.DataAnnotations;

namespace Carpet_API.Models.Dtos
{
    public class ApothikiCreateDto
    {
        public int StatusID { get; set; }
        public string StatusInfo { get; set; } = string.Empty;
        public decimal OrdCode { get; set; }
        public decimal FasonNumber { get; set; }
        public int PhaseID { get; set; }
        public DateTime? PhaseDate { get; set; }

        [MaxLength(5)]
        public string? PhaseTime { get; set; }

        public decimal RafiNumber { get; set; }

        [MaxLength(1)]
        public string? RafiLetter { get; set; }

        /// <summary>
        /// Each of the five photo links is optional and capped at 300 characters on its own; an
        /// unused slot stays null.
        /// </summary>
        [MaxLength(300)]
        public string? PhotoURL1 { get; set; }

        [MaxLength(300)]
        public string? PhotoURL2 { get; set; }

        [MaxLength(300)]
        public string? PhotoURL3 { get; set; }

        [MaxLength(300)]
        public string? PhotoURL4 { get; set; }

        [MaxLength(300)]
        public string? PhotoURL5 { get; set; }
    }
}
