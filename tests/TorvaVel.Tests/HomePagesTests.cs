/*
 * Starts the web app in memory through WebApplicationFactory and checks the HTML it serves for the
 * home, about, contact, services and service-detail pages. xUnit shares one factory across the
 * class, and the constructor runs before each test to give it a fresh client. Each test requests a
 * URL and looks for substrings in the returned markup. Changing a heading, link text or seeded
 * service record will make these tests fail.
 */
using System.Net;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Mvc.Testing;
using Xunit;

namespace TorvaVel.Tests
{
    public class HomePagesTests : IClassFixture<WebApplicationFactory<Program>>
    {
        private readonly HttpClient _client;

        public HomePagesTests(WebApplicationFactory<Program> factory)
        {
            // The host runs in the Production environment. The error-page test expects the status
            // and markup the app produces under that environment.
            _client = factory.WithWebHostBuilder(builder => builder.UseEnvironment("Production")).CreateClient();
        }

        [Theory]
        [InlineData("/", "<h1>Import, export and customs clearance</h1>")]
        [InlineData("/Home/About", "<h1>About us</h1>")]
        [InlineData("/Home/Contact", "<h1>Contact us</h1>")]
        public async Task PageOpensWithItsHeading(string url, string heading)
        {
            var html = await _client.GetStringAsync(url);

            Assert.Contains(heading, html);
        }

        [Fact]
        public async Task ServicesListsTheSeededServicesWithTheirDetailsLinks()
        {
            var html = await _client.GetStringAsync("/Home/Services");

            // Each link text must match the seeded service name exactly, including the trailing
            // space here. Ids 1 to 4 must map to these names.
            Assert.Contains("<a href=\"/Home/GetPageDetails/1\">Opeation Commerial </a>", html);
            Assert.Contains("<a href=\"/Home/GetPageDetails/2\">Import License</a>", html);
            Assert.Contains("<a href=\"/Home/GetPageDetails/3\">Export License</a>", html);
            Assert.Contains("<a href=\"/Home/GetPageDetails/4\">Custom Clearance</a>", html);
        }

        [Fact]
        public async Task GetPageDetailsShowsTheServiceAndItsSteps()
        {
            // Id 3 is the seeded Export License service, and its steps are matched as plain text
            // anywhere in the page.
            var html = await _client.GetStringAsync("/Home/GetPageDetails/3");

            Assert.Contains("<h1>Export License</h1>", html);
            Assert.Contains("Register Account with GOEIC", html);
            Assert.Contains("Register company with SIEC", html);
            Assert.Contains("Prepare quality certification for your export", html);
            Assert.Contains("Signature the lawyer and the notary public on the export contract", html);
        }

        [Fact]
        public async Task UnknownServiceIdShowsTheErrorPage()
        {
            // The test uses GetAsync rather than GetStringAsync because GetStringAsync throws on a
            // non-success status. This way the 500 response body can still be read.
            var response = await _client.GetAsync("/Home/GetPageDetails/99");
            var html = await response.Content.ReadAsStringAsync();

            Assert.Equal(HttpStatusCode.InternalServerError, response.StatusCode);
            Assert.Contains("<h1>Error</h1>", html);
            Assert.Contains("Request ID:", html);
        }
    }
}
