/*
 * Login request for either a card or a user name and password; the chosen constructor fills only
 * its own credentials and leaves the others null.
 */
using StationUtility.Config;
using System.Security.Cryptography.X509Certificates;

namespace StationUtility.DataPack.Login
{
    public class LoginRequest
    {
        /// <summary>
        /// Sets nothing, so station group and device id stay null unless assigned afterwards.
        /// </summary>
        public LoginRequest()
        {
            
        }

        public LoginRequest(string card)
        {
            this.Card = card;
            // Both credential constructors read the station group from SystemConfig.GroupId and
            // the device id from SystemManage.GetHardId() at construction time.
            this.stationGroupId = SystemConfig.GroupId;
            this.DeviceId = SystemManage.GetHardId();
        }
        public LoginRequest(string userName,string passWord)
        {
            this.UserName = userName;
            this.PassWord = passWord;
            this.stationGroupId = SystemConfig.GroupId;
            this.DeviceId = SystemManage.GetHardId();
        }
        public string stationGroupId { get;set; }
        public string DeviceId { get; set; }
        public string UserName { get; set; }
        public string PassWord { get; set; }
        /// <summary>
        /// No constructor sets UiVersion, so it stays 0 unless assigned.
        /// </summary>
        public long UiVersion { get; set; }
        public string Card { get; set; }

    }
}
