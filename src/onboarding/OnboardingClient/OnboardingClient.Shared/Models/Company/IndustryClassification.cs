/*
 * Holds an industry classification code and its description text.
 */
namespace OnboardingClient.Shared.Models.Company;
public class IndustryClassification
{
    public string Code { get; set; }
    public string Description { get; set; }
}
