// Stands in for the phone's push channel, its service (Send) and the start screen tile.
using System;
using System.Collections.Generic;

namespace Microsoft.Phone.Notification
{
	public class HttpNotificationChannel
	{
		private static Dictionary<Uri, HttpNotificationChannel> open = new ();
		public Uri ChannelUri;
		public event EventHandler<Dictionary<string, string>> ShellToastNotificationReceived;

		/// <summary>
		/// The address is set here, at construction. On the phone, ChannelUri is supplied later
		/// through an event after Open.
		/// </summary>
		public HttpNotificationChannel (string channelName) => ChannelUri = new Uri ("http://localhost/push/" + channelName);

		public void Open () => open [ChannelUri] = this;
		public void Close () => open.Remove (ChannelUri);

		public static void Send (Uri channelUri, Dictionary<string, string> toast)
		{
			if (open.TryGetValue (channelUri, out var channel))
				channel.ShellToastNotificationReceived?.Invoke (channel, toast);
		}
	}
}

namespace Microsoft.Phone.Shell
{
	public class StandardTileData
	{
		public int Count;
		public string Title, BackContent;
	}

	public class ShellTile
	{
		public static ShellTile [] ActiveTiles = { new () };
		public StandardTileData Data;
		public void Update (StandardTileData data) => Data = data;
	}
}
