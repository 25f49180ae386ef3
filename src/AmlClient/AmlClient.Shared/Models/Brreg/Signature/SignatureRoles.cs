/*
 * Pairs an OrgNumber string with the SignatureModel data for that unit.
 */
namespace AmlClient.Shared.Models.Brreg.Signature;
public class SignatureRolesModel
{
    public string OrgNumber { get; set; }
    public SignatureModel Signatures { get; set; }
}
