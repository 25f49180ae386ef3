/*
 * Requires the property when another property is a Sources sequence containing the given member.
 * For example, with Loan, the list {Loan, Dividend} requires it and {Dividend} or null does not.
 */
using OnboardingClient.Shared.Models.Company.Enums;
using System.ComponentModel.DataAnnotations;

namespace OnboardingClient.Shared.Attributes;

[AttributeUsage(AttributeTargets.Property)]
public sealed class RequiredIfSourcesEnumInListAttribute : RequiredIfAttribute
{
    private string ListProperty { get; set; }
    private Sources Source { get; set; }

    public RequiredIfSourcesEnumInListAttribute(string listProperty, Sources source)
    {
        ListProperty = listProperty;
        Source = source;
    }

    protected override bool IsRequired(ValidationContext context)
    {
        return GetPropertyValue(context, ListProperty) is IEnumerable<Sources> sources && sources.Contains(Source);
    }
}
