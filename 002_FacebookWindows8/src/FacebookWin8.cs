namespace FacebookWindows8
{
    public class FacebookWin8
    {
        //AppID for the FB App
        private static string AppID = null;

        //Store the UserID
        private static string userID;
        public static string UserID
        {
            get { return userID; }
            set { userID = value; }
        }

        //Store the AccessToken
        private static string accessToken;
        public static string AccessToken
        {
            get { return accessToken; }
            set { accessToken = value; }
        }

        //Check if logged in
        public static bool IsLoggedIn { get; private set; }

        //Check if currently logging in
        private static bool loggingIn;
        public static bool LoggingIn
        {
            get { return loggingIn; }
            set { loggingIn = value; }
        }

        public static void Init(string id)
        {

        }

        public static void Login(string permissions)
        {

        }

        public static void Logout()
        {

        }

        #region Store/Retrieve FB Info

        public static void SaveUserIDToken()
        {

        }

        public static void SaveAccessToken()
        {

        }
        
        public static void LoadUserIDToken()
        {
            
        }

        public static void LoadAccessToken()
        {

        }

        #endregion
    }
}
