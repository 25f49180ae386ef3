// Stand-in for the Norne.Tools package: the MOD11 control digit that its helpers share.
namespace Norne.Tools;

internal static class Mod11
{
    public static bool IsDigits(string value, int length)
    {
        return value?.Length == length && value.All(char.IsAsciiDigit);
    }

    // The digit after the weighted ones must be 11 - (sum mod 11), where 11 counts as 0 and 10 is never valid.
    public static bool ControlDigitHolds(string digits, int[] weights)
    {
        var sum = weights.Select((weight, index) => weight * (digits[index] - '0')).Sum();
        var rest = sum % 11;
        var control = rest == 0 ? 0 : 11 - rest;
        return control == digits[weights.Length] - '0';
    }
}
