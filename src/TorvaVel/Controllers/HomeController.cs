/*
 * Handles the site's page requests, passing Service rows from the injected WebsiteContext to the
 * listing and detail views and a request id to the error view.
 */
using System.Diagnostics;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using TorvaVel.Models;
using GalvoVex.Data;

namespace TorvaVel.Controllers
{
    public class HomeController : Controller
    {
        private readonly WebsiteContext _context;

        public HomeController(WebsiteContext context)
        {
            _context = context;
        }

        public IActionResult Index()
        {
        return View();
        }

        public IActionResult About()
        {
            return View();
        }

        public IActionResult Contact()
        {
            return View();
        }
        public ActionResult Services()
        {
            // Loads every Service row in one synchronous query.
            return View(_context.Services.ToList());
        }
        
        public async Task<ActionResult> GetPageDetails(int id)
        {
            // The view receives null when no row has this Id; for example, a route without an id
            // binds 0.
            return View(await _context.Services.FirstOrDefaultAsync(s => s.Id == id));
        }
        
        [ResponseCache(Duration = 0, Location = ResponseCacheLocation.None, NoStore = true)]
        public IActionResult Error()
        {
            return View(new ErrorViewModel { RequestId = Activity.Current?.Id ?? HttpContext.TraceIdentifier });
        }
    }
}
