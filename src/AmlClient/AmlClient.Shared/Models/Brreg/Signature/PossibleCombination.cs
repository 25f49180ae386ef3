/*
 * Lists the person-role combinations that are possible for a signature.
 */
namespace AmlClient.Shared.Models.Brreg.Signature;
public class PossibleCombination
{
    public List<PersonRoleCombinationModel> PersonRoleCombinations { get; set; }
}
