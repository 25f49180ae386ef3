/*
 * One politically exposed person entry, with name, position and relation each required and
 * non-blank.
 */
using System.ComponentModel.DataAnnotations;

namespace OnboardingClient.Shared.Models.Company;
public class CompanyPep
{
    [Required(ErrorMessage = "Navn mangler")]
    public string Name { get; set; }
    
    [Required(ErrorMessage = "Verv mangler")]
    public string Position { get; set; }
    
    [Required(ErrorMessage ="Relasjon mangler")]
    public string Relation { get; set; }
}
