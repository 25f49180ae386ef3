/*
 * One person's role in a signature combination, with the birthdate kept as a plain string.
 */
namespace AmlClient.Shared.Models.Brreg.Signature;
public class PersonRoleCombinationModel
{
    public string Birthdate { get; set; }
    public string Name { get; set; }
    public string Role { get; set; }
    public string RoleText { get; set; }
}
