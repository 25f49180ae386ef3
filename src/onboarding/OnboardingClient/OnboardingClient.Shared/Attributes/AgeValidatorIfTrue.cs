/*
 * Rejects a date more than 365 × 125 days in the past, but only while the bool property named in
 * the constructor reads true on the object being validated. In every other case the check passes.
 */
using System.ComponentModel.DataAnnotations;

namespace OnboardingClient.Shared.Attributes;

[AttributeUsage(AttributeTargets.Property)]
public sealed class AgeValidatorIfTrueAttribute : ValidationAttribute
{
    private string PropertyName { get; set; }

    public AgeValidatorIfTrueAttribute(string propertyName)
    {
        PropertyName = propertyName;
    }

    protected override ValidationResult IsValid(object value, ValidationContext context)
    {
        var instance = context.ObjectInstance;
        var type = instance.GetType();
        var propertyValue = type.GetProperty(PropertyName)?.GetValue(instance);

        // The property is looked up by name on the runtime type. A missing property or a null
        // value reads as false, so the age check is skipped.
        bool.TryParse(propertyValue?.ToString(), out var isTrue);

        if (isTrue)
        {
            // When the flag is true, the value must be a boxed DateTime, because the cast accepts
            // nothing else. A future date gives negative days and passes.
            var age = DateTime.Now.Subtract((DateTime) value).TotalDays;
            if (age > 365 * 125)
            {
                return new ValidationResult(ErrorMessage, new[] { context.MemberName });
            }
        }

        return ValidationResult.Success;
    }
}
