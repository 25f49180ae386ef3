namespace OnboardingClient.Shared.Attributes;

// At least one beneficial owner when the bool property (IsBeneficialOwner) is true.
[AttributeUsage(AttributeTargets.Property)]
public sealed class RequiredBeneficialOwnerIsTrueV2Attribute : RequiredIfTrueAttribute
{
    /// <summary>
    /// Adds nothing to RequiredIfTrueAttribute and behaves exactly like it.
    /// </summary>
    public RequiredBeneficialOwnerIsTrueV2Attribute(string boolProperty) : base(boolProperty)
    {
    }
}
