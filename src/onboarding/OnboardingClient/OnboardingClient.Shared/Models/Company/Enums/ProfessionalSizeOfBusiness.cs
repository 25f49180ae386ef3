/*
 * Declares no members; a value of it defaults to 0.
 */
namespace OnboardingClient.Shared.Models.Company.Enums;

public enum ProfessionalSizeOfBusiness
{
}
