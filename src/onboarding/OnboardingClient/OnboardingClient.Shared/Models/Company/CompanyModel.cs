/*
 * Top-level company record that combines the professional, info and Aml parts with a list of
 * signees.
 */
namespace OnboardingClient.Shared.Models.Company;

public class CompanyModel
{
    public CompanyProfessionalModel Professional { get; set; }
    public CompanyInfoModel Info { get; set; }
    public CompanyAmlModel Aml { get; set; }

    public List<SigneeModel> Signees { get; set; } = new();
}
