/*
 * Fails a property when AccountNumberHelper.IsValid rejects the string form of its value. A null
 * value reaches the helper as null, and the error is tied to the member's name.
 */
using Norne.Tools.AccountNumber;
using System.ComponentModel.DataAnnotations;

namespace OnboardingClient.Shared.Attributes;

[AttributeUsage(AttributeTargets.Property)]
public sealed class BankAccountNumberAttribute : ValidationAttribute
{
    protected override ValidationResult IsValid(object? value, ValidationContext context)
    {
        if(AccountNumberHelper.IsValid(value?.ToString()) == false)
        {
            return new ValidationResult(ErrorMessage, new[] { context.MemberName });
        }
        return ValidationResult.Success;
    }
}
