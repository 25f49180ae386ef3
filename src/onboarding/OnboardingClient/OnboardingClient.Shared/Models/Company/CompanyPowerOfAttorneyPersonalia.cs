/*
 * One person with power of attorney: identity, tax, address, contact and role data, plus how the
 * right to sign is documented. Several attributes name sibling properties by string literal,
 * namely Citizenship, CountryOfTaxResidence, IsBeneficialOwner and PowerOfAttorneyDocumentation,
 * so those names must match. AgeValidatorIfTrue is the one attribute here that uses nameof. The
 * country conditions pass USA and NOR as literal values.
 */
using OnboardingClient.Shared.Attributes;
using OnboardingClient.Shared.Models.Company.Enums;
using System;
using System.ComponentModel.DataAnnotations;

namespace OnboardingClient.Shared.Models.Company;

public class CompanyPowerOfAttorneyPersonalia
{
    /// <summary>
    /// Not validated, and holds Guid.Empty until set.
    /// </summary>
    public Guid IdForEditing { get; set; }

    /// <summary>
    /// acceptEmpty is true, so a blank number passes this format check. A filled-in number must
    /// pass the helper.
    /// </summary>
    [PersonalNorwegianIdentityNumberValidation(true, ErrorMessage = "Ugyldig fødselsnummer, er det utenlandsk statsborger kan du fylle ut 'Taxpayer Identification Number' og la dette feltet stå tomt")]
    [RequiredOneOfTwoTrue("TaxpayerIdentificationNumber", ErrorMessage = "Enten må TaxpayerIdentificationNumber eller fødselsnummer fylles ut")]
    public string NorwegianIdentityNumber { get; set; }

    /// <summary>
    /// Citizenship and CountryOfTaxResidence are given by string name, with USA and NOR as the
    /// values the conditions use.
    /// </summary>
    [RequiredIfOtherFieldEqualTo("Citizenship", "USA", ErrorMessage = "TIN er påkrevd for amerikanske statsborgere")]
    [RequiredIfOtherFieldNotEqualTo("CountryOfTaxResidence", "NOR", ErrorMessage = "TIN er påkrevd når skatteland er annet enn Norge")]
    public string TaxpayerIdentificationNumber { get; set; }

    [Required(ErrorMessage = "Fornavn mangler")]
    public string Firstname { get; set; }
    
    [Required(ErrorMessage = "Etternavn mangler")]
    public string Lastname { get; set; }
    
    [Required(ErrorMessage = "Gateadresse mangler")]
    public string StreetAddress { get; set; }
    
    [Required(ErrorMessage = "Postnummer mangler")]
    public string ZipCode { get; set; }
    
    [Required(ErrorMessage = "Poststed mangler")]
    public string City { get; set; }
    
    [Required(ErrorMessage ="Land på adresse mangler")]
    public string Country { get; set; }
    
    [Required(ErrorMessage = "E-post mangler")]
    public string EmailAddress { get; set; }
    
    [Required(ErrorMessage = "Telefonnummer mangler")]
    public string PhoneNumber { get; set; }
    
    [Required(ErrorMessage = "Statsborgerskap mangler")]
    public string Citizenship { get; set; }

    [Required(ErrorMessage = "Skatteland mangler")]
    public string CountryOfTaxResidence { get; set; }
    
    [Required(ErrorMessage = "Stilling mangler")]
    public string Position { get; set; }
    
    /// <summary>
    /// Its value is read by name from BirthDate's attributes. AgeValidatorIfTrue reads it through
    /// ToString, which gives "True", and that parses as true.
    /// </summary>
    [Required(ErrorMessage ="Er reell rettighetshaver mangler")]
    public bool IsBeneficialOwner { get; set; }

    /// <summary>
    /// No attribute, so any double passes here, unlike the 0 to 100 range on
    /// CompanyBeneficialOwner.
    /// </summary>
    public double PercentageOfOwnership { get; set; }

    /// <summary>
    /// Defaults to DateTime.Now, so an untouched date is about 0 days old and passes the age check.
    /// A date 130 years back is about 47,480 days, above the 45,625-day limit, so it fails when
    /// IsBeneficialOwner is true.
    /// </summary>
    [RequiredIfTrue("IsBeneficialOwner", ErrorMessage = "Fødselsdato mangler")]
    [AgeValidatorIfTrue(nameof(IsBeneficialOwner),ErrorMessage = "Fødselsdato må være reell")]
    public DateTime BirthDate { get; set; } = DateTime.Now;
    
    [Required(ErrorMessage = "Rett til å signere ved mangler")]
    public PowerOfAttorneyDocumentation PowerOfAttorneyDocumentation { get; set; }

    /// <summary>
    /// This property and PowerOfAttorneysDescription both take PowerOfAttorneyDocumentation by name
    /// as their condition field.
    /// </summary>
    [RequiredIfPowerOfAttorneyDocumentationIsPoa("PowerOfAttorneyDocumentation", ErrorMessage = "Fullmakt må legges ved")]
    public string PowerOfAttorneysFile { get; set; }
    /// <summary>
    /// The file name is kept apart from the file content string and is not validated.
    /// </summary>
    public string PowerOfAttorneysFileName { get; set; }
    
    [RequiredIfPowerOfAttorneyDocumentationIsOther("PowerOfAttorneyDocumentation", ErrorMessage = "Beskrivelse må fylles ut")]
    public string PowerOfAttorneysDescription { get; set; }
}
