/*
 * Tracks a login flag and user name. Login stores the name, sets the flag and hides the login
 * view, and LogOut clears only the flag.
 */
namespace StationService
{
   public class User
    {
        private string userName = null;

        public bool IsLogin = false;

        public string UserName { get => userName;  }



        public int Login(string user,string pass)
        {
            userName = user;

            IsLogin = true;


            UIService.MainNotification.HideLoginView();

            return 1;
        }

        public int LogOut()
        {
          

            IsLogin = false;

            return 1;
        }


    }
}
