// Stand-in for the Norne.Tools package: validates a Norwegian bank account number.
namespace Norne.Tools.AccountNumber;

public static class AccountNumberHelper
{
    private static readonly int[] Weights = { 5, 4, 3, 2, 7, 6, 5, 4, 3, 2 };

    public static bool IsValid(string accountNumber)
    {
        return Mod11.IsDigits(accountNumber, 11) && Mod11.ControlDigitHolds(accountNumber, Weights);
    }
}
