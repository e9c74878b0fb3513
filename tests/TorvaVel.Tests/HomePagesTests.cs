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
    }
}
