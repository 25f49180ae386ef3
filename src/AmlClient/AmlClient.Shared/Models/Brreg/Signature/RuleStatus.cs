/*
 * Status of one rule: a code, a text and the rule's identifier.
 */
namespace AmlClient.Shared.Models.Brreg.Signature;
public class RuleStatusModel
{
    public string Code { get; set; }
    public string Text { get; set; }
    public string RuleIdent { get; set; }
}
