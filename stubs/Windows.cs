// Stands in for the Windows 8 sign-in dialog (no Facebook server) and the app's local settings.
using System;
using System.Collections;
using System.Threading.Tasks;

namespace Windows.Security.Authentication.Web
{
	public static class WebAuthenticationBroker
	{
		public static bool Cancel;
		/// <summary>
		/// The real broker returns a WebAuthenticationResult.
		/// </summary>
		public static Task<string> AuthenticateAsync (Uri requestUri, Uri callbackUri) =>
			Task.FromResult (Cancel ? "" : callbackUri + "#access_token=" + Guid.NewGuid ());
	}
}

namespace Windows.Storage
{
	public static class ApplicationData
	{
		public static Hashtable LocalSettings = new ();
	}
}
