/*
 * Acts as a headless browser for the tests. Each instance holds one login's Basic authorization
 * header and its own cookie jar. Every Get, PostBack or Upload replaces the current page (Html,
 * Url, Body, status and headers) with the final response after following redirects. PostBack,
 * Upload, FieldName and Text all read the last loaded Html, so a session must be loaded with Get
 * or Open before any of them is used. Pages are parsed with regular expressions rather than a DOM.
 * Field discovery therefore depends on quoted attributes and on the markup shapes the patterns
 * expect. Each request method returns the same instance, so calls can be chained.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Web;

namespace EmployeeVu.Tests
{
    /// <summary>
    /// A browser's part against the started site (web/start.sh; EMPLOYEEVU_WEB, default
    /// http://127.0.0.1:8080/): signs in with Basic as a DOMAIN\login, keeps cookies, and posts a
    /// page back with its form fields as a browser would, the master page's CheckField included.
    /// </summary>
    class WebSession
    {
        /// <summary>
        /// The environment variable overrides the default. The trailing slash matters, because Get
        /// resolves paths against this URI, and without the slash the last path segment would be
        /// replaced.
        /// </summary>
        public static readonly string BaseUrl = Environment.GetEnvironmentVariable( "EMPLOYEEVU_WEB" ) ?? "http://127.0.0.1:8080/";
        /// <summary>The README's login (the built-in administrator) and the pages' content prefix.</summary>
        public const string Admin = @"EMPLOYEEVU\admin", Content = "ctl00$MasterContentHolder$";

        readonly string _authorization;
        readonly CookieContainer _cookies = new CookieContainer();

        public string Html { get; private set; }
        public string Url { get; private set; }
        public HttpStatusCode Status { get; private set; }
        public byte[] Body { get; private set; }
        public string ContentType { get; private set; }
        public WebHeaderCollection Headers { get; private set; }

        public WebSession( string inLogin )
        {
            // Only the login varies, and the password part is fixed. The header is built once and
            // sent on every request, redirects included.
            _authorization = "Basic " + Convert.ToBase64String( Encoding.UTF8.GetBytes( inLogin + ":x" ) );
        }

        /// <summary>A page signed in as the login, the EULA accepted (each user accepts it once).</summary>
        public static WebSession Open( string inLogin, string inPath )
        {
            // A user who has not yet accepted the EULA is redirected to it. Accept is pressed and
            // the requested path is fetched again, so the returned session always holds the
            // asked-for page when the redirect is detected.
            WebSession web = new WebSession( inLogin ).Get( inPath );
            if ( web.Url.EndsWith( "Eula.aspx" ) )
                web.PostBack( web.FieldName( "$AcceptButton" ) ).Get( inPath );
            return web;
        }

        /// <summary>Form fields from name, value pairs.</summary>
        public static Dictionary<string, string> Fields( params string[] inPairs )
        {
            // Takes alternating names and values. An odd count throws IndexOutOfRangeException on
            // the last name, and a repeated name keeps its last value.
            Dictionary<string, string> fields = new Dictionary<string, string>();
            for ( int i = 0; i < inPairs.Length; i += 2 )
                fields[ inPairs[ i ] ] = inPairs[ i + 1 ];
            return fields;
        }

        /// <summary>What a select (name ending with the suffix) posts for its item whose text starts with the given text.</summary>
        public string Option( string inNameSuffix, string inText )
        {
            // Takes the first select whose name ends with the suffix, up to its closing tag. If
            // none is found, its empty value makes the option match fail too, and the exception
            // below is thrown.
            Match select = Regex.Match( Html, "<select[^>]*name=\"[^\"]*" + Regex.Escape( inNameSuffix ) + "\".*?</select>", RegexOptions.Singleline );
            Match option = Regex.Match( select.Value, "<option[^>]*value=\"([^\"]*)\"[^>]*>\\s*" + Regex.Escape( HttpUtility.HtmlEncode( inText ) ) );
            if ( !option.Success )
                throw new InvalidOperationException( "No item " + inText + " in " + inNameSuffix + " on " + Url );
            return option.Groups[ 1 ].Value;
        }

        /// <summary>GETs a page (path relative to the site) and follows redirects.</summary>
        public WebSession Get( string inPath )
        {
            // The leading slash is trimmed because a rooted path would resolve against the host
            // and drop any base path in BaseUrl.
            return Send( new Uri( new Uri( BaseUrl ), inPath.TrimStart( '/' ) ), null );
        }

        /// <summary>
        /// Posts the current page back: every field of its form with its current value, then the
        /// given ones (null removes a field), with __EVENTTARGET and __EVENTARGUMENT.
        /// </summary>
        public WebSession PostBack( string inEventTarget, string inEventArgument = "", IDictionary<string, string> inFields = null )
        {
            // Layers the fields in order: the page's current values first, then the event target
            // and argument, then the caller's overrides. An override therefore wins over the page,
            // and an override of null drops the field.
            Dictionary<string, string> form = FormFields();
            form[ "__EVENTTARGET" ] = inEventTarget ?? "";
            form[ "__EVENTARGUMENT" ] = inEventArgument ?? "";
            if ( inFields != null )
                foreach ( KeyValuePair<string, string> field in inFields )
                {
                    if ( field.Value == null )
                        form.Remove( field.Key );
                    else
                        form[ field.Key ] = field.Value;
                }

            StringBuilder body = new StringBuilder();
            foreach ( KeyValuePair<string, string> field in form )
                foreach ( string value in field.Value.Split( MultiValue ) )
                    body.Append( body.Length == 0 ? "" : "&" ).Append( HttpUtility.UrlEncode( field.Key ) ).Append( '=' ).Append( HttpUtility.UrlEncode( value ) );

            // Posts to the form's action, resolved against the current URL and HTML-decoded
            // because the attribute may hold &amp;. Without a form, it posts to the current URL.
            Match action = Regex.Match( Html, "<form[^>]*action=\"([^\"]*)\"", RegexOptions.IgnoreCase );
            Uri target = action.Success ? new Uri( new Uri( Url ), HttpUtility.HtmlDecode( action.Groups[ 1 ].Value ) ) : new Uri( Url );
            return Send( target, body.ToString() );
        }

        /// <summary>The full name of the first form field whose name ends with the given suffix.</summary>
        public string FieldName( string inSuffix )
        {
            // Looks first among the fields a postback would send. It then falls back to any name
            // attribute on the page, which covers buttons and unchecked boxes that FormFields
            // leaves out.
            foreach ( string name in FormFields().Keys )
                if ( name.EndsWith( inSuffix, StringComparison.Ordinal ) )
                    return name;
            Match any = Regex.Match( Html, "name=\"([^\"]*" + Regex.Escape( inSuffix ) + ")\"" );
            if ( any.Success )
                return HttpUtility.HtmlDecode( any.Groups[ 1 ].Value );
            throw new InvalidOperationException( "No field ending with " + inSuffix + " on " + Url );
        }

        /// <summary>The page's text without tags, for asserting what a user reads.</summary>
        public string Text
        {
            get
            {
                // Script and style blocks are dropped with their content, using a backreference to
                // the opening tag's name. Tags become spaces, entities are decoded after tag
                // removal so that encoded angle brackets survive, and whitespace runs collapse.
                // Text split across tags, such as Schedule is: APPROVED, then reads as one
                // sentence.
                string text = Regex.Replace( Html, "<(script|style)[^>]*>.*?</\\1>", " ", RegexOptions.Singleline | RegexOptions.IgnoreCase );
                text = Regex.Replace( text, "<[^>]*>", " " );
                return Regex.Replace( HttpUtility.HtmlDecode( text ), "\\s+", " " );
            }
        }

        /// <summary>Joins the values of one field posted several times (FormFields, PostBack's fields).</summary>
        public const char MultiValue = '\u0001';

        /// <summary>Fields a browser would post: inputs (checked boxes only), selects and text areas.</summary>
        public Dictionary<string, string> FormFields()
        {
            Dictionary<string, string> fields = new Dictionary<string, string>();
            // Type defaults to text. Buttons, images and file inputs are not posted, and unchecked
            // boxes and radios are skipped. A checked box without a value posts on, and for a
            // radio group the last checked one wins.
            foreach ( Match input in Regex.Matches( Html, "<input\\b[^>]*>", RegexOptions.IgnoreCase ) )
            {
                string name = Attribute( input.Value, "name" );
                string type = ( Attribute( input.Value, "type" ) ?? "text" ).ToLowerInvariant();
                if ( name == null || type == "submit" || type == "button" || type == "image" || type == "file" )
                    continue;
                if ( ( type == "checkbox" || type == "radio" ) && !Regex.IsMatch( input.Value, "\\bchecked\\b", RegexOptions.IgnoreCase ) )
                    continue;
                string checkValue = Attribute( input.Value, "value" ) ?? ( type == "checkbox" ? "on" : "" );
                // Checked boxes sharing one name (a check box list) are all posted.
                fields[ name ] = type == "checkbox" && fields.ContainsKey( name ) ? fields[ name ] + MultiValue + checkValue : checkValue;
            }
            // Posts the first option marked selected, or the first option when none is. For a
            // multiple select, only one value is sent.
            foreach ( Match select in Regex.Matches( Html, "<select\\b([^>]*)>(.*?)</select>", RegexOptions.IgnoreCase | RegexOptions.Singleline ) )
            {
                string name = Attribute( select.Groups[ 1 ].Value, "name" );
                Match option = Regex.Match( select.Groups[ 2 ].Value, "<option\\b[^>]*selected[^>]*>", RegexOptions.IgnoreCase );
                if ( !option.Success )
                    option = Regex.Match( select.Groups[ 2 ].Value, "<option\\b[^>]*>", RegexOptions.IgnoreCase );
                if ( name != null && option.Success )
                    fields[ name ] = Attribute( option.Value, "value" ) ?? "";
            }
            // Text area content is HTML-decoded, because the markup holds it encoded.
            foreach ( Match area in Regex.Matches( Html, "<textarea\\b([^>]*)>(.*?)</textarea>", RegexOptions.IgnoreCase | RegexOptions.Singleline ) )
            {
                string name = Attribute( area.Groups[ 1 ].Value, "name" );
                if ( name != null )
                    fields[ name ] = HttpUtility.HtmlDecode( area.Groups[ 2 ].Value );
            }

            // The master page's script sets Val2 = Val1 + 1 before a postback.
            foreach ( string name in new List<string>( fields.Keys ) )
            {
                // Only fields ending in CheckField whose value holds Val1 are rewritten. For
                // example, {"Val1":41,...} becomes {"Val1":41,"Val2":42}.
                Match check = Regex.Match( fields[ name ], "\"Val1\":(\\d+)" );
                if ( name.EndsWith( "CheckField", StringComparison.Ordinal ) && check.Success )
                    fields[ name ] = "{\"Val1\":" + check.Groups[ 1 ].Value + ",\"Val2\":" + ( int.Parse( check.Groups[ 1 ].Value ) + 1 ) + "}";
            }
            return fields;
        }

        static string Attribute( string inTag, string inName )
        {
            // Matches only double- or single-quoted values; an unquoted attribute yields null. The
            // value is HTML-decoded before it is returned.
            Match match = Regex.Match( inTag, "\\b" + inName + "\\s*=\\s*(\"([^\"]*)\"|'([^']*)')", RegexOptions.IgnoreCase );
            return match.Success ? HttpUtility.HtmlDecode( match.Groups[ 2 ].Success ? match.Groups[ 2 ].Value : match.Groups[ 3 ].Value ) : null;
        }

        /// <summary>
        /// Posts the current page back as multipart/form-data with a file in the given file field
        /// (an upload button's postback), like PostBack otherwise.
        /// </summary>
        public WebSession Upload( string inEventTarget, string inFileField, string inFileName, byte[] inContent )
        {
            // The same fields as PostBack, without caller overrides. Each one becomes a form-data
            // part, then the file part follows, and a random boundary separates the parts.
            Dictionary<string, string> form = FormFields();
            form[ "__EVENTTARGET" ] = inEventTarget;
            form[ "__EVENTARGUMENT" ] = "";
            string boundary = "----evupload" + Guid.NewGuid().ToString( "N" );
            MemoryStream body = new MemoryStream();
            Action<string> write = text => { byte[] b = Encoding.UTF8.GetBytes( text ); body.Write( b, 0, b.Length ); };
            foreach ( KeyValuePair<string, string> field in form )
                foreach ( string value in field.Value.Split( MultiValue ) )
                    write( "--" + boundary + "\r\nContent-Disposition: form-data; name=\"" + field.Key + "\"\r\n\r\n" + value + "\r\n" );
            write( "--" + boundary + "\r\nContent-Disposition: form-data; name=\"" + inFileField + "\"; filename=\"" + inFileName + "\"\r\nContent-Type: application/octet-stream\r\n\r\n" );
            body.Write( inContent, 0, inContent.Length );
            write( "\r\n--" + boundary + "--\r\n" );

            Match action = Regex.Match( Html, "<form[^>]*action=\"([^\"]*)\"", RegexOptions.IgnoreCase );
            Uri target = action.Success ? new Uri( new Uri( Url ), HttpUtility.HtmlDecode( action.Groups[ 1 ].Value ) ) : new Uri( Url );
            // Passes an empty but non-null form so that Send makes a POST; the multipart bytes in
            // inData are sent in its place.
            return Send( target, "", body.ToArray(), "multipart/form-data; boundary=" + boundary );
        }

        /// <summary>
        /// Redirects are followed here rather than automatically, so every hop carries the
        /// authorization header and the cookie jar. A redirect drops the body and becomes a GET to
        /// the Location, resolved against the current URL. After 10 redirects, the next 3xx
        /// response becomes the page.
        /// </summary>
        WebSession Send( Uri inUrl, string inForm, byte[] inData = null, string inContentType = "application/x-www-form-urlencoded" )
        {
            for ( int redirects = 0; ; redirects++ )
            {
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create( inUrl );
                request.Headers[ HttpRequestHeader.Authorization ] = _authorization;
                request.CookieContainer = _cookies;
                request.UserAgent = "Mozilla/5.0 (X11; Linux x86_64) AppleWebKit/537.36 (KHTML, like Gecko) HeadlessChrome/156.0.0.0 Safari/537.36";
                request.AllowAutoRedirect = false;
                // Allows 120 seconds per request.
                request.Timeout = 120000;
                if ( inForm != null )
                {
                    request.Method = "POST";
                    request.ContentType = inContentType;
                    byte[] data = inData ?? Encoding.UTF8.GetBytes( inForm );
                    using ( Stream stream = request.GetRequestStream() )
                        stream.Write( data, 0, data.Length );
                }

                HttpWebResponse response;
                try
                {
                    // A 4xx or 5xx status arrives as a WebException carrying the response, and
                    // that response becomes the page. A failure with no response, such as a
                    // refused connection, propagates to the caller.
                    response = (HttpWebResponse)request.GetResponse();
                }
                catch ( WebException ex ) when ( ex.Response != null )
                {
                    response = (HttpWebResponse)ex.Response;
                }

                using ( response )
                using ( MemoryStream buffer = new MemoryStream() )
                {
                    response.GetResponseStream().CopyTo( buffer );
                    string location = response.Headers[ "Location" ];
                    if ( (int)response.StatusCode / 100 == 3 && location != null && redirects < 10 )
                    {
                        inUrl = new Uri( inUrl, location );
                        inForm = null;
                        inData = null;
                        continue;
                    }
                    // The session's state changes only for the final response, never for an
                    // intermediate redirect.
                    Status = response.StatusCode;
                    Url = inUrl.ToString();
                    ContentType = response.ContentType;
                    Headers = response.Headers;
                    Body = buffer.ToArray();
                    // The body is decoded as UTF-8 whatever charset the response declares; Body
                    // keeps the raw bytes for downloads.
                    Html = Encoding.UTF8.GetString( Body );
                    return this;
                }
            }
        }
    }
}
