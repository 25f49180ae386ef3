/*
 * Signature foundation code together with the list of its prokura text entries.
 */
namespace AmlClient.Shared.Models.Brreg.Signature;
public class SignatureFoundationModel
{
    public string Code { get; set; }
    public List<SignatureProkuraTextModel> SignatureProkuraRoles { get; set; }
}
