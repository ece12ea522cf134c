/*
 * Points Razor view lookup at feature folders under /Features, and ExpandViewLocations drops the
 * default locations it receives. PopulateValues recognises component view names and stores a
 * component path and the controller name in the context values. ExpandViewLocations then puts them
 * into the location templates and places these ahead of the unfilled templates that Razor fills
 * itself.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using Microsoft.AspNetCore.Mvc.Razor;

namespace Quasar.Common.Features;

public partial class FeatureViewLocationExpander : IViewLocationExpander
{
    private const string customViewPath = "CustomViewPath";
    private const string customController = "CustomController";

    public void PopulateValues(ViewLocationExpanderContext context)
    {
        Match match = ComponentRegex().Match(context.ViewName);
        if (match.Success)
        {
            // E.g. view name "Components/Cart/Default" stores "Components/Default", because group
            // 3 is everything after the second path segment.
            context.Values.Add(customViewPath, "Components/" + match.Groups[3].Value);
            context.Values.Add(customController, context.ControllerName);
        }
    }

    public IEnumerable<string> ExpandViewLocations(ViewLocationExpanderContext context, IEnumerable<string> viewLocations)
    {
        ArgumentNullException.ThrowIfNull(context);
        ArgumentNullException.ThrowIfNull(viewLocations);

        string[] defaultLocations = new[]
        {
            "/Features/{1}/{0}.cshtml",
            "/Features/{1}/Views/{0}.cshtml",
            "/Features/{2}/{1}/{0}.cshtml",
            "/Features/{2}/{1}/Views/{0}.cshtml",
            "/Features/{2}/Shared/{0}.cshtml",
            "/Features/{2}/Views/Shared/{0}.cshtml",
            "/Features/Shared/{0}.cshtml",
            "/Features/Shared/Views/{0}.cshtml"
        };

        if (context.Values.TryGetValue(customViewPath, out string? viewPath))
        {
            var list = new List<string>(defaultLocations.Select(x =>
                string.Format(x, viewPath, context.Values[customController], "")));
            list.AddRange(defaultLocations);
            return list;
        }

        return defaultLocations;
    }

    [GeneratedRegex(@"^((?:[Cc]omponents))+\/+([\w\.]+)\/+(.*)")]
    private static partial Regex ComponentRegex();
}
