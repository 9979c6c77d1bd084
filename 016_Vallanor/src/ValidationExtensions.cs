/*
 * Checks raw string input and records failures through Validator.AddError instead of throwing, so
 * one pass can collect several messages. The typed helpers apply the required check first, then
 * parse only while Validator.IsValid is true, returning null when the text is blank, invalid or
 * not parsed.
 */
using System;
using System.Web;

/// <summary>
/// Extensions to simplify validation
/// </summary>
public static class ValidationExtensions
{
    /// <summary>
    /// Whitespace-only input counts as missing, so "   " adds "&lt;description&gt; is required."
    /// </summary>
    public static void ValidateHasValue(this string inString, string inDescription)
    {
        if (string.IsNullOrWhiteSpace(inString))
            Validator.AddError(inDescription + " is required.");
    }

    /// <summary>
    /// Length is measured after trimming, so with inMaxLength 5 the input "  abcde  " passes.
    /// </summary>
    public static void ValidateTrimmedLength(this string inString, string inDescription, int inMaxLength)
    {
        if (inString.Trim().Length > inMaxLength)
            Validator.AddError(inDescription + " is too long. Must be " + inMaxLength + " chars or less.");
    }

    public static int? ValidateInt(this string inString, string inDescription, bool inRequired)
    {
        if (inRequired)
            inString.ValidateHasValue(inDescription);

        int? result = null;
        // Parsing is skipped whenever Validator.IsValid is false, including after a failed
        // required check just above, so a missing value reports one error, not two.
        if (Validator.IsValid && !string.IsNullOrWhiteSpace(inString))
        {
            int temp;
            // Default integer parsing rejects "12.5", which adds the whole-number error.
            if (!int.TryParse(inString, out temp))
                Validator.AddError(inDescription + " must be a whole number.");
            else
                result = temp;
        }

        return (result);
    }

    public static decimal? ValidateDecimal(this string inString, string inDescription, bool inRequired)
    {
        if (inRequired)
            inString.ValidateHasValue(inDescription);

        decimal? result = null;
        if (Validator.IsValid && !string.IsNullOrWhiteSpace(inString))
        {
            decimal temp;
            if (!decimal.TryParse(inString, out temp))
                Validator.AddError(inDescription + " must be numeric.");
            else
                result = temp;
        }
        return (result);
    }

    public static DateTime? ValidateDateTime(this string inString, string inDescription, bool inRequired)
    {
        if (inRequired)
            inString.ValidateHasValue(inDescription);

        DateTime? result = null;
        if (Validator.IsValid && !string.IsNullOrWhiteSpace(inString))
        {
            DateTime temp;
            // A date that parses is still rejected when IsValidForSql returns false; both cases
            // share one message.
            if ((!DateTime.TryParse(inString, out temp)) || !temp.IsValidForSql())
                Validator.AddError(inDescription + " must be a valid date.");
            else
                result = temp;
        }
        return (result);
    }
}
