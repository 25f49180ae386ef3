/*
 * Inputs for a Kar check: OrgNumber, bank account number and CenterId.
 */
namespace OnboardingClient.Shared.Models.Company;

public class ValidateKar
{
    public string OrgNumber { get; set; }
    public string BankAccountNumber { get; set; }
    public string CenterId { get; set; }
}
