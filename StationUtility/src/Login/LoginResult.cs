/*
 * Reply to a login: a token, a result string, the user's id and nickname, and a list of integer
 * rules.
 */
using System.Collections.Generic;
using System.Security.Cryptography.X509Certificates;

namespace StationUtility.DataPack.Login
{
    public class LoginResult
    {
        public string Token { get; set; }
        public string Result { get; set; }
        public int UserId { get; set; }
        public string UserNick { get; set; }
        public List<int> Rules { get; set; }
    }
}
