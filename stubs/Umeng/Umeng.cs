// Stand-in for the Umeng analytics SDK, a service that is not rebuilt: every call is kept in
// Analytics.Record with its values, and the record is printed while logging is enabled.
using System;
using System.Collections.Generic;
using System.Globalization;

namespace Umeng
{
    public class Analytics
    {
        public static readonly List<string> Record = new List<string>();
        static bool logEnabled;
        static int printed;

        protected static void Add(string call, params object[] values)
        {
            Record.Add(call + "(" + string.Join(", ", Array.ConvertAll(values, v => Convert.ToString(v, CultureInfo.InvariantCulture))) + ")");
            for (; logEnabled && printed < Record.Count; printed++)
                UnityEngine.Debug.Log("Umeng: " + Record[printed]);
        }

        public static void StartWithAppKeyAndChannelId(string appKey, string channelId) { Add("StartWithAppKeyAndChannelId", appKey, channelId); }

        public static void SetLogEnabled(bool value)
        {
            logEnabled = value;
            Add("SetLogEnabled", value);
        }
    }

    public class GA : Analytics
    {
        public enum PaySource { AppStore = 1, Alipay = 2, Paypal = 3 }
        public enum BonusSource { GamePlay = 1, Share = 2, Invite = 3 }

        public static void SetUserLevel(int level) { Add("SetUserLevel", level); }
        public static void StartLevel(string level) { Add("StartLevel", level); }
        public static void FinishLevel(string level) { Add("FinishLevel", level); }
        public static void FailLevel(string level) { Add("FailLevel", level); }
        public static void Pay(double cash, int source, double coin) { Add("Pay", cash, source, coin); }
        public static void Pay(double cash, PaySource source, double coin) { Add("Pay", cash, source, coin); }
        public static void Pay(double cash, PaySource source, string item, int amount, double price) { Add("Pay", cash, source, item, amount, price); }
        public static void Buy(string item, int amount, double price) { Add("Buy", item, amount, price); }
        public static void Use(string item, int amount, double price) { Add("Use", item, amount, price); }
        public static void Bonus(double coin, BonusSource source) { Add("Bonus", coin, source); }
        public static void Bonus(string item, int amount, double price, BonusSource source) { Add("Bonus", item, amount, price, source); }
        public static void ProfileSignIn(string provider) { Add("ProfileSignIn", provider); }
        public static void ProfileSignIn(string provider, string ID) { Add("ProfileSignIn", provider, ID); }
        public static void ProfileSignOff() { Add("ProfileSignOff"); }
    }
}
