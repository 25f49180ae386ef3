/*
 * Account purposes; its one member, Other, is matched by name.
 */
namespace OnboardingClient.Shared.Models.Company.Enums;

public enum Purpose
{
    Other
}
