/*
 * Requires the property whenever another property's text differs from the given one. For example,
 * with Value "NOR" and other "SWE" it is required; a null or missing other property also counts as
 * different.
 */
using System.ComponentModel.DataAnnotations;

namespace OnboardingClient.Shared.Attributes;

[AttributeUsage(AttributeTargets.Property)]
public sealed class RequiredIfOtherFieldNotEqualToAttribute : RequiredIfAttribute
{
    private string OtherProperty { get; set; }
    private string Value { get; set; }

    public RequiredIfOtherFieldNotEqualToAttribute(string otherProperty, string value)
    {
        OtherProperty = otherProperty;
        Value = value;
    }

    protected override bool IsRequired(ValidationContext context)
    {
        return GetPropertyValue(context, OtherProperty)?.ToString() != Value;
    }
}
