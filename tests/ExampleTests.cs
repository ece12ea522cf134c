/*
 * Runs the example app in memory and checks that each page's body contains the expected text.
 */
using System.Threading.Tasks;
using Microsoft.AspNetCore.Mvc.Testing;
using Xunit;

namespace Quasar.Tests;

public class ExampleTests(WebApplicationFactory<Program> factory) : IClassFixture<WebApplicationFactory<Program>>
{
    /// <summary>
    /// The root path must render both its own view text and the clock component.
    /// </summary>
    [Theory]
    [InlineData("/", "Home view")]
    [InlineData("/", "Clock component: ")]
    [InlineData("/Orders", "Orders view")]
    public async Task PageShowsItsView(string path, string line)
    {
        Assert.Contains(line, await factory.CreateClient().GetStringAsync(path));
    }
}
