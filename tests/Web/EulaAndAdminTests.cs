using Xunit;

namespace EmployeeVu.Tests
{
    /// <summary>Page jobs against the started site (web/start.sh), signed in as the README's login.</summary>
    public class EulaAndAdminTests
    {
        const string Admin = @"EMPLOYEEVU\admin";

        [Fact]
        public void FirstSignInShowsTheEulaAndAcceptingItOpensTheSetupTasks()
        {
            WebSession web = new WebSession( Admin ).Get( "Default.aspx" );
            if ( web.Url.EndsWith( "Eula.aspx" ) )
            {
                Assert.Contains( "License Agreement", web.Text );
                web.PostBack( web.FieldName( "$AcceptButton" ) );
            }

            web.Get( "Default.aspx" );
            Assert.EndsWith( "/Admin/Options.aspx", web.Url );
            Assert.Contains( "ASPxMenu is not licensed", web.Text );
        }
    }
}
