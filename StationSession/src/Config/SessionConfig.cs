namespace StationSession.Config
{
    /// <summary>
    /// Has no members.
    /// </summary>
    public class SessionConfig
    {
    }
}
