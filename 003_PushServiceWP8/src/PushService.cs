using Microsoft.Phone.Notification;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Threading;

 
namespace PushServiceWP8
{
    public class PushService: IDisposable
    {
        public delegate void PushServiceRegistrationCallback(object response, bool isError);
        public delegate void PushServiceMessageCallback(object sender, Dictionary<string, string> response);
        public void RegisterForRemoteNotifications(String channelName, PushServiceRegistrationCallback registrationCallback, PushServiceMessageCallback messageCallback)
        {
            PushServiceRegistrationCallback service = registrationCallback.Invoke;
            new Thread(() => service("Got Wrong Dll", false)).Start();
        }
        
        public void UpdateTile(Int32 count, String title, String backContent)
        {
        }
        
        public void Dispose()
        {   
        }

    }
}
