/*
 * Root signature record that ties together the unit, its status, the listed combinations, the
 * possible combinations and the foundation model.
 */
namespace AmlClient.Shared.Models.Brreg.Signature;
public class SignatureModel
{
    public UnitModel Unit { get; set; }
    public SignatureStatusModel Status { get; set; }
    public List<Combination> Combinations { get; set; }
    public PossibleCombination PossibleCombinations { get; set; }
    public SignatureFoundationModel SignatureFoundationModel { get; set; }
}
