/*
 * Adds IsBlank, true for null, empty or whitespace-only strings.
 */
namespace Quasar.Common;

public static class StringExtensions
{
    public static bool IsBlank(this string? value) => string.IsNullOrWhiteSpace(value);
}
