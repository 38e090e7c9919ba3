/*
 * Keeps a Facebook access token and user ID in static state and persists both to the app's local
 * settings. Init stores the app ID and reloads the saved values. Login runs the OAuth dialog
 * through WebAuthenticationBroker and saves the token it returns. Logout clears both values and
 * saves them. Init must run before Login, because the dialog URL embeds the app ID.
 */
using System;
using Windows.Security.Authentication.Web;
using Windows.Storage;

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
            AppID = id;
            LoadUserIDToken();
            LoadAccessToken();
            // Login state comes only from whether a token was stored; the user ID plays no part.
            IsLoggedIn = accessToken != null;
        }

        public static async void Login(string permissions)
        {
            LoggingIn = true;
            var callback = new Uri("https://www.facebook.com/connect/login_success.html");
            var answer = await WebAuthenticationBroker.AuthenticateAsync(new Uri("https://www.facebook.com/dialog/oauth?client_id=" + AppID
                + "&scope=" + permissions + "&response_type=token&redirect_uri=" + callback), callback);
            // If the response has no token, the previous token and IsLoggedIn are left as they
            // were.
            if (answer.Contains("access_token="))
            {
                // For a response ending "#access_token=ABC&expires_in=60", the first split gives
                // "ABC&expires_in=60" and the second gives "ABC".
                AccessToken = answer.Split("access_token=")[1].Split('&')[0];
                IsLoggedIn = true;
                SaveAccessToken();
            }
            LoggingIn = false;
        }

        public static void Logout()
        {
            UserID = null;
            AccessToken = null;
            IsLoggedIn = false;
            // Writing the nulls back makes the next Init start logged out.
            SaveUserIDToken();
            SaveAccessToken();
        }

        #region Store/Retrieve FB Info

        public static void SaveUserIDToken()
        {
            ApplicationData.LocalSettings["UserID"] = userID;
        }

        public static void SaveAccessToken()
        {
            ApplicationData.LocalSettings["AccessToken"] = accessToken;
        }
        
        public static void LoadUserIDToken()
        {
            userID = (string)ApplicationData.LocalSettings["UserID"];
        }

        public static void LoadAccessToken()
        {
            accessToken = (string)ApplicationData.LocalSettings["AccessToken"];
        }

        #endregion
    }
}
