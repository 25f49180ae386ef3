/*
 * Result of a Kar check, giving whether it is valid and a message.
 */
namespace OnboardingClient.Shared.Models.Company;

public class KarValidated
{
    public string Message { get; set; }
    public bool Valid { get; set; }
}
