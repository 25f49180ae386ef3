/*
 * Always requires its property, so a null, empty or blank value fails.
 */
using System.ComponentModel.DataAnnotations;

namespace OnboardingClient.Shared.Attributes;

[AttributeUsage(AttributeTargets.Property)]
public sealed class RequiredListAttribute : RequiredIfAttribute
{
    protected override bool IsRequired(ValidationContext context)
    {
        return true;
    }
}
