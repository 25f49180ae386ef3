/*
 * Checks a string with NorwegianIdentityNumberHelper.IsValid. When constructed with acceptEmpty
 * set to true, it lets blank input pass before the helper is called.
 */
using Norne.Tools.NorwegianIdentityNumber;
using System;
using System.ComponentModel.DataAnnotations;

namespace OnboardingClient.Shared.Attributes
{
    public class PersonalNorwegianIdentityNumberValidationAttribute : ValidationAttribute
    {
        private bool AcceptEmpty { get; set; }

        public PersonalNorwegianIdentityNumberValidationAttribute(bool acceptEmpty)
        {
            AcceptEmpty = acceptEmpty;
        }

        protected override ValidationResult IsValid(object value, ValidationContext validationContext)
        {
            // Any value that is not a string becomes null here and is then treated as blank.
            var val = value as string;
            // With acceptEmpty false, blank or whitespace input falls through to the helper.
            // SigneeModel therefore adds Required for its own missing-value message.
            if (String.IsNullOrWhiteSpace(val) && AcceptEmpty)
            {
                return ValidationResult.Success;
            }
            
            if (NorwegianIdentityNumberHelper.IsValid(val) == false)
            {
                return new ValidationResult(ErrorMessage, new[] { validationContext.MemberName });
            }
            return ValidationResult.Success;
        }
    }
}
