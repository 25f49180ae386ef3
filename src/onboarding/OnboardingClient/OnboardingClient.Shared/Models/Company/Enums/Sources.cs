/*
 * Sources of funds; a list of these drives RequiredIfSourcesEnumInListAttribute.
 */
namespace OnboardingClient.Shared.Models.Company.Enums;

public enum Sources
{
    VatAndIncomeTaxReturns,
    Interest,
    Loan,
    Dividend,
    Other,
    GovernmentGrants,
    PrivateInvestmentFromBeneficialOwner,
    Issue,
    SalesOrDivestmentOfAssets
}
