/*
 * Renders its default view with the current local time as the model.
 */
using Microsoft.AspNetCore.Mvc;

namespace Example.Features.Home;

public class ClockViewComponent : ViewComponent
{
    public IViewComponentResult Invoke() => View(DateTime.Now);
}
