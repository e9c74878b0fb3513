/*
 * Defines the Entity Framework Core context behind the site's service catalogue. It exposes one
 * table of Service rows and seeds that table with four fixed entries. Program registers the
 * context with SQLite and calls EnsureCreated at startup, which builds the schema and inserts this
 * seed data only when the database does not yet exist. HomeController then reads the rows, either
 * all at once for the listing or one by Id for a details page.
 */
using Microsoft.EntityFrameworkCore;
using TorvaVel.Models;

namespace GalvoVex.Data
{
    public class WebsiteContext : DbContext
    {
        /// <summary>
        /// Receives its options, including the SQLite provider and connection string, from the
        /// AddDbContext registration in Program; the base class needs them before any query can
        /// run.
        /// </summary>
        public WebsiteContext(DbContextOptions<WebsiteContext> options) : base(options)
        {
        }

        /// <summary>
        /// By convention, with no other configuration, the table takes its name, Services, from
        /// this property.
        /// </summary>
        public DbSet<Service> Services { get; set; }
            /// <summary>
            /// EF Core calls this once when it first builds the model, not once per context
            /// instance, so the seed data declared here becomes part of that cached model.
            /// </summary>
            protected override void OnModelCreating(ModelBuilder modelBuilder)
        {
            // HasData needs explicit key values, so each row fixes its Id from 1 to 4, and the
            // details action looks rows up by these numbers; for example, Id 3 is the export
            // entry. Properties left out, such as Description4 on row 2, are stored as null.
            // Because EnsureCreated only seeds a new database, editing these rows does not change
            // an existing database file.
            modelBuilder.Entity<Service>().HasData(
                new Service
                {
                    Id = 1,
                    Name = "Opeation Commerial ",
                    Description="We provide managing planning registering and issuing import service, also exporting service to all over the world and clearance service",
                    Image1= "/Assets/images/WhatsApp Image 2023-03-22 at 1.48.00 PM (4).jpeg",
                    Image2= "/Assets/images/WhatsApp Image 2023-02-23 at 4.40.05 PM (5).jpeg",
                    Image3= "/Assets/images/WhatsApp Image 2023-02-23 at 1.56.41 PM.jpeg",
                    Description1 = "Register DE,CO with SSO",
                    Description2 = "Form and check documents",
                    Description3 = "Registration in the import companies unions",
                    Description4 = "Registration with the traders’ union",
                    ImgUrl="/Assets/images/4.png"
                },
                new Service { Id = 2,
                    Name = "Import License",
                    Description = "Preparation and form import files one and open official import file- and open the commercial file- Creating transport import service in a certain time delivering to the warehouse ",
                    Image1 = "/Assets/images/WhatsApp Image 2023-02-28 at 8.28.35 AM (1).jpeg",
                    Image2 = "/Assets/images/WhatsApp Image 2023-02-28 at 8.28.36 AM (1).jpeg",
                    Image3 = "/Assets/images/WhatsApp Image 2023-02-28 at 8.28.36 AM.jpeg",
                    Description1= "Preparation forms of the file no.2 and open import file",
                    Description2= "Open the commercial file",
                    Description3= "Create transfer import services in the time limit and deliver it to the warehouse",
                    ImgUrl="/Assets/images/6.png"
                },
                new Service { Id = 3,
                    Name = "Export License",
                   Description = "Registering the company with GOEIC,SIEC",
                   Image1 = "/Assets/images/WhatsApp Image 2023-02-28 at 8.28.35 AM (2).jpeg",
                   Image2 = "/Assets/images/WhatsApp Image 2023-02-28 at 8.28.36 AM (5).jpeg",   
                   Image3 = "/Assets/images/WhatsApp Image 2023-02-28 at 8.28.36 AM (6).jpeg",
                   Description1 = "Register Account with GOEIC",
                   Description2 = "Register company with SIEC",
                   Description3 = "Prepare quality certification for your export",
                   Description4= "Signature the lawyer and the notary public on the export contract",
                    ImgUrl="/Assets/images/5.png"
                },
           new Service
           {
               Id = 4,
               Name = "Custom Clearance",
               Description = "Import Electronic Files for shipments EssingҒҎҎҐҐҐҒҎҎҐҐҐҒҎҎҐҐҒҒҎҒҎҎҔҔҔҔҔҔҔҔҕҔҔҔҕҕҕҒҎҎҎҐҐҕҒҎҎҕҕҐ",
               Image1 = "/Assets/images/WhatsApp Image 2023-02-23 at 1.56.40 PM (1).jpeg",
               Image2 = "/Assets/images/WhatsApp Image 2023-03-22 at 1.48.01 PM (1).jpeg",   
               Image3 = "/Assets/images/WhatsApp Image 2023-02-23 at 8.49.57 PM.jpeg",
               Description1 = "Import sales invoice, import authorization, bill of landing",
               Description2 = "Paid all expenses to the shipping company,custom table, consultant office ",
               Description3 = "Resalte the goods and pay the custom from the bank",
               Description4 = "Continue of the file in the custom and export the goods to the warehouse.",
                ImgUrl="/Assets/images/7.png"
           }
                );
        }
    }
}
