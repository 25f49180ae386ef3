/*
 * Collects a company's Aml answers and checks them through data annotations. Each multi-choice
 * answer is a list of enum values, paired with a details string whose attribute names that list by
 * a string literal. Renaming a list property therefore also means changing that literal. Yes/no
 * answers and single choices use nullable types, so Required fails while they are unanswered.
 * Nested lists hold ownership units, board members, beneficial owners and politically exposed
 * persons. File contents and file names are stored as plain strings.
 */
using OnboardingClient.Shared.Attributes;
using OnboardingClient.Shared.Models.Company.Enums;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace OnboardingClient.Shared.Models.Company;

public class CompanyAmlModel
{
    [RequiredIfOtherEnum("PurposesOfAccount", ErrorMessage = "Forklaring til annet for formålet med kundeforhold mangler")]
    public string PurposesOfAccountDetails { get; set; }
    
    /// <summary>
    /// Starts as an empty list, so it is never null unless set to null. An empty list is left to
    /// RequiredList.
    /// </summary>
    [RequiredList(ErrorMessage = "Formålet med kundeforholdet mangler")]
    public List<Purpose> PurposesOfAccount { get; set; } = new();

    [RequiredIfOtherEnum("FinancialInstruments",ErrorMessage ="Forklaring til annet for finansielle instrument mangler")]
    public string FinancialInstrumentsDetails { get; set; }

    [RequiredList(ErrorMessage = "Finansielle instrument mangler")]
    public List<FinancialInstruments> FinancialInstruments { get; set; } = new();

    
    /// <summary>
    /// Nullable, so an unanswered choice stays null and fails Required. A non-nullable enum would
    /// always hold a value and pass.
    /// </summary>
    [Required(ErrorMessage ="Totale investeringer mangler")]
    public TotalInvestments? TotalInvestments{ get; set; }


    [RequiredIfOtherEnum("NatureOfBusinesses",ErrorMessage = "Forklaring til annet for foretakets virksomhet mangler")]
    public string NatureOfBusinessesDetails { get; set; }

    [RequiredList(ErrorMessage = "Foretakets virksomhet mangler")]
    public List<NatureOfBusinesses> NatureOfBusinesses { get; set; } = new();


    /// <summary>
    /// Carries no validation attribute, so an empty list is allowed here.
    /// </summary>
    public List<CompanyOwnershipUnit> OwnershipUnits { get; set; } = new List<CompanyOwnershipUnit>();

    /// <summary>
    /// Each Source…Details string is tied to SourcesOfFunds and one Sources value, nine pairs in
    /// all. A Sources member that needs its own text needs a matching property and attribute.
    /// </summary>
    [RequiredIfSourcesEnumInList(
        "SourcesOfFunds",
        Sources.VatAndIncomeTaxReturns,
        ErrorMessage ="Forklaring til moms og skatterefusjon mangler"
        )]
    public string SourceVatAndIncomeTaxReturnsDetails { get; set; }

    [RequiredIfSourcesEnumInList(
        "SourcesOfFunds",
        Sources.Interest,
        ErrorMessage = "Forklaring til renteinntekter mangler"
        )]
    public string SourceInterestDetails { get; set; }

    [RequiredIfSourcesEnumInList(
        "SourcesOfFunds",
        Sources.Loan,
        ErrorMessage = "Forklaring til lån mangler"
        )]
    public string SourceLoanDetails { get; set; }

    [RequiredIfSourcesEnumInList(
        "SourcesOfFunds",
        Sources.Dividend,
        ErrorMessage = "Forklaring til utbytte mangler"
        )]
    public string SourceDividendDetails { get; set; }

    [RequiredIfSourcesEnumInList(
        "SourcesOfFunds",
        Sources.Other,
        ErrorMessage = "Forklaring til annet for midlenes opprinnelse mangler"
        )]
    public string SourceOtherDetails { get; set; }

    [RequiredIfSourcesEnumInList(
        "SourcesOfFunds",
        Sources.GovernmentGrants,
        ErrorMessage = "Forklaring til offentlige tilskudd mangler"
        )]
    public string SourceGovernmentGrantsDetails { get; set; }

    [RequiredIfSourcesEnumInList(
        "SourcesOfFunds",
        Sources.PrivateInvestmentFromBeneficialOwner,
        ErrorMessage = "Forklaring til privat investering fra reelle rettighetshavere mangler"
        )]
    public string SourcePrivateInvestmentFromBeneficialOwnerDetails { get; set; }

    [RequiredIfSourcesEnumInList(
        "SourcesOfFunds",
        Sources.Issue,
        ErrorMessage = "Forklaring til emisjon mangler"
        )]
    public string SourceIssueDetails { get; set; }

    [RequiredIfSourcesEnumInList(
        "SourcesOfFunds",
        Sources.SalesOrDivestmentOfAssets,
        ErrorMessage = "Forklaring til salg av eiendeler mangler"
        )]
    public string SourceSalesOrDivestmentOfAssetDetails { get; set; }
    
    /// <summary>
    /// Starts as an empty list rather than null, like the other lists in this class.
    /// </summary>
    [RequiredList(ErrorMessage = "Midlenes opprinnelse mangler")]
    public List<Sources> SourcesOfFunds { get; set; } = new();

    /// <summary>
    /// Nullable so that "no answer" differs from false. Required fails only on null.
    /// </summary>
    [Required(ErrorMessage = "Om bedriften håndterer kontanter mangler")]
    public bool? HandlesCash { get; set; }
    
    /// <summary>
    /// Has no attribute, so it stays optional whatever HandlesCash holds.
    /// </summary>
    public string HandlesCashDetails { get; set; }



    /// <summary>
    /// Stays null until answered. BeneficialOwners refers to this property through the name string
    /// in its attribute.
    /// </summary>
    [Required(ErrorMessage = "Reelle rettighetshavere mangler")]
    public bool? IsBeneficialOwner { get; set; }
    
    /// <summary>
    /// Optional free text with no validation attribute.
    /// </summary>
    public string BeneficialOwnersComment { get; set; }

    /// <summary>
    /// Required fails only when the list is set to null. An empty list object passes it, so the
    /// empty case rests on RequiredList.
    /// </summary>
    [Required(ErrorMessage = "Styremedlemmer mangler")]
    [RequiredList(ErrorMessage = "Styremedlemmer mangler")]
    public List<BoardMember> BoardMembers { get; set; } = new();

    /// <summary>
    /// Passes IsBeneficialOwner as a string literal rather than nameof, so renaming that property
    /// does not update this argument.
    /// </summary>
    [RequiredBeneficialOwnerIsTrueV2(
      "IsBeneficialOwner",
      ErrorMessage = "Dette feltet er påkrevd om det er reelle rettighetshavere"
      )]
    public List<CompanyBeneficialOwner> BeneficialOwners { get; set; } = new();
    
    [Required(ErrorMessage = "Politisk eksponert mangler")]
    public bool? IsPoliticalExposed { get; set; }

    /// <summary>
    /// Linked to IsPoliticalExposed by name. The entries are CompanyPep records, which have their
    /// own Required fields.
    /// </summary>
    [RequiredIfTrue("IsPoliticalExposed",ErrorMessage = "Forklaring til politisk eksponert mangler")]
    public List<CompanyPep> PoliticalExposedDetails { get; set; } = new();

    /// <summary>
    /// Files are kept as content and name string pairs, one pair for ownership and one for
    /// beneficial owners. None of them is validated.
    /// </summary>
    public string OwnershipFile { get; set; }
    public string OwnershipFileName { get; set; }
    public string BeneficialOwnerFile { get; set; }
    public string BeneficialOwnerFileName { get; set; }

}
