// Stand-in for the Facebook sign-in SDK, a service that is not rebuilt: only the callback delegates
// and result interfaces that DelegateFactory names. The SDK hands the results in.
namespace Facebook.Unity
{
    public delegate void InitDelegate();
    public delegate void HideUnityDelegate(bool isUnityShown);
    public delegate void FacebookDelegate<T>(T result) where T : IResult;

    public interface IResult { }
    public interface ILoginResult : IResult { }
    public interface IAppRequestResult : IResult { }
    public interface IShareResult : IResult { }
    public interface IGraphResult : IResult { }
    public interface IAppLinkResult : IResult { }
    public interface IGroupCreateResult : IResult { }
    public interface IGroupJoinResult : IResult { }
}
