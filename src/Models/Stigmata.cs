/*
 * Maps a named location with planar X and Y coordinates, a postal address made of street, town,
 * zip code and country, and geographic longitude and latitude.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Carpet_API.Models
{
    public class Stigmata
    {
        [Key]
        [Column("BaID")]
        public int BaId { get; set; }

        [Required]
        [StringLength(30)]
        public string BaName { get; set; } = null!;

        /// <summary>
        /// numeric(12, 3) keeps three decimals, so each coordinate can reach 999,999,999.999.
        /// </summary>
        [Column(TypeName = "numeric(12, 3)")]
        public decimal BaCoordX { get; set; }

        [Column(TypeName = "numeric(12, 3)")]
        public decimal BaCoordY { get; set; }

        [StringLength(75)]
        public string? BaAddress { get; set; }

        [StringLength(75)]
        public string? BaTown { get; set; }

        [StringLength(12)]
        public string? BaZipCode { get; set; }

        [StringLength(45)]
        public string? BaCountry { get; set; }

        /// <summary>
        /// numeric(13, 8) keeps eight decimals and five integer digits, which is enough for
        /// longitudes of ±180 and latitudes of ±90.
        /// </summary>
        [Column(TypeName = "numeric(13, 8)")]
        public decimal BaLongitude { get; set; }

        [Column(TypeName = "numeric(13, 8)")]
        public decimal BaLatitude { get; set; }
    }
}
