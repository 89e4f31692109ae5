// Stand-in for the maker's unpublished Lib.NetExtension library: the rounding the discount maths calls.
namespace Lib.NetExtension.Extensions;

public static class DoubleExtensions
{
    /// <summary>
    /// Rounds to the given number of decimal digits, halves away from zero.
    /// </summary>
    public static double MathRound(this double value, int digits)
        => Math.Round(value, digits, MidpointRounding.AwayFromZero);
}
