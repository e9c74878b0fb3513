/*
 * Starts the web app by registering MVC, Razor Pages and a SQLite WebsiteContext, and makes sure
 * the database exists before serving. It then builds the request pipeline and the default route.
 */
using Microsoft.EntityFrameworkCore;
using GalvoVex.Data;

namespace TorvaVel
{
    public class Program
    {
        public static void Main(string[] args)
        {
            var builder = WebApplication.CreateBuilder(args);

            // Add services to the container.
            builder.Services.AddControllersWithViews();
            
            builder.Services.AddRazorPages();
            builder.Services.AddDbContext<WebsiteContext>(options =>
                options.UseSqlite(builder.Configuration.GetConnectionString("DefaultConnection")));

            var app = builder.Build();

            // The context is registered as scoped, so Main needs its own scope to resolve it, and
            // disposing the scope releases the context before requests start.
            using (var scope = app.Services.CreateScope())
            {
                scope.ServiceProvider.GetRequiredService<WebsiteContext>().Database.EnsureCreated();
            }

            // Configure the HTTP request pipeline.
            
            if (!app.Environment.IsDevelopment())
            {
                app.UseExceptionHandler("/Home/Error");
                app.UseHsts();
            }
            app.UseHttpsRedirection(); 
            app.UseRouting();
            app.UseAuthorization();

            app.UseStaticFiles();

            app.MapRazorPages();
            // An empty path maps to Home/Index, and /Home/GetPageDetails/3 binds id as 3.
            app.MapControllerRoute(
                name: "default",
                pattern: "{controller=Home}/{action=Index}/{id?}");
            
            app.Run();
        }
    }
}
