/*
 * One beneficial owner's identity, address, tax details and ownership share. The identity-number
 * format check lets a blank value pass, and RequiredOneOfTwoTrue is given
 * TaxpayerIdentificationNumber by name as its other field.
 */
using OnboardingClient.Shared.Attributes;
using System.ComponentModel.DataAnnotations;

namespace OnboardingClient.Shared.Models.Company;

public class CompanyBeneficialOwner
{
    /// <summary>
    /// Not validated, and holds Guid.Empty until set.
    /// </summary>
    public Guid IdForEditing { get; set; }

    [PersonalNorwegianIdentityNumberValidation(acceptEmpty: true, ErrorMessage ="Ugyldig fødselsnummer")]
    [RequiredOneOfTwoTrue("TaxpayerIdentificationNumber", ErrorMessage = "Fødselsnummer (evt. TIN) må fylles ut")]
    public string NorwegianIdentityNumber { get; set; }

    /// <summary>
    /// Nullable, so a missing date fails Required instead of silently defaulting to
    /// DateTime.MinValue.
    /// </summary>
    [Required(ErrorMessage = "Fødselsdato mangler")]
    public DateTime? BirthDate { get; set; }
    public string TaxpayerIdentificationNumber { get; set; }

    [Required(ErrorMessage ="Fornavn mangler")]
    public string FirstName { get; set; }

    [Required(ErrorMessage = "Etternavn mangler")]
    public string LastName { get; set; }
    
    [Required(ErrorMessage = "Gateadresse mangler")]
    public string StreetAddress { get; set; }
    
    [Required(ErrorMessage = "Postnummer mangler")]
    public string ZipCode { get; set; }
    
    [Required(ErrorMessage = "Poststed mangler")]
    public string City { get; set; }

    [Required(ErrorMessage = "Land på adresse mangler")]
    public string AddressCountry { get; set; }
   
    [Required(ErrorMessage = "Statsborgerskap mangler")]
    public string Citizenship { get; set; }

    [Required(ErrorMessage = "Skatteland mangler")]
    public string CountryOfTaxResidence { get; set; }

    /// <summary>
    /// Email and Phone carry no attributes and may be left empty.
    /// </summary>
    public string Email { get; set; }

    public string Phone { get; set; }
    
    /// <summary>
    /// Range is inclusive, so 0 and 100 pass and 100.5 fails. A null value skips Range and is
    /// caught by Required.
    /// </summary>
    [Required(ErrorMessage = "Andel eierskap mangler")]
    [Range(0,100,ErrorMessage = "Må være mellom 0 og 100")]
    public double? PercentageOfOwnership { get; set; }
}
