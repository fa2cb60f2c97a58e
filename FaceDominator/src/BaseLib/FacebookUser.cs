namespace BaseLib
{
    /// <summary>
    /// One loaded account: its login, its proxy fields and, once logged in, the HTTP helper that
    /// holds its cookies and the site's id of the user.
    /// </summary>
    public class FacebookUser
    {
        public string username = string.Empty;
        public string password = string.Empty;
        public string proxyip = string.Empty;
        public string proxyport = string.Empty;
        public string proxyusername = string.Empty;
        public string proxypassword = string.Empty;
        public bool isloggedin = false;
        public JalnotecHttpHelper jalnotecHttpHelper = null;
        public string UserID = string.Empty;
    }
}
