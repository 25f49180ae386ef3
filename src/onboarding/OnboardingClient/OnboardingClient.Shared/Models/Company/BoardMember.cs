/*
 * One board member. Required rejects a first or last name that is null, empty or whitespace.
 */
using System.ComponentModel.DataAnnotations;

namespace OnboardingClient.Shared.Models.Company;

public class BoardMember
{
    [Required(ErrorMessage ="Fornavn mangler")]
    public string Firstname { get; set; }
    [Required(ErrorMessage = "Etternavn mangler")]
    public string Lastname { get; set; }
}
