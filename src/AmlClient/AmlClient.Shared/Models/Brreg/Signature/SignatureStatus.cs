/*
 * Status of a signature, made of a rule status and a combination status.
 */
namespace AmlClient.Shared.Models.Brreg.Signature;
public class SignatureStatusModel
{
    public RuleStatusModel  RuleStatus { get; set; }
    public CombinationStatusModel CombinationStatus { get; set; }
}
