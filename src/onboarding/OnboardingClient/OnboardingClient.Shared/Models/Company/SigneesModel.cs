/*
 * Wraps the list of signees, which starts as an empty list rather than null.
 */
using OnboardingClient.Shared.Attributes;

namespace OnboardingClient.Shared.Models.Company;

public class SigneesModel
{
    [RequiredList(ErrorMessage ="Minst 1 prokura er påkrevd.")]
    public List<SigneeModel> SigneeModels { get; set; } = new();
}
