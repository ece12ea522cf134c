/*
 * Serves its default view from Index, with no model passed.
 */
using Microsoft.AspNetCore.Mvc;

namespace Example.Features.Home;

public class WelcomeController : Controller
{
    public IActionResult Index() => View();
}
