/*
 * Tests the naming fallback of the feature convention and the null guard on AddFeatureFolders.
 */
using System;
using System.Reflection;
using Microsoft.AspNetCore.Mvc.ApplicationModels;
using Quasar.Common.Features;
using Xunit;

namespace Quasar.Tests;

public class FeatureFoldersTests
{
    /// <summary>
    /// A whitespace-only name, so the convention must not use it.
    /// </summary>
    [Feature(" ")]
    private class BlankController { }

    [Fact]
    public void BlankFeatureNameFallsBackToNamespace()
    {
        // Builds the model by hand, so no MVC host is needed.
        var controller = new ControllerModel(typeof(BlankController).GetTypeInfo(), typeof(BlankController).GetCustomAttributes(true));
        new FeatureControllerModelConvention().Apply(controller);
        // The expected name is the last segment of the Quasar.Tests namespace.
        Assert.Equal("Tests", controller.ControllerName);
    }

    [Fact]
    public void AddFeatureFoldersRejectsNullBuilder()
    {
        Assert.Throws<ArgumentNullException>(() => Startup.AddFeatureFolders(null!));
    }
}
