/*
 * Index returns the default view; the tests expect it at /Orders, the Feature name.
 */
using Microsoft.AspNetCore.Mvc;
using Quasar.Common.Features;

namespace Example.Features.Sales;

[Feature("Orders")]
public class OrderListController : Controller
{
    public IActionResult Index() => View();
}
