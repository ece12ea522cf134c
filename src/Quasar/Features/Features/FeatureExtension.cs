/*
 * Adds the feature-folder setup to an MVC builder: controller names come from
 * FeatureControllerModelConvention and Razor view lookup from FeatureViewLocationExpander.
 */
using System;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.DependencyInjection;

namespace Quasar.Common.Features;

public static class Startup
{
    public static IMvcBuilder AddFeatureFolders(this IMvcBuilder services)
    {
        ArgumentNullException.ThrowIfNull(services);

        services.AddMvcOptions(o =>
        {
            o.Conventions.Add(new FeatureControllerModelConvention());
        });

        services.AddRazorOptions(o =>
        {
            o.ViewLocationExpanders.Add(new FeatureViewLocationExpander());
        });

        // Returns the same builder so further setup calls can be chained.
        return services;
    }
}
