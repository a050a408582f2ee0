namespace LuaFramework
{
    /// <summary>
    /// The Facebook callbacks handed to scripts: a success carries the SDK's result text, a failure
    /// whether the player cancelled and the error text.
    /// </summary>
    public class MyFB
    {
        public delegate void OnFBLoginSucced(string result);
        public delegate void OnFBLoginFaild(bool isCancel, string errorInfo);
        public delegate void OnFBShareLinkSucced(string result);
        public delegate void OnFBShareLinkFaild(bool isCancel, string errorInfo);
        public delegate void OnGotFBMyInfo(string result);
        public delegate void OnGotFBFriendInGame(string result);
        public delegate void OnFBInvitedSucceed(string result);
    }
}
