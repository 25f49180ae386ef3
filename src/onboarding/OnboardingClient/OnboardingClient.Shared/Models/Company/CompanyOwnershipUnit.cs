/*
 * One owning unit with name, address, organisation number, an optional Lei and comment, and its
 * ownership share.
 */
using System.ComponentModel.DataAnnotations;

namespace OnboardingClient.Shared.Models.Company;

public class CompanyOwnershipUnit
{
    [Required(ErrorMessage = "Navn mangler")]
    public string Name { get; set; }

    [Required(ErrorMessage = "Gateadresse mangler")]
    public string StreetAddress { get; set; }

    [Required(ErrorMessage = "Postnummer mangler")]
    public string Zip{ get; set; }
    
    [Required(ErrorMessage = "Poststed mangler")]
    public string City { get; set; }
    
    [Required(ErrorMessage = "Organisasjonsnummer mangler")]
    public string OrganisationNumber { get; set; }

    public string Lei { get; set; }
    
    /// <summary>
    /// A non-nullable decimal, which holds 0 when not set.
    /// </summary>
    [Required(ErrorMessage = "Eierandel mangler")]
    public decimal OwnerShip { get; set; }

    /// <summary>
    /// Optional comment with no attribute.
    /// </summary>
    public string Comment { get; set; }
}
