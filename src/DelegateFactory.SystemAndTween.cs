/*
 * Wraps Lua functions as typed CLR delegates for the System, UnityEngine.Events and DOTween
 * delegate types in this file, and takes such delegates back out of multicast chains.
 * CreateDelegate looks up a per-type factory in dict, reuses a LuaDelegate wrapper that the
 * function's LuaState already holds, or else calls the factory and registers the new wrapper with
 * that state. Each factory returns a do-nothing delegate for a null function, or builds a per-type
 * _Event wrapper, binds its Call or CallWithSelf, and stores the bound MethodInfo so later cache
 * hits can rebuild the delegate. RemoveDelegate drops the first matching entry and passes its Lua
 * references to DelayDispose, while each Check_ and Push_ pair tests a Lua stack slot against one
 * delegate type or pushes such a delegate.
 */
using System;
using System.Collections.Generic;
using LuaInterface;

public partial class DelegateFactory
{
    /// <summary>
    /// Builds a delegate of type t that calls func with no self table. A type absent from dict
    /// throws LuaException naming the type, so a delegate type must be registered before Lua can
    /// ask for it. Example: asking twice for System.Action with the same func, the first call
    /// misses the cache, builds a System_Action_Event and registers it; the second call finds that
    /// wrapper and returns a new Action bound to it.
    /// </summary>
    public static Delegate CreateDelegate(Type t, LuaFunction func = null)
    {
        DelegateCreate action = null;

        if (!dict.TryGetValue(t, out action))
        {
            throw new LuaException(string.Format("Delegate {0} not register", LuaMisc.GetTypeName(t)));
        }

        if (func != null)
        {
            // The cache lives on the function's own LuaState, so lookup and registration both use
            // the state that func belongs to.
            LuaState state = func.GetLuaState();
            LuaDelegate target = state.GetLuaDelegate(func);

            // Cache hit: a fresh delegate of type t is bound to the existing wrapper and the
            // MethodInfo the factory stored in target.method. Every delegate made this way for the
            // same func therefore shares one target object, which RemoveDelegate(obj, dg) relies
            // on when it matches by target.
            if (target != null)
            {
                return Delegate.CreateDelegate(t, target, target.method);
            }

            // Cache miss: flag false makes the factory bind Call, which runs func without self.
            // The delegate's Target is the new wrapper, and registering it sends the next request
            // for func down the cache-hit path.
            Delegate dd = action(func, null, false);
            target = dd.Target as LuaDelegate;
            state.AddLuaDelegate(target, func);
            return dd;
        }

        // With a null func nothing is cached and the factory's do-nothing delegate is returned,
        // for example an Action that does nothing or a Predicate<int> that answers false.
        return action(null, null, false);
    }

    /// <summary>
    /// Same lookup and caching as the overload above, but the cache is asked for the pair func and
    /// self, and flag true makes the factory bind CallWithSelf. A null func returns the do-nothing
    /// delegate even when self is given, and self is then unused.
    /// </summary>
    public static Delegate CreateDelegate(Type t, LuaFunction func, LuaTable self)
    {
        DelegateCreate action = null;

        if (!dict.TryGetValue(t, out action))
        {
            throw new LuaException(string.Format("Delegate {0} not register", LuaMisc.GetTypeName(t)));
        }

        if (func != null)
        {
            LuaState state = func.GetLuaState();
            LuaDelegate target = state.GetLuaDelegate(func, self);

            if (target != null)
            {
                return Delegate.CreateDelegate(t, target, target.method);
            }

            // The new wrapper holds both func and self, and it is registered under the same pair
            // that the lookup above used.
            Delegate dd = action(func, self, true);
            target = dd.Target as LuaDelegate;
            state.AddLuaDelegate(target, func, self);
            return dd;
        }

        return action(null, null, true);
    }    

    /// <summary>
    /// Removes from obj the first invocation entry whose LuaDelegate wrapper holds func, and
    /// returns the resulting chain. Entries not made from Lua are skipped, a second entry for the
    /// same func stays in place, and when nothing matches obj is returned as it was. func supplies
    /// the state and obj supplies the invocation list, so neither may be null.
    /// </summary>
    public static Delegate RemoveDelegate(Delegate obj, LuaFunction func)
    {
        LuaState state = func.GetLuaState();
        Delegate[] ds = obj.GetInvocationList();

        for(int i = 0; i < ds.Length; i++)
        {
            LuaDelegate ld = ds[i].Target as LuaDelegate;

            if(ld != null && ld.func == func)
            {
                // Delegate.Remove returns a new chain, or null when the matched entry was the only
                // one, so the caller has to keep the returned value.
                obj = Delegate.Remove(obj, ds[i]);
                // Only the matched function reference goes to the state's DelayDispose once it has
                // left the chain.
                state.DelayDispose(ld.func);
                break;
            }
        }

        return obj;
    }
    
    /// <summary>
    /// Removes dg from obj. A dg whose target is not a LuaDelegate, such as a do-nothing delegate
    /// from a factory, goes through a plain Delegate.Remove. Lua-made delegates are matched by
    /// wrapper object instead, so a delegate rebuilt from the cache matches any entry built on the
    /// same wrapper even though the delegate instances differ.
    /// </summary>
    public static Delegate RemoveDelegate(Delegate obj, Delegate dg)
    {
        LuaDelegate ld = dg.Target as LuaDelegate;

        if (ld == null)
        {
            return Delegate.Remove(obj, dg);
        }

        // The state is taken from the wrapper's function, so a Lua-made dg must still hold its
        // func.
        LuaState state = ld.func.GetLuaState();
        Delegate[] ds = obj.GetInvocationList();

        for (int i = 0; i < ds.Length; i++)
        {
            LuaDelegate ldd = ds[i].Target as LuaDelegate;

            // Only the first entry sharing the wrapper is removed. Both the function and the self
            // table of that wrapper then go to DelayDispose.
            if (ldd != null && ldd == ld)
            {
                obj = Delegate.Remove(obj, ds[i]);
                state.DelayDispose(ldd.func);
                state.DelayDispose(ldd.self);
                break;
            }
        }

        return obj;
    }
    /// <summary>
    /// Factory for DOTween's parameterless TweenCallback. Its signature is the one every factory
    /// below shares: func, an optional self table, and flag, which picks between the two wrapper
    /// entry points.
    /// </summary>
    public DG.Tweening.TweenCallback DG_Tweening_TweenCallback(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // A null func gets a callback that does nothing when the tween invokes it.
            DG.Tweening.TweenCallback ed = () => 
            {
            };
            return ed;
        }
        if (!flag)
        {
			// flag false: the wrapper gets func only, and any self passed in is ignored.
			DG_Tweening_TweenCallback_Event target = new DG_Tweening_TweenCallback_Event(func);
            // Binding the method group makes the wrapper the delegate's Target, which
            // CreateDelegate reads back as the LuaDelegate to cache.
            DG.Tweening.TweenCallback d = target.Call;
			// Storing d.Method lets CreateDelegate later rebuild a delegate of this type over the
			// cached wrapper. Without it the cache-hit path would have no method to bind.
			target.method = d.Method;
			return d;
		}
        else
        {
			DG_Tweening_TweenCallback_Event target = new DG_Tweening_TweenCallback_Event(func, self);
            // flag true: CallWithSelf is bound instead, the entry point that CreateDelegate(t,
            // func, self) asks for.
            DG.Tweening.TweenCallback d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
    }

    /// <summary>
    /// Returns TypeChecker.CheckDelegateType's answer on whether the Lua value at stack index pos
    /// fits TweenCallback. Every Check_ method below works the same way with its own closed type.
    /// </summary>
    bool Check_DG_Tweening_TweenCallback(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(DG.Tweening.TweenCallback), L, pos);
    }

    void Push_DG_Tweening_TweenCallback(IntPtr L, DG.Tweening.TweenCallback o)
    {
        // The cast to Delegate picks the general Delegate overload of ToLua.Push over any more
        // specific one. Every Push_ method below does the same.
        ToLua.Push(L, (Delegate)o);
    }
    /// <summary>
    /// Factory for System.Action. It is built the same way as the TweenCallback factory, but uses
    /// System_Action_Event as the wrapper type.
    /// </summary>
    public System.Action System_Action(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // This lambda's target is not a LuaDelegate, so CreateDelegate caches nothing for it
            // and RemoveDelegate(obj, dg) removes it with a plain Delegate.Remove.
            System.Action ed = () => 
            {
            };
            return ed;
        }
        if (!flag)
        {
			// The self argument is dropped on this branch even if the caller supplied one.
			System_Action_Event target = new System_Action_Event(func);
            System.Action d = target.Call;
			target.method = d.Method;
			return d;
		}
        else
        {
			System_Action_Event target = new System_Action_Event(func, self);
            System.Action d = target.CallWithSelf;
			// The stored MethodInfo is CallWithSelf's, so a cache hit for a func and self pair
			// rebinds the self-aware entry point.
			target.method = d.Method;
			return d;
		}
    }

    bool Check_System_Action(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(System.Action), L, pos);
    }

    void Push_System_Action(IntPtr L, System.Action o)
    {
        ToLua.Push(L, (Delegate)o);
    }
    /// <summary>
    /// Factory for UnityAction, the parameterless listener type used with UnityEvent. A null func
    /// gives a listener that does nothing.
    /// </summary>
    public UnityEngine.Events.UnityAction UnityEngine_Events_UnityAction(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            UnityEngine.Events.UnityAction ed = () => 
            {
            };
            return ed;
        }
        if (!flag)
        {
			// The wrapper type matches the delegate type one to one. Mixing wrapper classes
			// between factories would give Call methods with the wrong signature for the delegate.
			UnityEngine_Events_UnityAction_Event target = new UnityEngine_Events_UnityAction_Event(func);
            UnityEngine.Events.UnityAction d = target.Call;
			target.method = d.Method;
			return d;
		}
        else
        {
			UnityEngine_Events_UnityAction_Event target = new UnityEngine_Events_UnityAction_Event(func, self);
            UnityEngine.Events.UnityAction d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
    }

    bool Check_UnityEngine_Events_UnityAction(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(UnityEngine.Events.UnityAction), L, pos);
    }

    void Push_UnityEngine_Events_UnityAction(IntPtr L, UnityEngine.Events.UnityAction o)
    {
        ToLua.Push(L, (Delegate)o);
    }
    /// <summary>
    /// Factory for Predicate&lt;int&gt;. For a null func the fallback answers false for every
    /// value, so List&lt;int&gt;.FindIndex given it returns -1 and List&lt;int&gt;.Exists returns
    /// false.
    /// </summary>
    public System.Predicate<int> System_Predicate_int(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            System.Predicate<int> ed = (val0) => 
            {
                return false;
            };
            return ed;
        }
        if (!flag)
        {
			System_Predicate_int_Event target = new System_Predicate_int_Event(func);
            // Call must match Predicate<int>, taking one int and returning bool, for this
            // method-group conversion to compile.
            System.Predicate<int> d = target.Call;
			target.method = d.Method;
			return d;
		}
        else
        {
			System_Predicate_int_Event target = new System_Predicate_int_Event(func, self);
            System.Predicate<int> d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
    }

    bool Check_System_Predicate_int(IntPtr L, int pos)
    {
        // The type passed here is the closed generic Predicate<int>, so a Predicate of another
        // element type is a different delegate type with its own registration.
        return TypeChecker.CheckDelegateType(typeof(System.Predicate<int>), L, pos);
    }

    void Push_System_Predicate_int(IntPtr L, System.Predicate<int> o)
    {
        ToLua.Push(L, (Delegate)o);
    }
    /// <summary>
    /// Factory for Action&lt;int&gt;. The wrapper's Call receives the int argument, while the
    /// fallback for a null func ignores it.
    /// </summary>
    public System.Action<int> System_Action_int(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            System.Action<int> ed = (val0) => 
            {
            };
            return ed;
        }
        if (!flag)
        {
			System_Action_int_Event target = new System_Action_int_Event(func);
            System.Action<int> d = target.Call;
			target.method = d.Method;
			return d;
		}
        else
        {
			System_Action_int_Event target = new System_Action_int_Event(func, self);
            System.Action<int> d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
    }

    bool Check_System_Action_int(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(System.Action<int>), L, pos);
    }

    void Push_System_Action_int(IntPtr L, System.Action<int> o)
    {
        ToLua.Push(L, (Delegate)o);
    }
    /// <summary>
    /// Factory for Comparison&lt;int&gt;. The fallback for a null func returns 0 for every pair,
    /// treating 3 and 8 as equal, so a sort using it gives no ordering between elements.
    /// </summary>
    public System.Comparison<int> System_Comparison_int(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            System.Comparison<int> ed = (val0, val1) => 
            {
                return 0;
            };
            return ed;
        }
        if (!flag)
        {
			// Comparison<int> takes two ints, so the wrapper's Call has two int parameters and an
			// int result.
			System_Comparison_int_Event target = new System_Comparison_int_Event(func);
            System.Comparison<int> d = target.Call;
			target.method = d.Method;
			return d;
		}
        else
        {
			System_Comparison_int_Event target = new System_Comparison_int_Event(func, self);
            System.Comparison<int> d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
    }

    bool Check_System_Comparison_int(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(System.Comparison<int>), L, pos);
    }

    void Push_System_Comparison_int(IntPtr L, System.Comparison<int> o)
    {
        ToLua.Push(L, (Delegate)o);
    }
    /// <summary>
    /// Factory for Func&lt;int, int&gt;. The fallback for a null func maps any input to 0; for
    /// example, 7 gives 0.
    /// </summary>
    public System.Func<int, int> System_Func_int_int(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            System.Func<int, int> ed = (val0) => 
            {
                return 0;
            };
            return ed;
        }
        if (!flag)
        {
			System_Func_int_int_Event target = new System_Func_int_int_Event(func);
            System.Func<int, int> d = target.Call;
			target.method = d.Method;
			return d;
		}
        else
        {
			System_Func_int_int_Event target = new System_Func_int_int_Event(func, self);
            System.Func<int, int> d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
    }

    bool Check_System_Func_int_int(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(System.Func<int, int>), L, pos);
    }

    void Push_System_Func_int_int(IntPtr L, System.Func<int, int> o)
    {
        ToLua.Push(L, (Delegate)o);
    }
    /// <summary>
    /// Factory for DOTween's DOGetter&lt;float&gt;, the callback a tween calls to read the current
    /// value. The fallback for a null func reads 0f every time.
    /// </summary>
    public DG.Tweening.Core.DOGetter<float> DG_Tweening_Core_DOGetter_float(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            DG.Tweening.Core.DOGetter<float> ed = () => 
            {
                return 0;
            };
            return ed;
        }
        if (!flag)
        {
			DG_Tweening_Core_DOGetter_float_Event target = new DG_Tweening_Core_DOGetter_float_Event(func);
            // Call here takes no arguments and returns float, matching DOGetter<float>.
            DG.Tweening.Core.DOGetter<float> d = target.Call;
			target.method = d.Method;
			return d;
		}
        else
        {
			DG_Tweening_Core_DOGetter_float_Event target = new DG_Tweening_Core_DOGetter_float_Event(func, self);
            DG.Tweening.Core.DOGetter<float> d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
    }

    bool Check_DG_Tweening_Core_DOGetter_float(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<float>), L, pos);
    }

    void Push_DG_Tweening_Core_DOGetter_float(IntPtr L, DG.Tweening.Core.DOGetter<float> o)
    {
        ToLua.Push(L, (Delegate)o);
    }
    /// <summary>
    /// Factory for DOGetter's partner DOSetter&lt;float&gt;, which receives each new value from the
    /// tween. The fallback for a null func discards the value, so nothing changes while the tween
    /// runs.
    /// </summary>
    public DG.Tweening.Core.DOSetter<float> DG_Tweening_Core_DOSetter_float(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            DG.Tweening.Core.DOSetter<float> ed = (val0) => 
            {
            };
            return ed;
        }
        if (!flag)
        {
			DG_Tweening_Core_DOSetter_float_Event target = new DG_Tweening_Core_DOSetter_float_Event(func);
            // Call here takes one float and returns nothing, matching DOSetter<float>.
            DG.Tweening.Core.DOSetter<float> d = target.Call;
			target.method = d.Method;
			return d;
		}
        else
        {
			DG_Tweening_Core_DOSetter_float_Event target = new DG_Tweening_Core_DOSetter_float_Event(func, self);
            DG.Tweening.Core.DOSetter<float> d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
    }

    bool Check_DG_Tweening_Core_DOSetter_float(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<float>), L, pos);
    }

    void Push_DG_Tweening_Core_DOSetter_float(IntPtr L, DG.Tweening.Core.DOSetter<float> o)
    {
        ToLua.Push(L, (Delegate)o);
    }
    /// <summary>
    /// Factory for DOGetter&lt;double&gt;. The literal 0 in the fallback converts implicitly to 0.0
    /// for the double return type.
    /// </summary>
    public DG.Tweening.Core.DOGetter<double> DG_Tweening_Core_DOGetter_double(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            DG.Tweening.Core.DOGetter<double> ed = () => 
            {
                return 0;
            };
            return ed;
        }
        if (!flag)
        {
			DG_Tweening_Core_DOGetter_double_Event target = new DG_Tweening_Core_DOGetter_double_Event(func);
            DG.Tweening.Core.DOGetter<double> d = target.Call;
			target.method = d.Method;
			return d;
		}
        else
        {
			DG_Tweening_Core_DOGetter_double_Event target = new DG_Tweening_Core_DOGetter_double_Event(func, self);
            DG.Tweening.Core.DOGetter<double> d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
    }

    bool Check_DG_Tweening_Core_DOGetter_double(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<double>), L, pos);
    }

    void Push_DG_Tweening_Core_DOGetter_double(IntPtr L, DG.Tweening.Core.DOGetter<double> o)
    {
        ToLua.Push(L, (Delegate)o);
    }
    /// <summary>
    /// Factory for DOSetter&lt;double&gt;. Its wrapper class is separate from the float setter's
    /// because the value parameter has a different type.
    /// </summary>
    public DG.Tweening.Core.DOSetter<double> DG_Tweening_Core_DOSetter_double(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            DG.Tweening.Core.DOSetter<double> ed = (val0) => 
            {
            };
            return ed;
        }
        if (!flag)
        {
			DG_Tweening_Core_DOSetter_double_Event target = new DG_Tweening_Core_DOSetter_double_Event(func);
            DG.Tweening.Core.DOSetter<double> d = target.Call;
			target.method = d.Method;
			return d;
		}
        else
        {
			DG_Tweening_Core_DOSetter_double_Event target = new DG_Tweening_Core_DOSetter_double_Event(func, self);
            DG.Tweening.Core.DOSetter<double> d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
    }

    bool Check_DG_Tweening_Core_DOSetter_double(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<double>), L, pos);
    }

    void Push_DG_Tweening_Core_DOSetter_double(IntPtr L, DG.Tweening.Core.DOSetter<double> o)
    {
        ToLua.Push(L, (Delegate)o);
    }
    /// <summary>
    /// Factory for DOGetter&lt;int&gt;. The fallback returns 0 for a null func.
    /// </summary>
    public DG.Tweening.Core.DOGetter<int> DG_Tweening_Core_DOGetter_int(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            DG.Tweening.Core.DOGetter<int> ed = () => 
            {
                return 0;
            };
            return ed;
        }
        if (!flag)
        {
			DG_Tweening_Core_DOGetter_int_Event target = new DG_Tweening_Core_DOGetter_int_Event(func);
            DG.Tweening.Core.DOGetter<int> d = target.Call;
			target.method = d.Method;
			return d;
		}
        else
        {
			DG_Tweening_Core_DOGetter_int_Event target = new DG_Tweening_Core_DOGetter_int_Event(func, self);
            DG.Tweening.Core.DOGetter<int> d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
    }

    bool Check_DG_Tweening_Core_DOGetter_int(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<int>), L, pos);
    }

    void Push_DG_Tweening_Core_DOGetter_int(IntPtr L, DG.Tweening.Core.DOGetter<int> o)
    {
        ToLua.Push(L, (Delegate)o);
    }
    /// <summary>
    /// Factory for DOSetter&lt;int&gt;. The fallback drops every int it is given.
    /// </summary>
    public DG.Tweening.Core.DOSetter<int> DG_Tweening_Core_DOSetter_int(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            DG.Tweening.Core.DOSetter<int> ed = (val0) => 
            {
            };
            return ed;
        }
        if (!flag)
        {
			DG_Tweening_Core_DOSetter_int_Event target = new DG_Tweening_Core_DOSetter_int_Event(func);
            DG.Tweening.Core.DOSetter<int> d = target.Call;
			target.method = d.Method;
			return d;
		}
        else
        {
			DG_Tweening_Core_DOSetter_int_Event target = new DG_Tweening_Core_DOSetter_int_Event(func, self);
            DG.Tweening.Core.DOSetter<int> d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
    }

    bool Check_DG_Tweening_Core_DOSetter_int(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<int>), L, pos);
    }

    void Push_DG_Tweening_Core_DOSetter_int(IntPtr L, DG.Tweening.Core.DOSetter<int> o)
    {
        ToLua.Push(L, (Delegate)o);
    }
    /// <summary>
    /// Factory for DOGetter&lt;uint&gt;. The constant 0 converts implicitly to uint, so the
    /// fallback yields 0u.
    /// </summary>
    public DG.Tweening.Core.DOGetter<uint> DG_Tweening_Core_DOGetter_uint(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            DG.Tweening.Core.DOGetter<uint> ed = () => 
            {
                return 0;
            };
            return ed;
        }
        if (!flag)
        {
			DG_Tweening_Core_DOGetter_uint_Event target = new DG_Tweening_Core_DOGetter_uint_Event(func);
            DG.Tweening.Core.DOGetter<uint> d = target.Call;
			target.method = d.Method;
			return d;
		}
        else
        {
			DG_Tweening_Core_DOGetter_uint_Event target = new DG_Tweening_Core_DOGetter_uint_Event(func, self);
            DG.Tweening.Core.DOGetter<uint> d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
    }

    bool Check_DG_Tweening_Core_DOGetter_uint(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<uint>), L, pos);
    }

    void Push_DG_Tweening_Core_DOGetter_uint(IntPtr L, DG.Tweening.Core.DOGetter<uint> o)
    {
        ToLua.Push(L, (Delegate)o);
    }
    /// <summary>
    /// Factory for DOSetter&lt;uint&gt;. The unsigned value passed to the wrapper's Call is
    /// whatever the tween computes; this code adds no range check.
    /// </summary>
    public DG.Tweening.Core.DOSetter<uint> DG_Tweening_Core_DOSetter_uint(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            DG.Tweening.Core.DOSetter<uint> ed = (val0) => 
            {
            };
            return ed;
        }
        if (!flag)
        {
			DG_Tweening_Core_DOSetter_uint_Event target = new DG_Tweening_Core_DOSetter_uint_Event(func);
            DG.Tweening.Core.DOSetter<uint> d = target.Call;
			target.method = d.Method;
			return d;
		}
        else
        {
			DG_Tweening_Core_DOSetter_uint_Event target = new DG_Tweening_Core_DOSetter_uint_Event(func, self);
            DG.Tweening.Core.DOSetter<uint> d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
    }

    bool Check_DG_Tweening_Core_DOSetter_uint(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<uint>), L, pos);
    }

    void Push_DG_Tweening_Core_DOSetter_uint(IntPtr L, DG.Tweening.Core.DOSetter<uint> o)
    {
        ToLua.Push(L, (Delegate)o);
    }
    /// <summary>
    /// Factory for DOGetter&lt;long&gt;. The fallback returns 0L.
    /// </summary>
    public DG.Tweening.Core.DOGetter<long> DG_Tweening_Core_DOGetter_long(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            DG.Tweening.Core.DOGetter<long> ed = () => 
            {
                return 0;
            };
            return ed;
        }
        if (!flag)
        {
			DG_Tweening_Core_DOGetter_long_Event target = new DG_Tweening_Core_DOGetter_long_Event(func);
            DG.Tweening.Core.DOGetter<long> d = target.Call;
			target.method = d.Method;
			return d;
		}
        else
        {
			DG_Tweening_Core_DOGetter_long_Event target = new DG_Tweening_Core_DOGetter_long_Event(func, self);
            DG.Tweening.Core.DOGetter<long> d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
    }

    bool Check_DG_Tweening_Core_DOGetter_long(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<long>), L, pos);
    }

    void Push_DG_Tweening_Core_DOGetter_long(IntPtr L, DG.Tweening.Core.DOGetter<long> o)
    {
        ToLua.Push(L, (Delegate)o);
    }
    /// <summary>
    /// Factory for DOSetter&lt;long&gt;.
    /// </summary>
    public DG.Tweening.Core.DOSetter<long> DG_Tweening_Core_DOSetter_long(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            DG.Tweening.Core.DOSetter<long> ed = (val0) => 
            {
            };
            return ed;
        }
        if (!flag)
        {
			DG_Tweening_Core_DOSetter_long_Event target = new DG_Tweening_Core_DOSetter_long_Event(func);
            DG.Tweening.Core.DOSetter<long> d = target.Call;
			target.method = d.Method;
			return d;
		}
        else
        {
			DG_Tweening_Core_DOSetter_long_Event target = new DG_Tweening_Core_DOSetter_long_Event(func, self);
            DG.Tweening.Core.DOSetter<long> d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
    }

    bool Check_DG_Tweening_Core_DOSetter_long(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<long>), L, pos);
    }

    void Push_DG_Tweening_Core_DOSetter_long(IntPtr L, DG.Tweening.Core.DOSetter<long> o)
    {
        ToLua.Push(L, (Delegate)o);
    }
    /// <summary>
    /// Factory for DOGetter&lt;ulong&gt;. The constant 0 converts implicitly, so the fallback
    /// yields 0UL.
    /// </summary>
    public DG.Tweening.Core.DOGetter<ulong> DG_Tweening_Core_DOGetter_ulong(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            DG.Tweening.Core.DOGetter<ulong> ed = () => 
            {
                return 0;
            };
            return ed;
        }
        if (!flag)
        {
			DG_Tweening_Core_DOGetter_ulong_Event target = new DG_Tweening_Core_DOGetter_ulong_Event(func);
            DG.Tweening.Core.DOGetter<ulong> d = target.Call;
			target.method = d.Method;
			return d;
		}
        else
        {
			DG_Tweening_Core_DOGetter_ulong_Event target = new DG_Tweening_Core_DOGetter_ulong_Event(func, self);
            DG.Tweening.Core.DOGetter<ulong> d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
    }

    bool Check_DG_Tweening_Core_DOGetter_ulong(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<ulong>), L, pos);
    }

    void Push_DG_Tweening_Core_DOGetter_ulong(IntPtr L, DG.Tweening.Core.DOGetter<ulong> o)
    {
        ToLua.Push(L, (Delegate)o);
    }
    /// <summary>
    /// Factory for DOSetter&lt;ulong&gt;, the last of the numeric getter and setter pairs.
    /// </summary>
    public DG.Tweening.Core.DOSetter<ulong> DG_Tweening_Core_DOSetter_ulong(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            DG.Tweening.Core.DOSetter<ulong> ed = (val0) => 
            {
            };
            return ed;
        }
        if (!flag)
        {
			DG_Tweening_Core_DOSetter_ulong_Event target = new DG_Tweening_Core_DOSetter_ulong_Event(func);
            DG.Tweening.Core.DOSetter<ulong> d = target.Call;
			target.method = d.Method;
			return d;
		}
        else
        {
			DG_Tweening_Core_DOSetter_ulong_Event target = new DG_Tweening_Core_DOSetter_ulong_Event(func, self);
            DG.Tweening.Core.DOSetter<ulong> d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
    }

    bool Check_DG_Tweening_Core_DOSetter_ulong(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<ulong>), L, pos);
    }

    void Push_DG_Tweening_Core_DOSetter_ulong(IntPtr L, DG.Tweening.Core.DOSetter<ulong> o)
    {
        ToLua.Push(L, (Delegate)o);
    }
    /// <summary>
    /// Same getter pattern, for string.
    /// </summary>
    public DG.Tweening.Core.DOGetter<string> DG_Tweening_Core_DOGetter_string(LuaFunction func, LuaTable self, bool flag)
    {
        // String is a reference type, so the fallback getter returns null, not an empty string.
        // Code reading through it must handle null.
        if (func == null)
        {
            DG.Tweening.Core.DOGetter<string> ed = () => 
            {
                return null;
            };
            return ed;
        }
        if (!flag)
        {
			DG_Tweening_Core_DOGetter_string_Event target = new DG_Tweening_Core_DOGetter_string_Event(func);
            DG.Tweening.Core.DOGetter<string> d = target.Call;
			target.method = d.Method;
			return d;
		}
        else
        {
			// With flag true the wrapper is built from both func and self, as in every other
			// factory.
			DG_Tweening_Core_DOGetter_string_Event target = new DG_Tweening_Core_DOGetter_string_Event(func, self);
            DG.Tweening.Core.DOGetter<string> d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
    }

    bool Check_DG_Tweening_Core_DOGetter_string(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<string>), L, pos);
    }

    void Push_DG_Tweening_Core_DOGetter_string(IntPtr L, DG.Tweening.Core.DOGetter<string> o)
    {
        ToLua.Push(L, (Delegate)o);
    }
    /// <summary>
    /// Same setter pattern, for string.
    /// </summary>
    public DG.Tweening.Core.DOSetter<string> DG_Tweening_Core_DOSetter_string(LuaFunction func, LuaTable self, bool flag)
    {
        // The fallback setter ignores its string, whether that string is null or not.
        if (func == null)
        {
            DG.Tweening.Core.DOSetter<string> ed = (val0) => 
            {
            };
            return ed;
        }
        if (!flag)
        {
			DG_Tweening_Core_DOSetter_string_Event target = new DG_Tweening_Core_DOSetter_string_Event(func);
            DG.Tweening.Core.DOSetter<string> d = target.Call;
			target.method = d.Method;
			return d;
		}
        else
        {
			DG_Tweening_Core_DOSetter_string_Event target = new DG_Tweening_Core_DOSetter_string_Event(func, self);
            DG.Tweening.Core.DOSetter<string> d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
    }

    bool Check_DG_Tweening_Core_DOSetter_string(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<string>), L, pos);
    }

    void Push_DG_Tweening_Core_DOSetter_string(IntPtr L, DG.Tweening.Core.DOSetter<string> o)
    {
        ToLua.Push(L, (Delegate)o);
    }
    /// <summary>
    /// Same getter pattern, for UnityEngine.Vector2.
    /// </summary>
    public DG.Tweening.Core.DOGetter<UnityEngine.Vector2> DG_Tweening_Core_DOGetter_UnityEngine_Vector2(LuaFunction func, LuaTable self, bool flag)
    {
        // The fallback returns default(Vector2), which is (0, 0).
        if (func == null)
        {
            DG.Tweening.Core.DOGetter<UnityEngine.Vector2> ed = () => 
            {
                return default(UnityEngine.Vector2);
            };
            return ed;
        }
        if (!flag)
        {
			DG_Tweening_Core_DOGetter_UnityEngine_Vector2_Event target = new DG_Tweening_Core_DOGetter_UnityEngine_Vector2_Event(func);
            DG.Tweening.Core.DOGetter<UnityEngine.Vector2> d = target.Call;
			target.method = d.Method;
			return d;
		}
        else
        {
			DG_Tweening_Core_DOGetter_UnityEngine_Vector2_Event target = new DG_Tweening_Core_DOGetter_UnityEngine_Vector2_Event(func, self);
            DG.Tweening.Core.DOGetter<UnityEngine.Vector2> d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
    }

    /// <summary>
    /// Check_ and Push_ for DOGetter&lt;Vector2&gt; follow the shared pattern with this closed
    /// type.
    /// </summary>
    bool Check_DG_Tweening_Core_DOGetter_UnityEngine_Vector2(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<UnityEngine.Vector2>), L, pos);
    }

    void Push_DG_Tweening_Core_DOGetter_UnityEngine_Vector2(IntPtr L, DG.Tweening.Core.DOGetter<UnityEngine.Vector2> o)
    {
        ToLua.Push(L, (Delegate)o);
    }
    /// <summary>
    /// Same setter pattern, for UnityEngine.Vector2.
    /// </summary>
    public DG.Tweening.Core.DOSetter<UnityEngine.Vector2> DG_Tweening_Core_DOSetter_UnityEngine_Vector2(LuaFunction func, LuaTable self, bool flag)
    {
        // The fallback setter ignores the Vector2 it receives.
        if (func == null)
        {
            DG.Tweening.Core.DOSetter<UnityEngine.Vector2> ed = (val0) => 
            {
            };
            return ed;
        }
        if (!flag)
        {
			DG_Tweening_Core_DOSetter_UnityEngine_Vector2_Event target = new DG_Tweening_Core_DOSetter_UnityEngine_Vector2_Event(func);
            DG.Tweening.Core.DOSetter<UnityEngine.Vector2> d = target.Call;
			target.method = d.Method;
			return d;
		}
        else
        {
			DG_Tweening_Core_DOSetter_UnityEngine_Vector2_Event target = new DG_Tweening_Core_DOSetter_UnityEngine_Vector2_Event(func, self);
            DG.Tweening.Core.DOSetter<UnityEngine.Vector2> d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
    }

    bool Check_DG_Tweening_Core_DOSetter_UnityEngine_Vector2(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<UnityEngine.Vector2>), L, pos);
    }

    void Push_DG_Tweening_Core_DOSetter_UnityEngine_Vector2(IntPtr L, DG.Tweening.Core.DOSetter<UnityEngine.Vector2> o)
    {
        ToLua.Push(L, (Delegate)o);
    }
    /// <summary>
    /// Same getter pattern, for UnityEngine.Vector3.
    /// </summary>
    public DG.Tweening.Core.DOGetter<UnityEngine.Vector3> DG_Tweening_Core_DOGetter_UnityEngine_Vector3(LuaFunction func, LuaTable self, bool flag)
    {
        // The fallback returns default(Vector3), which is (0, 0, 0).
        if (func == null)
        {
            DG.Tweening.Core.DOGetter<UnityEngine.Vector3> ed = () => 
            {
                return default(UnityEngine.Vector3);
            };
            return ed;
        }
        if (!flag)
        {
			DG_Tweening_Core_DOGetter_UnityEngine_Vector3_Event target = new DG_Tweening_Core_DOGetter_UnityEngine_Vector3_Event(func);
            DG.Tweening.Core.DOGetter<UnityEngine.Vector3> d = target.Call;
			target.method = d.Method;
			return d;
		}
        else
        {
			DG_Tweening_Core_DOGetter_UnityEngine_Vector3_Event target = new DG_Tweening_Core_DOGetter_UnityEngine_Vector3_Event(func, self);
            DG.Tweening.Core.DOGetter<UnityEngine.Vector3> d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
    }

    bool Check_DG_Tweening_Core_DOGetter_UnityEngine_Vector3(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<UnityEngine.Vector3>), L, pos);
    }

    void Push_DG_Tweening_Core_DOGetter_UnityEngine_Vector3(IntPtr L, DG.Tweening.Core.DOGetter<UnityEngine.Vector3> o)
    {
        ToLua.Push(L, (Delegate)o);
    }
    /// <summary>
    /// Same setter pattern, for UnityEngine.Vector3.
    /// </summary>
    public DG.Tweening.Core.DOSetter<UnityEngine.Vector3> DG_Tweening_Core_DOSetter_UnityEngine_Vector3(LuaFunction func, LuaTable self, bool flag)
    {
        // Vector3 is a struct, so the fallback setter receives its own copy and ignores it.
        if (func == null)
        {
            DG.Tweening.Core.DOSetter<UnityEngine.Vector3> ed = (val0) => 
            {
            };
            return ed;
        }
        if (!flag)
        {
			DG_Tweening_Core_DOSetter_UnityEngine_Vector3_Event target = new DG_Tweening_Core_DOSetter_UnityEngine_Vector3_Event(func);
            DG.Tweening.Core.DOSetter<UnityEngine.Vector3> d = target.Call;
			target.method = d.Method;
			return d;
		}
        else
        {
			DG_Tweening_Core_DOSetter_UnityEngine_Vector3_Event target = new DG_Tweening_Core_DOSetter_UnityEngine_Vector3_Event(func, self);
            DG.Tweening.Core.DOSetter<UnityEngine.Vector3> d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
    }

    bool Check_DG_Tweening_Core_DOSetter_UnityEngine_Vector3(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<UnityEngine.Vector3>), L, pos);
    }

    void Push_DG_Tweening_Core_DOSetter_UnityEngine_Vector3(IntPtr L, DG.Tweening.Core.DOSetter<UnityEngine.Vector3> o)
    {
        ToLua.Push(L, (Delegate)o);
    }
    /// <summary>
    /// Same getter pattern, for UnityEngine.Vector4.
    /// </summary>
    public DG.Tweening.Core.DOGetter<UnityEngine.Vector4> DG_Tweening_Core_DOGetter_UnityEngine_Vector4(LuaFunction func, LuaTable self, bool flag)
    {
        // The fallback returns default(Vector4), with all four components 0.
        if (func == null)
        {
            DG.Tweening.Core.DOGetter<UnityEngine.Vector4> ed = () => 
            {
                return default(UnityEngine.Vector4);
            };
            return ed;
        }
        if (!flag)
        {
			DG_Tweening_Core_DOGetter_UnityEngine_Vector4_Event target = new DG_Tweening_Core_DOGetter_UnityEngine_Vector4_Event(func);
            DG.Tweening.Core.DOGetter<UnityEngine.Vector4> d = target.Call;
			target.method = d.Method;
			return d;
		}
        else
        {
			DG_Tweening_Core_DOGetter_UnityEngine_Vector4_Event target = new DG_Tweening_Core_DOGetter_UnityEngine_Vector4_Event(func, self);
            DG.Tweening.Core.DOGetter<UnityEngine.Vector4> d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
    }

    bool Check_DG_Tweening_Core_DOGetter_UnityEngine_Vector4(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<UnityEngine.Vector4>), L, pos);
    }

    void Push_DG_Tweening_Core_DOGetter_UnityEngine_Vector4(IntPtr L, DG.Tweening.Core.DOGetter<UnityEngine.Vector4> o)
    {
        ToLua.Push(L, (Delegate)o);
    }
    /// <summary>
    /// Same setter pattern, for UnityEngine.Vector4.
    /// </summary>
    public DG.Tweening.Core.DOSetter<UnityEngine.Vector4> DG_Tweening_Core_DOSetter_UnityEngine_Vector4(LuaFunction func, LuaTable self, bool flag)
    {
        // The fallback setter ignores the Vector4 it receives.
        if (func == null)
        {
            DG.Tweening.Core.DOSetter<UnityEngine.Vector4> ed = (val0) => 
            {
            };
            return ed;
        }
        if (!flag)
        {
			DG_Tweening_Core_DOSetter_UnityEngine_Vector4_Event target = new DG_Tweening_Core_DOSetter_UnityEngine_Vector4_Event(func);
            DG.Tweening.Core.DOSetter<UnityEngine.Vector4> d = target.Call;
			target.method = d.Method;
			return d;
		}
        else
        {
			DG_Tweening_Core_DOSetter_UnityEngine_Vector4_Event target = new DG_Tweening_Core_DOSetter_UnityEngine_Vector4_Event(func, self);
            DG.Tweening.Core.DOSetter<UnityEngine.Vector4> d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
    }

    bool Check_DG_Tweening_Core_DOSetter_UnityEngine_Vector4(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<UnityEngine.Vector4>), L, pos);
    }

    void Push_DG_Tweening_Core_DOSetter_UnityEngine_Vector4(IntPtr L, DG.Tweening.Core.DOSetter<UnityEngine.Vector4> o)
    {
        ToLua.Push(L, (Delegate)o);
    }
    /// <summary>
    /// Same getter pattern, for UnityEngine.Quaternion.
    /// </summary>
    public DG.Tweening.Core.DOGetter<UnityEngine.Quaternion> DG_Tweening_Core_DOGetter_UnityEngine_Quaternion(LuaFunction func, LuaTable self, bool flag)
    {
        // The fallback returns default(Quaternion), which has all four components 0. That differs
        // from the identity rotation (0, 0, 0, 1).
        if (func == null)
        {
            DG.Tweening.Core.DOGetter<UnityEngine.Quaternion> ed = () => 
            {
                return default(UnityEngine.Quaternion);
            };
            return ed;
        }
        if (!flag)
        {
			DG_Tweening_Core_DOGetter_UnityEngine_Quaternion_Event target = new DG_Tweening_Core_DOGetter_UnityEngine_Quaternion_Event(func);
            DG.Tweening.Core.DOGetter<UnityEngine.Quaternion> d = target.Call;
			target.method = d.Method;
			return d;
		}
        else
        {
			DG_Tweening_Core_DOGetter_UnityEngine_Quaternion_Event target = new DG_Tweening_Core_DOGetter_UnityEngine_Quaternion_Event(func, self);
            DG.Tweening.Core.DOGetter<UnityEngine.Quaternion> d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
    }

    bool Check_DG_Tweening_Core_DOGetter_UnityEngine_Quaternion(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<UnityEngine.Quaternion>), L, pos);
    }

    void Push_DG_Tweening_Core_DOGetter_UnityEngine_Quaternion(IntPtr L, DG.Tweening.Core.DOGetter<UnityEngine.Quaternion> o)
    {
        ToLua.Push(L, (Delegate)o);
    }
    /// <summary>
    /// Same setter pattern, for UnityEngine.Quaternion.
    /// </summary>
    public DG.Tweening.Core.DOSetter<UnityEngine.Quaternion> DG_Tweening_Core_DOSetter_UnityEngine_Quaternion(LuaFunction func, LuaTable self, bool flag)
    {
        // The fallback setter ignores the Quaternion it receives.
        if (func == null)
        {
            DG.Tweening.Core.DOSetter<UnityEngine.Quaternion> ed = (val0) => 
            {
            };
            return ed;
        }
        if (!flag)
        {
			DG_Tweening_Core_DOSetter_UnityEngine_Quaternion_Event target = new DG_Tweening_Core_DOSetter_UnityEngine_Quaternion_Event(func);
            DG.Tweening.Core.DOSetter<UnityEngine.Quaternion> d = target.Call;
			target.method = d.Method;
			return d;
		}
        else
        {
			DG_Tweening_Core_DOSetter_UnityEngine_Quaternion_Event target = new DG_Tweening_Core_DOSetter_UnityEngine_Quaternion_Event(func, self);
            DG.Tweening.Core.DOSetter<UnityEngine.Quaternion> d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
    }

    bool Check_DG_Tweening_Core_DOSetter_UnityEngine_Quaternion(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<UnityEngine.Quaternion>), L, pos);
    }

    void Push_DG_Tweening_Core_DOSetter_UnityEngine_Quaternion(IntPtr L, DG.Tweening.Core.DOSetter<UnityEngine.Quaternion> o)
    {
        ToLua.Push(L, (Delegate)o);
    }
    /// <summary>
    /// Same getter pattern, for UnityEngine.Color.
    /// </summary>
    public DG.Tweening.Core.DOGetter<UnityEngine.Color> DG_Tweening_Core_DOGetter_UnityEngine_Color(LuaFunction func, LuaTable self, bool flag)
    {
        // The fallback returns default(Color), which is (0, 0, 0, 0): black with zero alpha.
        if (func == null)
        {
            DG.Tweening.Core.DOGetter<UnityEngine.Color> ed = () => 
            {
                return default(UnityEngine.Color);
            };
            return ed;
        }
        if (!flag)
        {
			DG_Tweening_Core_DOGetter_UnityEngine_Color_Event target = new DG_Tweening_Core_DOGetter_UnityEngine_Color_Event(func);
            DG.Tweening.Core.DOGetter<UnityEngine.Color> d = target.Call;
			target.method = d.Method;
			return d;
		}
        else
        {
			DG_Tweening_Core_DOGetter_UnityEngine_Color_Event target = new DG_Tweening_Core_DOGetter_UnityEngine_Color_Event(func, self);
            DG.Tweening.Core.DOGetter<UnityEngine.Color> d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
    }

    bool Check_DG_Tweening_Core_DOGetter_UnityEngine_Color(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<UnityEngine.Color>), L, pos);
    }

    void Push_DG_Tweening_Core_DOGetter_UnityEngine_Color(IntPtr L, DG.Tweening.Core.DOGetter<UnityEngine.Color> o)
    {
        ToLua.Push(L, (Delegate)o);
    }
    /// <summary>
    /// Same setter pattern, for UnityEngine.Color.
    /// </summary>
    public DG.Tweening.Core.DOSetter<UnityEngine.Color> DG_Tweening_Core_DOSetter_UnityEngine_Color(LuaFunction func, LuaTable self, bool flag)
    {
        // The fallback setter ignores the Color it receives.
        if (func == null)
        {
            DG.Tweening.Core.DOSetter<UnityEngine.Color> ed = (val0) => 
            {
            };
            return ed;
        }
        if (!flag)
        {
			DG_Tweening_Core_DOSetter_UnityEngine_Color_Event target = new DG_Tweening_Core_DOSetter_UnityEngine_Color_Event(func);
            DG.Tweening.Core.DOSetter<UnityEngine.Color> d = target.Call;
			target.method = d.Method;
			return d;
		}
        else
        {
			DG_Tweening_Core_DOSetter_UnityEngine_Color_Event target = new DG_Tweening_Core_DOSetter_UnityEngine_Color_Event(func, self);
            DG.Tweening.Core.DOSetter<UnityEngine.Color> d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
    }

    bool Check_DG_Tweening_Core_DOSetter_UnityEngine_Color(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<UnityEngine.Color>), L, pos);
    }

    void Push_DG_Tweening_Core_DOSetter_UnityEngine_Color(IntPtr L, DG.Tweening.Core.DOSetter<UnityEngine.Color> o)
    {
        ToLua.Push(L, (Delegate)o);
    }
    /// <summary>
    /// Same getter pattern, for UnityEngine.Rect.
    /// </summary>
    public DG.Tweening.Core.DOGetter<UnityEngine.Rect> DG_Tweening_Core_DOGetter_UnityEngine_Rect(LuaFunction func, LuaTable self, bool flag)
    {
        // The fallback returns default(Rect), with zero position and zero size.
        if (func == null)
        {
            DG.Tweening.Core.DOGetter<UnityEngine.Rect> ed = () => 
            {
                return default(UnityEngine.Rect);
            };
            return ed;
        }
        if (!flag)
        {
			DG_Tweening_Core_DOGetter_UnityEngine_Rect_Event target = new DG_Tweening_Core_DOGetter_UnityEngine_Rect_Event(func);
            DG.Tweening.Core.DOGetter<UnityEngine.Rect> d = target.Call;
			target.method = d.Method;
			return d;
		}
        else
        {
			DG_Tweening_Core_DOGetter_UnityEngine_Rect_Event target = new DG_Tweening_Core_DOGetter_UnityEngine_Rect_Event(func, self);
            DG.Tweening.Core.DOGetter<UnityEngine.Rect> d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
    }

    bool Check_DG_Tweening_Core_DOGetter_UnityEngine_Rect(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<UnityEngine.Rect>), L, pos);
    }

    void Push_DG_Tweening_Core_DOGetter_UnityEngine_Rect(IntPtr L, DG.Tweening.Core.DOGetter<UnityEngine.Rect> o)
    {
        ToLua.Push(L, (Delegate)o);
    }
    /// <summary>
    /// Same setter pattern, for UnityEngine.Rect.
    /// </summary>
    public DG.Tweening.Core.DOSetter<UnityEngine.Rect> DG_Tweening_Core_DOSetter_UnityEngine_Rect(LuaFunction func, LuaTable self, bool flag)
    {
        // The fallback setter ignores the Rect it receives.
        if (func == null)
        {
            DG.Tweening.Core.DOSetter<UnityEngine.Rect> ed = (val0) => 
            {
            };
            return ed;
        }
        if (!flag)
        {
			DG_Tweening_Core_DOSetter_UnityEngine_Rect_Event target = new DG_Tweening_Core_DOSetter_UnityEngine_Rect_Event(func);
            DG.Tweening.Core.DOSetter<UnityEngine.Rect> d = target.Call;
			target.method = d.Method;
			return d;
		}
        else
        {
			DG_Tweening_Core_DOSetter_UnityEngine_Rect_Event target = new DG_Tweening_Core_DOSetter_UnityEngine_Rect_Event(func, self);
            DG.Tweening.Core.DOSetter<UnityEngine.Rect> d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
    }

    bool Check_DG_Tweening_Core_DOSetter_UnityEngine_Rect(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<UnityEngine.Rect>), L, pos);
    }

    void Push_DG_Tweening_Core_DOSetter_UnityEngine_Rect(IntPtr L, DG.Tweening.Core.DOSetter<UnityEngine.Rect> o)
    {
        ToLua.Push(L, (Delegate)o);
    }
    /// <summary>
    /// Same getter pattern, for UnityEngine.RectOffset.
    /// </summary>
    public DG.Tweening.Core.DOGetter<UnityEngine.RectOffset> DG_Tweening_Core_DOGetter_UnityEngine_RectOffset(LuaFunction func, LuaTable self, bool flag)
    {
        // RectOffset is a class, so, as with string, the fallback getter returns null instead of a
        // default struct.
        if (func == null)
        {
            DG.Tweening.Core.DOGetter<UnityEngine.RectOffset> ed = () => 
            {
                return null;
            };
            return ed;
        }
        if (!flag)
        {
			DG_Tweening_Core_DOGetter_UnityEngine_RectOffset_Event target = new DG_Tweening_Core_DOGetter_UnityEngine_RectOffset_Event(func);
            DG.Tweening.Core.DOGetter<UnityEngine.RectOffset> d = target.Call;
			target.method = d.Method;
			return d;
		}
        else
        {
			DG_Tweening_Core_DOGetter_UnityEngine_RectOffset_Event target = new DG_Tweening_Core_DOGetter_UnityEngine_RectOffset_Event(func, self);
            DG.Tweening.Core.DOGetter<UnityEngine.RectOffset> d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
    }

    bool Check_DG_Tweening_Core_DOGetter_UnityEngine_RectOffset(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<UnityEngine.RectOffset>), L, pos);
    }

    void Push_DG_Tweening_Core_DOGetter_UnityEngine_RectOffset(IntPtr L, DG.Tweening.Core.DOGetter<UnityEngine.RectOffset> o)
    {
        ToLua.Push(L, (Delegate)o);
    }
    /// <summary>
    /// Same setter pattern, for UnityEngine.RectOffset.
    /// </summary>
    public DG.Tweening.Core.DOSetter<UnityEngine.RectOffset> DG_Tweening_Core_DOSetter_UnityEngine_RectOffset(LuaFunction func, LuaTable self, bool flag)
    {
        // The fallback setter ignores its RectOffset argument, null or not.
        if (func == null)
        {
            DG.Tweening.Core.DOSetter<UnityEngine.RectOffset> ed = (val0) => 
            {
            };
            return ed;
        }
        if (!flag)
        {
			DG_Tweening_Core_DOSetter_UnityEngine_RectOffset_Event target = new DG_Tweening_Core_DOSetter_UnityEngine_RectOffset_Event(func);
            DG.Tweening.Core.DOSetter<UnityEngine.RectOffset> d = target.Call;
			target.method = d.Method;
			return d;
		}
        else
        {
			// flag true binds CallWithSelf on a wrapper holding func and self, and its MethodInfo
			// is stored for later cache hits, as in every factory in this file.
			DG_Tweening_Core_DOSetter_UnityEngine_RectOffset_Event target = new DG_Tweening_Core_DOSetter_UnityEngine_RectOffset_Event(func, self);
            DG.Tweening.Core.DOSetter<UnityEngine.RectOffset> d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
    }

    bool Check_DG_Tweening_Core_DOSetter_UnityEngine_RectOffset(IntPtr L, int pos)
    {
        // The type check for DOSetter<RectOffset>, the last type handled here.
        return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<UnityEngine.RectOffset>), L, pos);
    }

    void Push_DG_Tweening_Core_DOSetter_UnityEngine_RectOffset(IntPtr L, DG.Tweening.Core.DOSetter<UnityEngine.RectOffset> o)
    {
        // The Push_ counterpart, again cast to Delegate for the general ToLua.Push overload.
        ToLua.Push(L, (Delegate)o);
    }
}
