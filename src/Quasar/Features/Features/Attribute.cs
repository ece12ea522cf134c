/*
 * Lets a controller class state its feature name; one per class.
 */
using System;

namespace Quasar.Common.Features;

[AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
public class FeatureAttribute : Attribute
{
    public string Name { get; }

    public FeatureAttribute(string name)
    {
        Name = name;
    }
}
