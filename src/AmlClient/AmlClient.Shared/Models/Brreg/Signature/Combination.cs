/*
 * One signature combination, holding a code, a text and the person roles it lists.
 */
namespace AmlClient.Shared.Models.Brreg.Signature;
public class Combination
{
    public string Code { get; set; }
    public string Text { get; set; }
    public List<PersonRoleCombinationModel> PersonRoleCombination { get; set; }
}
