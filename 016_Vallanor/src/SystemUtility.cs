/*
 * Small helpers for finding the web application's root address and filling mail address lists.
 */
using System;
using System.Net.Mail;
using System.Web;

public static class WebUtility
{
    /// <summary>
    /// Returns the scheme, host and port joined with the application path, or null when there is no
    /// request or any step throws.
    /// </summary>
    public static Uri GetAppRoot()
    {
        Uri result = null;
        try
        {
            HttpRequest request = HttpContext.Current.Request;
            result = new Uri(request.Url.GetLeftPart(UriPartial.Authority));
            result = new Uri(result, request.ApplicationPath);
        }
        catch {}
        return result;
    }
}


public static class MailExtensions
{
    /// <summary>
    /// Splits on semicolons, drops empty entries and trims each address before adding it.
    /// </summary>
    public static void AddRange(this MailAddressCollection inCollection, string inAddresses)
    {
        foreach (string address in inAddresses.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
        {
            inCollection.Add(address.Trim());
        }
    }
}
