/*
 * Requires the property only when the other property is unfilled, so at least one of the two must
 * hold a value; a blank string or empty list counts as unfilled.
 */
using System.ComponentModel.DataAnnotations;

namespace OnboardingClient.Shared.Attributes;

[AttributeUsage(AttributeTargets.Property)]
public sealed class RequiredOneOfTwoTrueAttribute : RequiredIfAttribute
{
    private string OtherProperty { get; set; }

    public RequiredOneOfTwoTrueAttribute(string otherProperty)
    {
        OtherProperty = otherProperty;
    }

    protected override bool IsRequired(ValidationContext context)
    {
        return IsFilled(GetPropertyValue(context, OtherProperty)) == false;
    }
}
