/*
 * How a power of attorney is documented; Poa is 0.
 */
namespace OnboardingClient.Shared.Models.Company.Enums;

public enum PowerOfAttorneyDocumentation
{
    Poa,
    Other
}
