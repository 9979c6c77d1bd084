using Xunit;
using static EmployeeVu.Tests.WebSession;

namespace EmployeeVu.Tests
{
    /// <summary>The EULA gate against the started site, for a login that has never signed in.</summary>
    public class EulaAndAdminTests
    {
        [Fact]
        public void FirstSignInShowsTheEulaAndAcceptingItOpensTheHomePage()
        {
            string login = "eula" + EmployeeAdminPagesFixture.Shared.Suffix;
            EmployeeAdminPagesFixture.Shared.Add( login, "Employee", null );

            WebSession web = new WebSession( @"EMPLOYEEVU\" + login ).Get( "Default.aspx" );
            Assert.EndsWith( "/Eula.aspx", web.Url );
            Assert.Contains( "License Agreement", web.Text );
            web.PostBack( web.FieldName( "$AcceptButton" ) );
            Assert.Contains( "Home for " + login + ", Lee", web.Text );
            Assert.Contains( "ASPxMenu is not licensed", web.Text );
            // The administrator's home is the setup tasks.
            Assert.EndsWith( "/Admin/Options.aspx", Open( Admin, "Default.aspx" ).Url );
        }
    }
}
