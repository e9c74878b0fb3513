/*
 * Describes one offered service as stored in the seeded Services table and shown by the listing
 * and detail views.
 */
using System.ComponentModel.DataAnnotations;

namespace TorvaVel.Models
{
    public class Service
    {
        public int Id { get; set; }

        /// <summary>
        /// With nullable reference types enabled, Required here also makes EF Core create Name,
        /// Description and ImgUrl as non-null columns.
        /// </summary>
        [Required(ErrorMessage = "Profile Name is required")]
        public string? Name { get; set; }
        [Required(ErrorMessage = "Profile Name is required")]
        public string? Description { get; set; }

        public string? Image1 { get; set; }
        public string? Image2 { get; set; }
        public string? Image3 { get; set; }

        public string? Description1 { get; set; }
        public string? Description2 { get; set; }
        public string? Description3 { get; set; }
        public string? Description4 { get; set; }
        [Required(ErrorMessage = "Profile Name is required")]
        public string? ImgUrl { get; set; }
    }
}
