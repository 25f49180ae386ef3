using System.Collections;
using System.ComponentModel.DataAnnotations;

namespace OnboardingClient.Shared.Attributes;

// The piece the Required* attributes share: the value must be filled whenever IsRequired holds.
public abstract class RequiredIfAttribute : ValidationAttribute
{
    /// <summary>
    /// Reads other properties of the instance to decide whether this value must be filled.
    /// </summary>
    protected abstract bool IsRequired(ValidationContext context);

    protected override ValidationResult IsValid(object value, ValidationContext context)
    {
        if (IsRequired(context) && IsFilled(value) == false)
        {
            return new ValidationResult(ErrorMessage, new[] { context.MemberName });
        }

        return ValidationResult.Success;
    }

    protected static object GetPropertyValue(ValidationContext context, string propertyName)
    {
        var instance = context.ObjectInstance;
        var type = instance.GetType();
        // A misspelt property name gives null rather than throwing, so the condition reads as
        // unset.
        return type.GetProperty(propertyName)?.GetValue(instance);
    }

    // Filled: not null, not a blank string, not an empty list.
    protected static bool IsFilled(object value)
    {
        // A string is also IEnumerable, so the string case must come first. Otherwise "" would
        // count as an empty list and "  " as filled.
        return value switch
        {
            null => false,
            string text => !string.IsNullOrWhiteSpace(text),
            IEnumerable list => list.GetEnumerator().MoveNext(),
            _ => true
        };
    }
}
