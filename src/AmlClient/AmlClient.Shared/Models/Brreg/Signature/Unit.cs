/*
 * Identifies the unit a signature belongs to by OrgNumber and name.
 */
namespace AmlClient.Shared.Models.Brreg.Signature;
public class UnitModel
{
    public string OrgNumber { get; set; }
    public string Name { get; set; }
}
