// Stand-in for the DOTween library, which no registry serves: only the delegate types that
// DelegateFactory builds from Lua functions.
namespace DG.Tweening
{
    public delegate void TweenCallback();
}

namespace DG.Tweening.Core
{
    public delegate T DOGetter<out T>();
    public delegate void DOSetter<in T>(T pNewValue);
}
