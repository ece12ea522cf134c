/*
 * Starts an MVC app with feature folders and the default controller route.
 */
using Quasar.Common.Features;

var builder = WebApplication.CreateBuilder(args);
builder.Services.AddControllersWithViews().AddFeatureFolders();
var app = builder.Build();
app.MapDefaultControllerRoute();
app.Run();
