// Stand-in for IIS Windows authentication, a sign-in service that can't be had under Mono.
// Registered in web.config. A request without credentials gets 401 with
// "WWW-Authenticate: Basic"; with a Basic header, Context.User becomes a WindowsPrincipal whose
// identity is the DOMAIN\login given. The password is not checked.
using System;
using System.Security.Principal;
using System.Text;
using System.Web;

namespace WindowsAuth
{
    public class WindowsAuthModule : IHttpModule
    {
        public void Init( HttpApplication inApplication )
        {
            inApplication.AuthenticateRequest += OnAuthenticateRequest;
        }

        public void Dispose()
        {
        }

        static void OnAuthenticateRequest( object sender, EventArgs e )
        {
            HttpApplication application = (HttpApplication)sender;
            string login = ReadBasicLogin( application.Request.Headers[ "Authorization" ] );

            if ( string.IsNullOrEmpty( login ) )
            {
                application.Response.StatusCode = 401;
                application.Response.AddHeader( "WWW-Authenticate", "Basic realm=\"EmployeeVu\"" );
                application.CompleteRequest();
                return;
            }

            application.Context.User = new WindowsPrincipal( new NamedWindowsIdentity( login ) );
        }

        /// <summary>The user name of a "Basic base64(user:password)" header, or null.</summary>
        static string ReadBasicLogin( string inHeader )
        {
            if ( inHeader == null || !inHeader.StartsWith( "Basic ", StringComparison.OrdinalIgnoreCase ) )
                return null;

            try
            {
                string pair = Encoding.UTF8.GetString( Convert.FromBase64String( inHeader.Substring( 6 ).Trim() ) );
                int colon = pair.IndexOf( ':' );
                return colon < 0 ? pair : pair.Substring( 0, colon );
            }
            catch ( FormatException )
            {
                return null;
            }
        }

        /// <summary>
        /// Mono's WindowsIdentity forgets a name that is not a local account, so the name is kept
        /// here. The tests sign in in-process with it.
        /// </summary>
        public class NamedWindowsIdentity : WindowsIdentity
        {
            readonly string _name;

            public NamedWindowsIdentity( string inName )
                : base( inName )
            {
                _name = inName;
            }

            public override string Name
            {
                get { return _name; }
            }
        }
    }
}
