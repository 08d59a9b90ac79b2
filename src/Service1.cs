using System.Web;
using System.Web.SessionState;
using System.ServiceModel.Activation;
using System.ServiceModel;

namespace WCFService
{
    /// <summary>
    /// Required compatibility mode makes HttpContext.Current available inside operations; without
    /// it the session calls below fail.
    /// </summary>
    [AspNetCompatibilityRequirements(RequirementsMode = AspNetCompatibilityRequirementsMode.Required)]
    public class Service1 : IService1
    {
        public string _currentUserName;
        public void SetUserName(string userName)
        {
            _currentUserName = userName;
            // Store the Username variable to a session variable
            HttpContext.Current.Session.Add("CurrentUserName", _currentUserName);
        }
        /// <summary>
        /// Throws if SetUserName was never called in this session, since the missing key gives
        /// null.
        /// </summary>
        public string GetUserName()
        {
            // Retrieve the session variable
            return HttpContext.Current.Session["CurrentUserName"].ToString();
           
        }
    }
}
