using System;
using UnityEngine;

namespace Quanelio.Android
{
    public sealed class LocalNotificationHelper
    {
        /// <summary>
        /// Holds one notification's values in the shape they are handed to the Java side, so delay
        /// is already in milliseconds and ticker is filled in.
        /// </summary>
        private sealed class LocalNotificationParams
        {
            public int id;
            public string channel;
            /// <summary>
            /// Milliseconds after the call; Convert.ToInt64 rounds the fractional TimeSpan total to
            /// the nearest whole number, e.g. 2.6 ms becomes 3.
            /// </summary>
            public long delay;
            public string contentTitle;
            public string contentText;
            public string ticker;
            public string soundName;
            public bool vibrate = true;    //  default on
            public string smallIcon;
        }
        
        public static void Add(int id, string channel, TimeSpan delay, string contentTitle, string contentText, string soundName, bool vibrate, string smallIcon, string activityName)
        {
            // The ticker reuses contentText; no separate ticker argument exists.
            LocalNotificationParams param = new LocalNotificationParams()
            {
                id = id,
                channel = channel,
                delay = Convert.ToInt64(delay.TotalMilliseconds),
                contentTitle = contentTitle,
                contentText = contentText,
                ticker = contentText,
                soundName = soundName,
                vibrate = vibrate,
                smallIcon = smallIcon,
            };
            
            using AndroidJavaClass helper = new AndroidJavaClass("com.quanelio.localnotification.Helper");
            // Arguments are positional, so their order and types must match the Java static Add;
            // vibrate goes across as int 1 or 0, not bool.
            helper.CallStatic("Add",
                param.id, param.channel, param.delay, param.contentTitle, param.contentText, param.ticker, param.soundName, param.vibrate ? 1 : 0, param.smallIcon, activityName
                );
        }
        /// <summary>
        /// Each call creates a fresh Java class handle, disposed by the using declaration when the
        /// method ends.
        /// </summary>
        public static void CancelAll()
        {
            using AndroidJavaClass helper = new AndroidJavaClass("com.quanelio.localnotification.Helper");
            helper.CallStatic("CancelAll");
        }
    }
}
