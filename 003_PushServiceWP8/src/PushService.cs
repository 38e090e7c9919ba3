/*
 * Opens a named push notification channel, passes incoming toast notifications to a
 * caller-supplied callback and reports the channel URI through a registration callback. It also
 * updates the first active tile. The channel set by RegisterForRemoteNotifications is the one
 * Dispose closes.
 */
using Microsoft.Phone.Notification;
using Microsoft.Phone.Shell;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Threading;

 
namespace PushServiceWP8
{
    public class PushService: IDisposable
    {
        private HttpNotificationChannel channel;
        public delegate void PushServiceRegistrationCallback(object response, bool isError);
        public delegate void PushServiceMessageCallback(object sender, Dictionary<string, string> response);
        public void RegisterForRemoteNotifications(String channelName, PushServiceRegistrationCallback registrationCallback, PushServiceMessageCallback messageCallback)
        {
            channel = new HttpNotificationChannel(channelName);
            channel.ShellToastNotificationReceived += messageCallback.Invoke;
            channel.Open();
            // The URI is passed as a string with isError set to false.
            registrationCallback(channel.ChannelUri.ToString(), false);
        }
        
        public void UpdateTile(Int32 count, String title, String backContent)
        {
            ShellTile.ActiveTiles[0].Update(new StandardTileData { Count = count, Title = title, BackContent = backContent });
        }
        
        public void Dispose()
        {   
            // The null-conditional makes Dispose a no-op when no channel was ever opened.
            channel?.Close();
        }

    }
}
