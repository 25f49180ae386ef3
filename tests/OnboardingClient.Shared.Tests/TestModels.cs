/*
 * Supplies builders for fully filled models and helpers that run validation the way a caller
 * would. Each builder returns a new instance, so a test can break one field without touching
 * others. CompanyInfo embeds a fresh PowerOfAttorney(), and Aml embeds a fresh BeneficialOwner().
 * ErrorsOn narrows Validate's results to one member's messages.
 */
using OnboardingClient.Shared.Models.Company;
using OnboardingClient.Shared.Models.Company.Enums;
using System.ComponentModel.DataAnnotations;

namespace OnboardingClient.Shared.Tests;

// Valid models as the forms fill them, and validation as a caller runs it.
internal static class TestModels
{
    /// <summary>
    /// Under AccountNumberHelper's weights, the first ten digits sum to 195, which leaves remainder
    /// 8, so the check digit must be 11 - 8 = 3.
    /// </summary>
    public const string ValidAccountNumber = "12345678903";
    /// <summary>
    /// Both control digits hold. The first weighted sum is 84, remainder 7, giving digit 4; the
    /// second is 82, remainder 5, giving digit 6.
    /// </summary>
    public const string ValidIdentityNumber = "01019010046";

    public static List<ValidationResult> Validate(object model)
    {
        var results = new List<ValidationResult>();
        // The bool result is dropped, and an empty list means valid. Child objects are not walked,
        // so each needs its own call.
        Validator.TryValidateObject(model, new ValidationContext(model), results, validateAllProperties: true);
        return results;
    }

    public static string[] ErrorsOn(object model, string member)
    {
        // An empty array means that member passed, even when other members failed.
        return Validate(model).Where(r => r.MemberNames.Contains(member)).Select(r => r.ErrorMessage).ToArray();
    }

    public static CompanyInfoModel CompanyInfo() => new()
    {
        OrgNumber = "923609016",
        Name = "Eksempel AS",
        PhoneNumber = "22334455",
        ZipCode = "0150",
        City = "Oslo",
        EmailAddress = "post@eksempel.no",
        BankAccount = ValidAccountNumber,
        CeoFirstname = "Kari",
        CeoLastname = "Nordmann",
        CeoBirthdate = new DateTime(1980, 5, 17),
        PowerOfAttorneys = { PowerOfAttorney() }
    };

    /// <summary>
    /// Citizenship and tax residence are both NOR, and documentation is Other with a description,
    /// so the tests expect it to be valid without a TIN or a file.
    /// </summary>
    public static CompanyPowerOfAttorneyPersonalia PowerOfAttorney() => new()
    {
        NorwegianIdentityNumber = ValidIdentityNumber,
        Firstname = "Ola",
        Lastname = "Nordmann",
        StreetAddress = "Storgata 1",
        ZipCode = "0150",
        City = "Oslo",
        Country = "NOR",
        EmailAddress = "ola@eksempel.no",
        PhoneNumber = "99887766",
        Citizenship = "NOR",
        CountryOfTaxResidence = "NOR",
        Position = "Daglig leder",
        IsBeneficialOwner = true,
        BirthDate = new DateTime(1990, 1, 1),
        PowerOfAttorneyDocumentation = PowerOfAttorneyDocumentation.Other,
        PowerOfAttorneysDescription = "Signaturrett etter firmaattest"
    };

    public static CompanyBeneficialOwner BeneficialOwner() => new()
    {
        NorwegianIdentityNumber = ValidIdentityNumber,
        BirthDate = new DateTime(1990, 1, 1),
        FirstName = "Ola",
        LastName = "Nordmann",
        StreetAddress = "Storgata 1",
        ZipCode = "0150",
        City = "Oslo",
        AddressCountry = "NOR",
        Citizenship = "NOR",
        CountryOfTaxResidence = "NOR",
        PercentageOfOwnership = 60
    };

    /// <summary>
    /// Each list that holds Other or Loan comes with its details text, and both true flags come
    /// with an item in their lists.
    /// </summary>
    public static CompanyAmlModel Aml() => new()
    {
        PurposesOfAccount = { Purpose.Other },
        PurposesOfAccountDetails = "Plassering av overskuddslikviditet",
        FinancialInstruments = { FinancialInstruments.Other },
        FinancialInstrumentsDetails = "Aksjefond",
        TotalInvestments = default(TotalInvestments),
        NatureOfBusinesses = { NatureOfBusinesses.Other },
        NatureOfBusinessesDetails = "Eiendomsdrift",
        SourcesOfFunds = { Sources.Loan },
        SourceLoanDetails = "Lån fra morselskap",
        HandlesCash = false,
        IsBeneficialOwner = true,
        BeneficialOwners = { BeneficialOwner() },
        BoardMembers = { new BoardMember { Firstname = "Kari", Lastname = "Nordmann" } },
        IsPoliticalExposed = true,
        PoliticalExposedDetails = { new CompanyPep { Name = "Per Hansen", Position = "Ordfører", Relation = "Styreleder" } }
    };

    public static SigneeModel Signee() => new()
    {
        Ssn = ValidIdentityNumber,
        FirstName = "Ola",
        LastName = "Nordmann",
        Email = "ola@eksempel.no"
    };
}
