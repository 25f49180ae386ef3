/*
 * Requires the property only when another property holds a boxed true. False, null, a missing
 * property or a non-bool value leave it optional, and subclasses reuse this check.
 */
using System.ComponentModel.DataAnnotations;

namespace OnboardingClient.Shared.Attributes;

[AttributeUsage(AttributeTargets.Property)]
public class RequiredIfTrueAttribute : RequiredIfAttribute
{
    private string BoolProperty { get; set; }

    public RequiredIfTrueAttribute(string boolProperty)
    {
        BoolProperty = boolProperty;
    }

    protected override bool IsRequired(ValidationContext context)
    {
        return GetPropertyValue(context, BoolProperty) is true;
    }
}
