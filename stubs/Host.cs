// A stand-in for IIS in ASP.NET compatibility mode.
using System;
using System.IO;
using System.Reflection;
using System.Web;
using System.Web.SessionState;
using WCFService;

class Host
{
    static void Main()
    {
        var session = new HttpSessionStateContainer("client", new SessionStateItemCollection(), null, 20, true, HttpCookieMode.UseCookies, SessionStateMode.InProc, false);
        for (string line; (line = Console.ReadLine()) != null;)
        {
            var call = line.Split(new[] { ' ' }, 2);
            var context = new HttpContext(new HttpRequest("", "http://localhost/", ""), new HttpResponse(TextWriter.Null));
            SessionStateUtility.AddHttpSessionStateToContext(context, session);
            HttpContext.Current = context;
            try
            {
                Console.WriteLine(typeof(IService1).GetMethod(call[0]).Invoke(new Service1(), call.Length > 1 ? new[] { call[1] } : null));
            }
            catch (TargetInvocationException e)
            {
                Console.WriteLine("Fault: " + e.InnerException.Message);
            }
        }
    }
}
