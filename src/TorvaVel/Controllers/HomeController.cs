using System.Diagnostics;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using TorvaVel.Models;
using GalvoVex.Data;

namespace TorvaVel.Controllers
{
    public class HomeController : Controller
    {
      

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
            return View();
        }
        
        public async Task<ActionResult> GetPageDetails(int id)
        {
            return View();
        }
        
        [ResponseCache(Duration = 0, Location = ResponseCacheLocation.None, NoStore = true)]
        public IActionResult Error()
        {
            return View(new ErrorViewModel { RequestId = Activity.Current?.Id ?? HttpContext.TraceIdentifier });
        }
    }
}
