/*
 * Professional client application: a flag, an other-choice with its description, and three enum
 * lists that start empty rather than null.
 */
using OnboardingClient.Shared.Models.Company.Enums;

namespace OnboardingClient.Shared.Models.Company;

public class CompanyProfessionalModel
{
    public bool ApplyForProfessional { get; set; }
    public bool ProfessionalOther { get; set; }
    public string ProfessionalOtherDescription { get; set; }

    public List<ProfessionalTypeOfCompany> ProfessionalTypeOfCompany { get; set; } = new();
    public List<ProfessionalEligibleCounterparty> ProfessionalEligibleCounterparty { get; set; } = new();
    public List<ProfessionalSizeOfBusiness> ProfessionalSizeOfBusiness { get; set; } = new();

}
