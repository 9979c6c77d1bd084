/*
 * Collects error, warning and info messages for the current web request and returns them as text,
 * and also checks email addresses against a regex. All message lists live in a ValidatorState
 * stored in HttpContext.Current.Items, so each request starts empty and messages from one request
 * never reach another. A watermark lets callers prefix errors and detect whether any error was
 * added since the last ResetWatermark.
 */
using System.Collections.Generic;
using System.Text;
using System.Web;
using System.Configuration;
using System.Web.UI.WebControls;

public static class Validator
{
    #region protected types

    private class ValidatorState
    {
        public List<string> ErrorList = new List<string>();
        public List<string> WarningList = new List<string>();
        public List<string> InfoList = new List<string>();
        public bool IsWatermarkValid = true;
        public string Watermark = string.Empty;
    }


    #endregion

    #region protected members

    /// <summary>
    /// Created on first use within a request, so it needs a current HttpContext.
    /// </summary>
    private static ValidatorState _state
    {
        get 
        {
            if (HttpContext.Current.Items["VallanorValidator"] == null)
            {
                HttpContext.Current.Items["VallanorValidator"] = new ValidatorState();
            }
            return (ValidatorState)HttpContext.Current.Items["VallanorValidator"]; 
        }
    }

    #endregion


    #region public methods

    public static void AddError(string inErrorText)
    {
        // The current watermark is prepended. After ResetWatermark("Row 3: "), AddError("No date")
        // stores "Row 3: No date" and sets IsWatermarkValid to false until the next reset.
        _state.ErrorList.Add(_state.Watermark + inErrorText);
        _state.IsWatermarkValid = false;
    }


    public static void AddWarning(string inWarningText)
    {
        _state.WarningList.Add(inWarningText);
    }

    public static void AddInfo(string inInfoText)
    {
        _state.InfoList.Add(inInfoText);
    }

    public static bool IsValid
    {
        // Only errors affect validity; warnings and info never do.
        get { return _state.ErrorList.Count == 0; }
    }

    public static bool IsWatermarkValid
    {
        get { return _state.IsWatermarkValid; }
    }

    public static void ResetWatermark()
    {
        ResetWatermark(string.Empty);
    }

    public static void ResetWatermark(string inWatermark)
    {
        _state.IsWatermarkValid = true;
        _state.Watermark = inWatermark;
    }

    public static bool HasWarnings
    {
        get { return _state.WarningList.Count > 0; }
    }

    public static bool HasInfo
    {
        get { return _state.InfoList.Count > 0; }
    }

    public static string GetErrorText(bool inFormatForWeb)
    {
        return GetText(_state.ErrorList, "- ", inFormatForWeb);
    }

    public static string GetWarningText(bool inFormatForWeb)
    {
        return GetText(_state.WarningList, "- ", inFormatForWeb);
    }

    public static string GetInfoText(bool inFormatForWeb)
    {
        return GetText(_state.InfoList, "- ", inFormatForWeb);
    }

    private static string GetText(List<string> inList, string inPrefix, bool inFormatForWeb)
    {
        StringBuilder _text = new StringBuilder();

        // Each entry becomes one line made of "- ", the message and a line break; an empty list
        // yields an empty string.
        foreach(string _sentence in inList)
        {
            _text.Append(inPrefix);
            _text.AppendLine(_sentence);
        }

        string _result = _text.ToString();
        if(inFormatForWeb)
        {
            _result = _result.FormatForWeb();
        }
        return _result;
    }

    #endregion

    static RegexStringValidator _emailEx = new RegexStringValidator(@"\w+([-+.']\w+)*@\w+([-.]\w+)*\.\w+([-.]\w+)*");

    public static bool ValidateEmail(this string inString)
    {
        bool _isValid = false;
        // RegexStringValidator.Validate throws on a mismatch, so reaching the next line means the
        // input matched. Any exception is swallowed and reported as false.
        try 
        {
            _emailEx.Validate(inString);
            _isValid = true; 
        }
        catch{}
        return _isValid;
    }

}
