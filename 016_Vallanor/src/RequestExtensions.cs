using System.Web;

public static class RequestExtensions
{
    /// <summary>
    /// Finds out if we have a POST.
    /// </summary>
    public static bool IsPostBack(this HttpRequest inRequest)
    {
        // Exact, case-sensitive comparison with "POST".
        return (inRequest.HttpMethod == "POST");
    }
}
