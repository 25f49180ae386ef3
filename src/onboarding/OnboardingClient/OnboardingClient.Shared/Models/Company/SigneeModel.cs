/*
 * One signee with identity number, first and last name, and email address.
 */
using OnboardingClient.Shared.Attributes;
using System.ComponentModel.DataAnnotations;

namespace OnboardingClient.Shared.Models.Company;
public class SigneeModel
{
   
    /// <summary>
    /// Required rejects blank values. The format attribute is built with acceptEmpty false, so
    /// blank input also reaches the helper and fails there.
    /// </summary>
    [Required(ErrorMessage = "Fødselsnummer mangler")]
    [PersonalNorwegianIdentityNumberValidation(false,ErrorMessage = "Ugyldig fødselsnummer")]
    public string Ssn { get; set; }
    
    [Required(ErrorMessage = "Fornavn mangler")]
    public string FirstName { get; set; }
    
    [Required(ErrorMessage = "Etternavn mangler")]
    public string LastName { get; set; }
    
    /// <summary>
    /// EmailAddress lets null pass, so Required is what catches a missing email.
    /// </summary>
    [Required(ErrorMessage = "Epost mangler")]
    [EmailAddress(ErrorMessage = "Ugyldig epost-adresse")]
    public string Email { get; set; }

}
