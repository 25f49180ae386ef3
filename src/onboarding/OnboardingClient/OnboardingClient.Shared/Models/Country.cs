/*
 * A country's name with its alpha-2 and alpha-3 codes.
 */
namespace OnboardingClient.Shared.Models;

public class Country
{
    public string Name { get; set; }
    public string Alpha2 { get; set; }
    public string Alpha3 { get; set; }
}
