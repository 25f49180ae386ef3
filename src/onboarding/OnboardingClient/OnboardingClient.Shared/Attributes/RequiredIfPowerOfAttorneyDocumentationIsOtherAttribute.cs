/*
 * Requires the property when another property holds PowerOfAttorneyDocumentation.Other; the
 * pattern needs that exact enum type, so an int or string of the same value does not match.
 */
using OnboardingClient.Shared.Models.Company.Enums;
using System.ComponentModel.DataAnnotations;

namespace OnboardingClient.Shared.Attributes;

[AttributeUsage(AttributeTargets.Property)]
public sealed class RequiredIfPowerOfAttorneyDocumentationIsOtherAttribute : RequiredIfAttribute
{
    private string PropertyName { get; set; }

    public RequiredIfPowerOfAttorneyDocumentationIsOtherAttribute(string propertyName)
    {
        PropertyName = propertyName;
    }

    protected override bool IsRequired(ValidationContext context)
    {
        return GetPropertyValue(context, PropertyName) is PowerOfAttorneyDocumentation.Other;
    }
}
