/*
 * Requires the property when another property is a collection holding an item whose ToString() is
 * "Other", so it fits any enum with that member; a null list requires nothing.
 */
using System.Collections;
using System.ComponentModel.DataAnnotations;

namespace OnboardingClient.Shared.Attributes;

[AttributeUsage(AttributeTargets.Property)]
public sealed class RequiredIfOtherEnumAttribute : RequiredIfAttribute
{
    private string ListProperty { get; set; }

    public RequiredIfOtherEnumAttribute(string listProperty)
    {
        ListProperty = listProperty;
    }

    protected override bool IsRequired(ValidationContext context)
    {
        return GetPropertyValue(context, ListProperty) is IEnumerable list
            && list.Cast<object>().Any(item => item.ToString() == "Other");
    }
}
