/*
 * Carries only the display text for one beneficial owner entry.
 */
namespace OnboardingClient.Shared.Models.Company;

public class BeneficialOwnerFromShareholderRegister
{
    public string DisplayText { get; set; }
}
