/*
 * Carries a single flag, IsExistingCustomerOrTempCustomer.
 */
namespace OnboardingClient.Shared.Models;

public class OnboardingStatusModel
{
    public bool IsExistingCustomerOrTempCustomer { get; set; }
}
