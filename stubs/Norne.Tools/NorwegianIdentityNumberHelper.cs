// Stand-in for the Norne.Tools package: validates a Norwegian identity number (fødselsnummer).
namespace Norne.Tools.NorwegianIdentityNumber;

public static class NorwegianIdentityNumberHelper
{
    private static readonly int[] FirstControlWeights = { 3, 7, 6, 1, 8, 9, 4, 5, 2 };
    private static readonly int[] SecondControlWeights = { 5, 4, 3, 2, 7, 6, 5, 4, 3, 2 };

    public static bool IsValid(string identityNumber)
    {
        return Mod11.IsDigits(identityNumber, 11)
            && Mod11.ControlDigitHolds(identityNumber, FirstControlWeights)
            && Mod11.ControlDigitHolds(identityNumber, SecondControlWeights);
    }
}
