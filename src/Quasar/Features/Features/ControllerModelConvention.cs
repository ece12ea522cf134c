/*
 * Sets each controller's name from its FeatureAttribute, or else from the last segment of its
 * namespace.
 */
using System.Linq;
using Microsoft.AspNetCore.Mvc.ApplicationModels;

namespace Quasar.Common.Features;

public class FeatureControllerModelConvention : IControllerModelConvention
{
    public void Apply(ControllerModel controller)
    {
        string? name = controller.Attributes.OfType<FeatureAttribute>().SingleOrDefault()?.Name;

        if (name.IsBlank())
        {
            // E.g. namespace Quasar.Features.Orders gives "Orders".
            name = controller.ControllerType.Namespace?.Split('.').Last();
        }

        controller.ControllerName = name ?? "";
    }
}
