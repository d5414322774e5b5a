/*
 * Carries a PDF link, which is never null and defaults to empty, and an optional Deltio value.
 */
namespace Carpet_API.Models.Dtos
{
    public class PdfUpdateDto
    {
        public string? Deltio { get; set; }

        public string PdfUrl { get; set; } = string.Empty;
    }
}
