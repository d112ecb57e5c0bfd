using System;
using System.Collections.Generic;
using System.Text;
using CommonClass;
using Newtonsoft.Json;
using WebSocketSharp;

namespace GALNOTIA.PushNotification
{
    /// <summary>
    /// STOMP client on the tx3data web socket (GAPI.Notification). Every MESSAGE frame carries a
    /// Notification as JSON, which NotificationBuilder shows on the main form's thread.
    /// </summary>
    public class StompSocket
    {
        private static readonly log4net.ILog Logger = log4net.LogManager.GetLogger(typeof(StompSocket));

        private readonly WebSocket socket;
        private int subscriptionId;

        public StompSocket() : this(GAPI.Notification)
        {
        }

        public StompSocket(string url)
        {
            socket = new WebSocket(url);
            socket.OnOpen += (s, e) => SendFrame("CONNECT", new Dictionary<string, string> { { "accept-version", "1.2" }, { "host", new Uri(url).Host }, { "heart-beat", "0,0" } });
            socket.OnMessage += (s, e) => OnFrame(e.Data);
            socket.OnError += (s, e) => Logger.Error("StompSocket - " + e.Message);
        }

        public void Connect()
        {
            socket.ConnectAsync();
        }

        /// <summary>
        /// After login the client listens to the user's own queue and to the topic of the user type
        /// the tx3data service returned.
        /// </summary>
        public void Subscribe_postLogin()
        {
            Logger.Debug("StompSocket - Subscribe_postLogin - IN");
            if (socket.ReadyState != WebSocketState.Open)
            {
                Connect();
                return;
            }
            Subscribe("/user/" + frmMain.GInstance.UserName + "/notification");
            string userType = NotificationBuilder.getInstance().prelogin_usertype;
            if (!string.IsNullOrEmpty(userType))
            {
                Subscribe("/topic/" + userType);
            }
        }

        private void Subscribe(string destination)
        {
            SendFrame("SUBSCRIBE", new Dictionary<string, string> { { "id", "sub-" + (subscriptionId++) }, { "destination", destination }, { "ack", "auto" } });
        }

        private void SendFrame(string command, Dictionary<string, string> headers, string body = "")
        {
            StringBuilder frame = new StringBuilder(command).Append('\n');
            foreach (var header in headers)
            {
                frame.Append(header.Key).Append(':').Append(header.Value).Append('\n');
            }
            frame.Append('\n').Append(body).Append('\0');
            socket.Send(frame.ToString());
        }

        /// <summary>
        /// A frame is the command line, header lines, an empty line and the body up to NUL.
        /// CONNECTED starts the pre-login subscription; MESSAGE bodies are notifications.
        /// </summary>
        private void OnFrame(string data)
        {
            try
            {
                if (string.IsNullOrEmpty(data))
                {
                    return;
                }
                string frame = data.Replace("\r\n", "\n");
                int split = frame.IndexOf("\n\n", StringComparison.Ordinal);
                string command = frame.Substring(0, frame.IndexOf('\n') < 0 ? frame.Length : frame.IndexOf('\n'));
                string body = split < 0 ? string.Empty : frame.Substring(split + 2).TrimEnd('\0');
                if (command.Equals("CONNECTED"))
                {
                    Subscribe("/topic/notification");
                    if (frmMain.GInstance.IsLoggedIn)
                    {
                        Subscribe_postLogin();
                    }
                }
                else if (command.Equals("MESSAGE") && body.Length > 0)
                {
                    Notification notification = JsonConvert.DeserializeObject<Notification>(body);
                    frmMain.GInstance.BeginInvoke((Action)(() => NotificationBuilder.getInstance().Build(notification)));
                }
                else if (command.Equals("ERROR"))
                {
                    Logger.Error("StompSocket - " + body);
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }
    }
}
