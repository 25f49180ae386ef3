/*
 * Checks that each filled model from TestModels validates with no errors, then breaks one field at
 * a time to pin the exact message and member each rule yields. Messages and member names are
 * compared verbatim, so editing an attribute's ErrorMessage or moving it to another property
 * breaks the matching test. Single and Empty assertions also fix the total error count, so a new
 * rule that fires on these models fails here too.
 */
using OnboardingClient.Shared.Models.Company;
using OnboardingClient.Shared.Models.Company.Enums;
using static OnboardingClient.Shared.Tests.TestModels;

namespace OnboardingClient.Shared.Tests;

public class ValidationTests
{
    // One test a job: the filled-in form validates with no errors.

    [Fact]
    public void CompanyInfo_WithValidBankAccountAndPowerOfAttorney_IsValid()
    {
        var info = CompanyInfo();

        Assert.Empty(Validate(info));
        // The power of attorney inside the list is validated separately because the validator does
        // not descend into it.
        Assert.Empty(Validate(info.PowerOfAttorneys.Single()));
    }

    [Fact]
    public void PowerOfAttorney_Filled_IsValid()
    {
        Assert.Empty(Validate(PowerOfAttorney()));
    }

    [Fact]
    public void AmlAnswers_WithOtherDetailsSourcesOwnersAndPeps_AreValid()
    {
        Assert.Empty(Validate(Aml()));
    }

    [Fact]
    public void BeneficialOwner_Filled_IsValid()
    {
        Assert.Empty(Validate(BeneficialOwner()));
    }

    [Fact]
    public void Signees_WithOneValidSignee_AreValid()
    {
        var signees = new SigneesModel { SigneeModels = { Signee() } };

        Assert.Empty(Validate(signees));
        // Each signee is validated on its own, as with the company's power of attorney.
        Assert.Empty(Validate(signees.SigneeModels.Single()));
    }

    // The rules those jobs rest on.

    [Fact]
    public void RequiredList_EmptyList_FailsOnThatMember()
    {
        // An empty SigneesModel must give exactly one error, on SigneeModels, so no other
        // SigneesModel property may fail when left unset.
        var errors = Validate(new SigneesModel());

        var error = Assert.Single(errors);
        Assert.Equal("Minst 1 prokura er påkrevd.", error.ErrorMessage);
        Assert.Equal(new[] { nameof(SigneesModel.SigneeModels) }, error.MemberNames);
    }

    [Fact]
    public void Required_BirthDateOrOwnershipNotEntered_Fails()
    {
        var info = CompanyInfo();
        // default gives DateTime.MinValue rather than null, yet the test expects it to count as a
        // missing birth date.
        info.CeoBirthdate = default;
        var owner = BeneficialOwner();
        owner.BirthDate = default;
        owner.PercentageOfOwnership = default;

        Assert.Equal(new[] { "Fødselsdato mangler" }, ErrorsOn(info, nameof(CompanyInfoModel.CeoBirthdate)));
        Assert.Equal(new[] { "Fødselsdato mangler" }, ErrorsOn(new Ceo { Firstname = "Kari", Lastname = "Nordmann" }, nameof(Ceo.Birthdate)));
        Assert.Equal(new[] { "Fødselsdato mangler" }, ErrorsOn(owner, nameof(CompanyBeneficialOwner.BirthDate)));
        Assert.Equal(new[] { "Andel eierskap mangler" }, ErrorsOn(owner, nameof(CompanyBeneficialOwner.PercentageOfOwnership)));
    }

    [Fact]
    public void RequiredOneOfTwoTrue_NeedsIdentityNumberOrTin()
    {
        var neither = BeneficialOwner();
        neither.NorwegianIdentityNumber = null;
        var tinOnly = BeneficialOwner();
        // An empty identity number is expected to pass like a missing one, with the TIN alone
        // making the owner valid.
        tinOnly.NorwegianIdentityNumber = "";
        tinOnly.TaxpayerIdentificationNumber = "123-45-6789";

        Assert.Equal(new[] { "Fødselsnummer (evt. TIN) må fylles ut" }, ErrorsOn(neither, nameof(CompanyBeneficialOwner.NorwegianIdentityNumber)));
        Assert.Empty(Validate(tinOnly));
    }

    [Fact]
    public void RequiredIfOtherEnum_NeedsDetailsOnlyWhenOtherIsChosen()
    {
        var otherWithoutDetails = Aml();
        // A single space is blank to IsNullOrWhiteSpace, so the details still count as missing
        // while Other is chosen.
        otherWithoutDetails.PurposesOfAccountDetails = " ";
        var noPurpose = Aml();
        // With Other gone from the list, the details may be null; only that member is checked.
        noPurpose.PurposesOfAccount.Clear();
        noPurpose.PurposesOfAccountDetails = null;

        Assert.Equal(new[] { "Forklaring til annet for formålet med kundeforhold mangler" },
            ErrorsOn(otherWithoutDetails, nameof(CompanyAmlModel.PurposesOfAccountDetails)));
        Assert.Empty(ErrorsOn(noPurpose, nameof(CompanyAmlModel.PurposesOfAccountDetails)));
    }

    [Fact]
    public void RequiredIfSourcesEnumInList_NeedsDetailsOfChosenSourcesOnly()
    {
        var aml = Aml();
        // Only Loan is in SourcesOfFunds, so clearing its details gives exactly one error, and
        // detail fields of sources not chosen raise nothing.
        aml.SourceLoanDetails = null;

        var error = Assert.Single(Validate(aml));
        Assert.Equal("Forklaring til lån mangler", error.ErrorMessage);
        Assert.Equal(new[] { nameof(CompanyAmlModel.SourceLoanDetails) }, error.MemberNames);
    }

    [Fact]
    public void RequiredIfTrue_AndBeneficialOwnerV2_NeedAnItemOnlyWhenTheirFlagIsTrue()
    {
        // flagged keeps both flags true with empty lists. notFlagged sets both flags false, so the
        // same empty lists are allowed and the whole model is valid.
        var flagged = Aml();
        flagged.PoliticalExposedDetails.Clear();
        flagged.BeneficialOwners.Clear();
        var notFlagged = Aml();
        notFlagged.IsPoliticalExposed = false;
        notFlagged.PoliticalExposedDetails.Clear();
        notFlagged.IsBeneficialOwner = false;
        notFlagged.BeneficialOwners.Clear();

        Assert.Equal(new[] { "Forklaring til politisk eksponert mangler" },
            ErrorsOn(flagged, nameof(CompanyAmlModel.PoliticalExposedDetails)));
        Assert.Equal(new[] { "Dette feltet er påkrevd om det er reelle rettighetshavere" },
            ErrorsOn(flagged, nameof(CompanyAmlModel.BeneficialOwners)));
        Assert.Empty(Validate(notFlagged));
    }

    [Fact]
    public void RequiredIfOtherFieldEqualTo_AndNotEqualTo_NeedTinForUsCitizensAndForeignTaxResidents()
    {
        // Each variant changes one field of the valid person, tying one TIN message to citizenship
        // USA and the other to tax residence other than NOR.
        var usCitizen = PowerOfAttorney();
        usCitizen.Citizenship = "USA";
        var taxedInSweden = PowerOfAttorney();
        taxedInSweden.CountryOfTaxResidence = "SWE";

        Assert.Equal(new[] { "TIN er påkrevd for amerikanske statsborgere" },
            ErrorsOn(usCitizen, nameof(CompanyPowerOfAttorneyPersonalia.TaxpayerIdentificationNumber)));
        Assert.Equal(new[] { "TIN er påkrevd når skatteland er annet enn Norge" },
            ErrorsOn(taxedInSweden, nameof(CompanyPowerOfAttorneyPersonalia.TaxpayerIdentificationNumber)));
    }

    [Fact]
    public void RequiredIfPowerOfAttorneyDocumentation_PoaNeedsFileAndOtherNeedsDescription()
    {
        // Switching to Poa leaves the description set but no file, so one error on the file is
        // expected; Other with a null description gives one on the description.
        var poa = PowerOfAttorney();
        poa.PowerOfAttorneyDocumentation = PowerOfAttorneyDocumentation.Poa;
        var other = PowerOfAttorney();
        other.PowerOfAttorneysDescription = null;

        var poaError = Assert.Single(Validate(poa));
        Assert.Equal("Fullmakt må legges ved", poaError.ErrorMessage);
        Assert.Equal(new[] { nameof(CompanyPowerOfAttorneyPersonalia.PowerOfAttorneysFile) }, poaError.MemberNames);
        var otherError = Assert.Single(Validate(other));
        Assert.Equal("Beskrivelse må fylles ut", otherError.ErrorMessage);
        Assert.Equal(new[] { nameof(CompanyPowerOfAttorneyPersonalia.PowerOfAttorneysDescription) }, otherError.MemberNames);
    }

    /// <summary>
    /// In 15032700010 the weighted sum is 89, remainder 1, so the check digit would have to be 10,
    /// which no digit matches. In 12345678904 the sum 195 leaves remainder 8, so the last digit
    /// must be 3.
    /// </summary>
    [Theory]
    [InlineData("12345678904")] // wrong check digit
    [InlineData("15032700010")] // remainder 1: no check digit is valid
    public void BankAccount_WithWrongCheckDigit_IsInvalid(string accountNumber)
    {
        var info = CompanyInfo();
        info.BankAccount = accountNumber;

        Assert.Equal(new[] { "Ugyldig bankkontonummer" }, ErrorsOn(info, nameof(CompanyInfoModel.BankAccount)));
    }

    /// <summary>
    /// 01019010054 fails the first control digit, since its sum is 84, remainder 7, needing 4.
    /// 01019010047 passes that one but fails the second, since its sum is 82, remainder 5, needing
    /// 6.
    /// </summary>
    [Theory]
    [InlineData("01019010054")] // wrong first control digit
    [InlineData("01019010047")] // wrong second control digit
    public void IdentityNumber_WithWrongControlDigit_IsInvalid(string identityNumber)
    {
        var signee = Signee();
        signee.Ssn = identityNumber;

        Assert.Equal(new[] { "Ugyldig fødselsnummer" }, ErrorsOn(signee, nameof(SigneeModel.Ssn)));
    }
}
