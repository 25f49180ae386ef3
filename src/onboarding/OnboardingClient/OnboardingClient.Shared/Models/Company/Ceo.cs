/*
 * CEO name and birth date. The date is nullable, so Required fails while no date is picked, and
 * DisplayFormat shows it as day/month/year, also in edit mode.
 */
using System.ComponentModel.DataAnnotations;

namespace OnboardingClient.Shared.Models.Company;

public class Ceo
{
    [Required(ErrorMessage ="Fornavn mangler")]
    public string Firstname { get; set; }
    [Required(ErrorMessage ="Etternavn mangler")]
    public string Lastname { get; set; }
    [Required(ErrorMessage ="Fødselsdato mangler")]
    [DataType(DataType.Date)]
    [DisplayFormat(DataFormatString = "{0:dd/MM/yyyy}", ApplyFormatInEditMode = true)]
    public DateTime? Birthdate { get; set; }
}
