/*
 * Holds a single prokura text string for SignatureFoundationModel.
 */
namespace AmlClient.Shared.Models.Brreg.Signature;
public class SignatureProkuraTextModel
{
    public string SignatureProkuraText { get; set; }
}
