using UnityEngine;

/// <summary>
/// The one instance of T in the scene. Asking for it before one exists puts a new one on a new
/// GameObject.
/// </summary>
public class MonoSingleton<T> : MonoBehaviour where T : MonoSingleton<T>
{
    private static T instance;

    public static T Instance
    {
        get
        {
            if (instance == null)
            {
                new GameObject(typeof(T).Name).AddComponent<T>();
            }
            return instance;
        }
    }

    protected virtual void Awake()
    {
        instance = (T)this;
    }
}
