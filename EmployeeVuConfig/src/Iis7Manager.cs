namespace EmployeeVuConfig
{
    using System;
    using System.Collections.Generic;
    using Microsoft.Web.Administration;

    /// <summary>
    /// IIS7 Manager class 
    /// </summary>
    internal class Iis7Manager : IIisManager
    {
        /// <summary>
        /// Get a list of web sites available to host an application.
        /// </summary>
        /// <returns>List of available web sites.</returns>
        /// <seealso cref="System.Collections.Generic.List(System.String)"/>
        public List<string> GetSites()
        {
            List<string> retVal = new List<string>();
            var manage = new ServerManager();
            foreach (Site site in manage.Sites)
            {
                retVal.Add(site.Name);
            }

            return retVal;
        }

        /// <summary>
        /// Get a web sites physical path.
        /// </summary>
        /// <param name="inName">The name of the web site.</param>
        /// <returns>string - path</returns>
        public string GetSitePath(string inName)
        {
            var manage = new ServerManager();
            // Throws if the site or its root application or root virtual directory does not exist.
            return manage.Sites[inName].Applications["/"].VirtualDirectories["/"].PhysicalPath;
        }

        /// <summary>
        /// Validates that inDirectoryName and inSiteName are valid.
        /// </summary>
        /// <param name="inSiteName">The website to validate.</param>
        /// <param name="inDirectoryName">the directory to validate.</param>
        /// <returns>bool</returns>
        public bool ValidateDirectoryName(string inSiteName, string inDirectoryName)
        {
            bool retVal = true;
            // Every check runs even after one fails, and any failure makes the result false.
            if (inDirectoryName.IndexOfAny(VirtualDirectoryCollection.InvalidVirtualDirectoryPathCharacters()) > -1)
            {
                retVal = false;
            }

            var manage = new ServerManager();
            // An unknown site name yields null here, and the application lookup below then throws.
            var site = manage.Sites[inSiteName];
            if (manage.ApplicationPools[inDirectoryName + " AppPool"] != null)
            {
                retVal = false;
            }

            if (site.Applications["/" + inDirectoryName] != null)
            {
                retVal = false;
            }

            return retVal;
        }

        /// <summary>
        /// Configure the web site application and start the site.
        /// </summary>
        /// <param name="inSiteName">Application website name.</param>
        /// <param name="inPath">Application directory path.</param>
        /// <param name="inDirectoryName">Application directory name.</param>
        /// <param name="outIdentity">Return value - web site identity.</param>
        /// <param name="outUrl">Return value - web site URL.</param>
        public void ConfigureApp(string inSiteName, string inPath, string inDirectoryName, out string outIdentity, out string outUrl)
        {
            var manage = new ServerManager();
            var site = manage.Sites[inSiteName];

            // The pool name must match the one built in ValidateDirectoryName and RemoveApp, or
            // those checks and removals look for a different pool.
            string appPool = inDirectoryName + " AppPool";
            string webAppName = "/" + inDirectoryName;

            var addedPool = manage.ApplicationPools.Add(appPool);
            addedPool.ManagedRuntimeVersion = "v4.0";
            // An eight-hour idle timeout keeps the worker process alive through a working day
            // without requests.
            addedPool.ProcessModel.IdleTimeout = new TimeSpan(8, 0, 0);
            // A zero interval turns off time-based recycling, so the pool recycles only at the
            // scheduled time added next, 03:00.
            addedPool.Recycling.PeriodicRestart.Time = TimeSpan.Zero;
            addedPool.Recycling.PeriodicRestart.Schedule.Add(new TimeSpan(3, 0, 0));

            var webapp = site.Applications.Add(webAppName, inPath);
            webapp.ApplicationPoolName = appPool;

            var appConfig = manage.GetApplicationHostConfiguration();
            string webAppNameForConfig = inSiteName + webAppName;
            // The location path is the site name followed by the application path, e.g. site
            // "Default Web Site" and directory "Vallanor" give "Default Web Site/Vallanor".
            ConfigurationSection anonSection = appConfig.GetSection("system.webServer/security/authentication/anonymousAuthentication", webAppNameForConfig);
            anonSection["enabled"] = false;
            ConfigurationSection windowsAuthSection = appConfig.GetSection("system.webServer/security/authentication/windowsAuthentication", webAppNameForConfig);
            windowsAuthSection["enabled"] = true;
            // Nothing above reaches the server until this commit; an exception before it leaves
            // the pool, the application and the authentication settings all unapplied.
            manage.CommitChanges();

            outIdentity = string.Empty;
            // The pool is never given an identity type here, so this reads whatever default the
            // server applies to new pools; an unmatched type leaves the identity empty.
            switch (addedPool.ProcessModel.IdentityType)
            {
                case ProcessModelIdentityType.ApplicationPoolIdentity:
                    outIdentity = @"IIS APPPOOL\" + appPool;
                    break;
                case ProcessModelIdentityType.NetworkService:
                    outIdentity = @"NETWORK SERVICE";
                    break;
                case ProcessModelIdentityType.LocalSystem:
                    outIdentity = @"SYSTEM";
                    break;
                case ProcessModelIdentityType.LocalService:
                    outIdentity = @"LOCAL SERVICE";
                    break;
                case ProcessModelIdentityType.SpecificUser:
                    outIdentity = addedPool.ProcessModel.UserName;
                    break;
            }

            // Only the site's first binding is used, so a site with no bindings throws here.
            var siteBinding = site.Bindings[0];
            string hostName = siteBinding.Host;
            if (hostName == string.Empty)
            {
                hostName = "localhost";
            }

            string portString = string.Empty;
            // The port is left out only for 80, so an https binding on 443 still gives ":443" in
            // the address.
            if (siteBinding.EndPoint.Port != 80)
            {
                portString = ":" + siteBinding.EndPoint.Port.ToString();
            }

            outUrl = siteBinding.Protocol + "://" + hostName + portString + webAppName + "/";
        }

        /// <summary>
        /// Removes a web site application and the web site application pool.
        /// </summary>
        /// <param name="inSiteName">Web site name.</param>
        /// <param name="inDirectoryName">Sub directory name to remove.</param>
        public void RemoveApp(string inSiteName, string inDirectoryName)
        {
            var manage = new ServerManager();
            var site = manage.Sites[inSiteName];
            string appPool = inDirectoryName + " AppPool";
            string webAppName = "/" + inDirectoryName;

            // Each part is removed only if present, so a partly created or already removed
            // application can be cleaned up without error.
            var webapp = site.Applications[webAppName];
            if (webapp != null)
            {
                site.Applications.Remove(webapp);
            }

            var addedPool = manage.ApplicationPools[appPool];
            if (addedPool != null)
            {
                manage.ApplicationPools.Remove(addedPool);
            }

            manage.CommitChanges();
        }
    }
}
