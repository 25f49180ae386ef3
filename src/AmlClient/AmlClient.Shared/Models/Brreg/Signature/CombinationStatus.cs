/*
 * Holds the code of a combination status inside SignatureStatusModel.
 */
namespace AmlClient.Shared.Models.Brreg.Signature;
public class CombinationStatusModel
{
    public string Code { get; set; }
}
