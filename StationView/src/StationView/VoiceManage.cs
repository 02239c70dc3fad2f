/*
 * Plays short WAV prompts for success, error, new, old and take-out events from the Resources
 * folder, each through its own static player created when the class is first used.
 */
using System.Media;

namespace StationView
{
    /// <summary>
    /// 喇叭语音控制
    /// </summary>
    public class VoiceManage
    {
        /// <summary>
        /// Paths are fixed at type initialization, while the file itself is loaded on first Play.
        /// </summary>
        static SoundPlayer success = new SoundPlayer(System.AppDomain.CurrentDomain.BaseDirectory + "Resources\\success.wav");
        static SoundPlayer error = new SoundPlayer(System.AppDomain.CurrentDomain.BaseDirectory + "Resources\\error.wav");
        static SoundPlayer newNotice = new SoundPlayer(System.AppDomain.CurrentDomain.BaseDirectory + "Resources\\new.wav");
        static SoundPlayer oldNotice = new SoundPlayer(System.AppDomain.CurrentDomain.BaseDirectory + "Resources\\old.wav");
        static SoundPlayer takeOutNotice = new SoundPlayer(System.AppDomain.CurrentDomain.BaseDirectory + "Resources\\takeout.wav");

        public static void PlaySucess()
        {
            // Stopping first restarts the sound from its beginning if it is already playing; Play
            // returns at once and plays asynchronously.
            success.Stop();
            success.Play();
        }

        public static void PlayError()
        {
            error.Stop();
            error.Play();
        }

        public static void PlayNew()
        {
            newNotice.Stop();
            newNotice.Play();
        }

        public static void PlayOld()
        {
            oldNotice.Stop();
            oldNotice.Play();
        }

        public static void PlayTakeOut()
        {
            takeOutNotice.Stop();
            takeOutNotice.Play();
        }
    }
}
