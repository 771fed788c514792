/*
 * Application-level event handlers. Only startup does any work: it registers a script resource
 * named jquery, so ScriptManager controls can resolve that name to either a local file or a CDN
 * copy. The session, request, error and shutdown handlers are empty.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.SessionState;
using System.Web.Routing;
using System.Web.UI;

namespace ExamProject
{
    public class Global : System.Web.HttpApplication
    {

        protected void Application_Start(object sender, EventArgs e)
        {

            // Registering at application start makes the mapping available before any page's
            // ScriptManager renders script references.
            ScriptManager.ScriptResourceMapping.AddDefinition("jquery", new ScriptResourceDefinition
            {
                Path = "~/Scripts/jquery-1.8.2.js",
                DebugPath = "~/Scripts/jquery-1.8.2.js",
                CdnPath = "http://ajax.microsoft.com/ajax/jQuery/jquery-1.8.2.js",
                CdnDebugPath = "http://ajax.microsoft.com/ajax/jQuery/jquery-1.8.2.js"
            });

        }

        protected void Session_Start(object sender, EventArgs e)
        {

        }

        protected void Application_BeginRequest(object sender, EventArgs e)
        {

        }

        protected void Application_AuthenticateRequest(object sender, EventArgs e)
        {

        }

        protected void Application_Error(object sender, EventArgs e)
        {

        }

        protected void Session_End(object sender, EventArgs e)
        {

        }

        protected void Application_End(object sender, EventArgs e)
        {

        }
    }
}
