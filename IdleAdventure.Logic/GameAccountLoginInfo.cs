/*
 * Holds one account's login email and password, its login and session cookies, the server root and
 * the login type.
 */
using System.Collections.Generic;
using System.Net;

namespace IdleAdventure.Logic
{
    public class GameAccountLoginInfo
    {
        public string LoginEmail { get; set; }
        public string LoginPassword { get; set; }
        public List<Cookie> LoginCookies { get; set; }
        public List<Cookie> SessionCookies { get; set; }
        public string ServerRoot { get; set; }
        public LoginType LoginType { get; set; }
        /// <summary>
        /// Both cookie lists start empty, and LoginType defaults to Classic.
        /// </summary>
        public GameAccountLoginInfo()
        {
            LoginCookies = new List<Cookie>();
            SessionCookies = new List<Cookie>();
            LoginType = LoginType.Classic;
        }
        
    }
}
