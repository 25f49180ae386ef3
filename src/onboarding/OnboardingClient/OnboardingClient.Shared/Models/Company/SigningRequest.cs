/*
 * Signing URL together with the signer's national id and name.
 */
namespace OnboardingClient.Shared.Models.Company;
public class SigningRequestModel
{
    public string SigningUrl { get; set; }
    public string NationalId { get; set; }
    public string FirstName { get; set; }
    public string LastName { get; set; }
}
