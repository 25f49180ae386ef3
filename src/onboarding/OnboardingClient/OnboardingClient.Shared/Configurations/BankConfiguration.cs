/*
 * Settings for one bank: CenterId, a list of account series and a name.
 */
namespace OnboardingClient.Shared.Configurations;

public class BankConfiguration
{
    public string CenterId { get; set; }
    public List<string> AccountSeries { get; set; }
    public string Name { get; set; }
}
