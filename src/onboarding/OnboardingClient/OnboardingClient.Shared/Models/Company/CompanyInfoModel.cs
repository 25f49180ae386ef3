/*
 * Company details form covering registration data, contact details, bank account, CEO, country
 * defaults, industry classification and the people allowed to act for the company. Required guards
 * against blanks, while EmailAddress, MaxLength and BankAccountNumber check the content.
 */
using OnboardingClient.Shared.Attributes;
using System.ComponentModel.DataAnnotations;

namespace OnboardingClient.Shared.Models.Company;

public class CompanyInfoModel
{
    [Required(ErrorMessage = "Dette feltet er påkrevd")]
    public string OrgNumber { get; set; }

    [Required(ErrorMessage = "Dette feltet er påkrevd")]
    public string Name { get; set; }

    /// <summary>
    /// CenterId has no attribute and may stay empty.
    /// </summary>
    public string CenterId { get; set; }

    [Required(ErrorMessage = "Telefonnummer mangler")]
    [DataType(DataType.PhoneNumber, ErrorMessage = "Ugyldig telefonnummer")]
    public string PhoneNumber { get; set; }

    public string StreetAddress { get; set; }

    [Required(ErrorMessage = "Postnummer mangler")]
    public string ZipCode { get; set; }

    [Required(ErrorMessage = "Poststed mangler")]
    public string City { get; set; }

    /// <summary>
    /// EmailAddress lets null pass, so a missing address is caught only by Required.
    /// </summary>
    [Required(ErrorMessage = "E-post mangler")]
    [EmailAddress(ErrorMessage = "Ugyldig epost-adresse")]
    public string EmailAddress { get; set; }

    /// <summary>
    /// Null passes. A value of 20 characters passes and one of 21 fails.
    /// </summary>
    [MaxLength(20, ErrorMessage = "Maks lengde på LEI er 20")]
    public string LeiNumber { get; set; }
    
    public string VpsAccount { get; set; }

    /// <summary>
    /// Required gives its own message for blank input, separate from the message BankAccountNumber
    /// reports.
    /// </summary>
    [Required(ErrorMessage = "Bankkonto mangler")]
    [BankAccountNumber(ErrorMessage ="Ugyldig bankkontonummer")]
    public string BankAccount { get; set; }

    public string Agent { get; set; }
    
    [Required(ErrorMessage ="Fornavn mangler")]
    public string CeoFirstname { get; set; }
   
    [Required(ErrorMessage = "Etternavn mangler")]
    public string CeoLastname { get; set; }
   
    [Required(ErrorMessage = "Fødselsdato mangler")]
    [DataType(DataType.Date)]
    [DisplayFormat(DataFormatString = "{0:dd/MM/yyyy}", ApplyFormatInEditMode = true)]
    public DateTime? CeoBirthdate { get; set; }

    /// <summary>
    /// Defaults to NOR, so Required passes unless the value is cleared. The same holds for
    /// CountryOfTaxResidence below.
    /// </summary>
    [Required(ErrorMessage = "Land mangler")]
    public string AddressCountry { get; set; } = "NOR";

    [Required(ErrorMessage = "Skatteland mangler")]
    public string CountryOfTaxResidence { get; set; } = "NOR";

    /// <summary>
    /// Created empty, so the classification object is never null on a new model.
    /// </summary>
    public IndustryClassification IndustryClassification { get; set; } = new();

    /// <summary>
    /// Since the list starts empty rather than null, Required trips only if the list is assigned
    /// null.
    /// </summary>
    [Required(ErrorMessage = "Fullmaktshavere mangler")]
    [RequiredList(ErrorMessage = "Fullmaktshavere mangler")]
    public List<CompanyPowerOfAttorneyPersonalia> PowerOfAttorneys { get; set; } = new();
    /// <summary>
    /// Has no attributes, so an empty list is allowed.
    /// </summary>
    public List<CompanyPowerOfAttorneyPersonalia> OthersAuthorizedToTrade { get; set; } = new();

    public string CompanyCertificateFile { get; set; }
    public string CompanyCertificateFileName { get; set; }
}
