namespace StationSession.User
{
    /// <summary>
    /// Static fields, so one login is shared across the process.
    /// </summary>
    public class LoginSession
    {
        public static string UserName;
        public static string Password;
    }
}
