/// <summary>
/// Exposes the static analytics calls of Umeng.GA to Lua scripts through ToLua. Register builds a
/// Lua class table for Umeng.GA, with Umeng.Analytics as its base, and binds each Lua name to a
/// callback here. Each callback reads its arguments from the Lua stack by position, calls the
/// matching Umeng.GA method, and returns how many values it left on the stack. The overloaded names
/// Pay, Bonus and ProfileSignIn go through a dispatcher that picks a typed helper by argument count
/// and, for Pay, also by the types at positions 2 and 3. Every callback catches managed exceptions
/// and hands them to toluaL_exception so they reach Lua as errors.
/// </summary>
public class Umeng_GAWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		// Registrations between BeginClass and EndClass land on the Umeng.GA table; only the
		// dispatchers are registered, so the typed overload helpers are reachable solely through
		// them.
		L.BeginClass(typeof(Umeng.GA), typeof(Umeng.Analytics), null);
		L.RegFunction("SetUserLevel", SetUserLevel);
		L.RegFunction("StartLevel", StartLevel);
		L.RegFunction("FinishLevel", FinishLevel);
		L.RegFunction("FailLevel", FailLevel);
		L.RegFunction("Pay", Pay);
		L.RegFunction("Buy", Buy);
		L.RegFunction("Use", Use);
		L.RegFunction("Bonus", Bonus);
		L.RegFunction("ProfileSignIn", ProfileSignIn);
		L.RegFunction("ProfileSignOff", ProfileSignOff);
		// New maps to the constructor wrapper, and __tostring reuses ToLua's generic formatter for
		// the pushed object.
		L.RegFunction("New", _CreateUmeng_GA);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int _CreateUmeng_GA(System.IntPtr L)
	{
		try
		{
			int num = LuaInterface.LuaDLL.lua_gettop(L);
			// Only a zero-argument call constructs; Umeng.GA.New(x) with any argument reaches
			// luaL_throw instead.
			if (num == 0)
			{
				Umeng.GA instance = new Umeng.GA();
				// The new instance is pushed as the single result, hence the return of 1; the void
				// wrappers below return 0.
				LuaInterface.ToLua.PushObject(L, instance);
				return 1;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Umeng.GA.New");
			}
		}
		catch (System.Exception exception)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, exception);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int SetUserLevel(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			// Lua numbers arrive as double and the cast truncates toward zero, so a level of 3.9
			// becomes 3.
			int level = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 1);
			Umeng.GA.SetUserLevel(level);
			return 0;
		}
		catch (System.Exception exception)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, exception);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int StartLevel(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			string level = LuaInterface.ToLua.CheckString(L, 1);
			Umeng.GA.StartLevel(level);
			return 0;
		}
		catch (System.Exception exception)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, exception);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int FinishLevel(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			string level = LuaInterface.ToLua.CheckString(L, 1);
			Umeng.GA.FinishLevel(level);
			return 0;
		}
		catch (System.Exception exception)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, exception);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int FailLevel(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			string level = LuaInterface.ToLua.CheckString(L, 1);
			Umeng.GA.FailLevel(level);
			return 0;
		}
		catch (System.Exception exception)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, exception);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int Pay__Double__Int32__Double(System.IntPtr L)
	{
		try
		{
			// Only cash is checked here; positions 2 and 3 are read unchecked because Pay routes
			// here only after CheckTypes<int, double> accepted them.
			double cash = LuaInterface.LuaDLL.luaL_checknumber(L, 1);
			// coin is truncated to int, so 100.7 is passed as 100.
			int coin = (int)LuaInterface.LuaDLL.lua_tonumber(L, 2);
			double source = LuaInterface.LuaDLL.lua_tonumber(L, 3);
			Umeng.GA.Pay(cash, coin, source);
			return 0;
		}
		catch (System.Exception exception)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, exception);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int Pay__Double__PaySource__Double(System.IntPtr L)
	{
		try
		{
			double cash = LuaInterface.LuaDLL.luaL_checknumber(L, 1);
			// ToObject is used without a type argument because the dispatcher already confirmed a
			// PaySource at position 2.
			Umeng.GA.PaySource source = (Umeng.GA.PaySource)LuaInterface.ToLua.ToObject(L, 2);
			double coin = LuaInterface.LuaDLL.lua_tonumber(L, 3);
			Umeng.GA.Pay(cash, source, coin);
			return 0;
		}
		catch (System.Exception exception)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, exception);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int Pay__Double__PaySource__String__Int32__Double(System.IntPtr L)
	{
		try
		{
			double cash = LuaInterface.LuaDLL.luaL_checknumber(L, 1);
			// The five-argument route is chosen by count alone, so every position here is read
			// with a checking call that raises a Lua error on a wrong type.
			Umeng.GA.PaySource source = (Umeng.GA.PaySource)LuaInterface.ToLua.CheckObject(L, 2, typeof(Umeng.GA.PaySource));
			string item = LuaInterface.ToLua.CheckString(L, 3);
			int amount = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
			double price = LuaInterface.LuaDLL.luaL_checknumber(L, 5);
			Umeng.GA.Pay(cash, source, item, amount, price);
			return 0;
		}
		catch (System.Exception exception)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, exception);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int Pay(System.IntPtr L)
	{
		try
		{
			int num = LuaInterface.LuaDLL.lua_gettop(L);
			// The int/double test runs first, so a call that satisfies both checks goes to the
			// Int32 overload; Pay(10, 100, 1) with plain numbers takes this branch.
			if (num == 3 && LuaInterface.TypeChecker.CheckTypes<int, double>(L, 2))
			{
				return Pay__Double__Int32__Double(L);
			}
			else if (num == 3 && LuaInterface.TypeChecker.CheckTypes<Umeng.GA.PaySource, double>(L, 2))
			{
				return Pay__Double__PaySource__Double(L);
			}
			else if (num == 5)
			{
				return Pay__Double__PaySource__String__Int32__Double(L);
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: Umeng.GA.Pay");
			}
		}
		catch (System.Exception exception)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, exception);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int Buy(System.IntPtr L)
	{
		try
		{
			// Buy and Use share one shape: exactly three arguments, with amount truncated to int
			// and price kept as double.
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			string item = LuaInterface.ToLua.CheckString(L, 1);
			int amount = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			double price = LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			Umeng.GA.Buy(item, amount, price);
			return 0;
		}
		catch (System.Exception exception)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, exception);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int Use(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			string item = LuaInterface.ToLua.CheckString(L, 1);
			int amount = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			double price = LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			Umeng.GA.Use(item, amount, price);
			return 0;
		}
		catch (System.Exception exception)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, exception);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int Bonus__Double__BonusSource(System.IntPtr L)
	{
		try
		{
			double coin = LuaInterface.LuaDLL.luaL_checknumber(L, 1);
			// CheckObject raises a Lua error if position 2 is not a BonusSource, so a plain number
			// there is rejected.
			Umeng.GA.BonusSource source = (Umeng.GA.BonusSource)LuaInterface.ToLua.CheckObject(L, 2, typeof(Umeng.GA.BonusSource));
			Umeng.GA.Bonus(coin, source);
			return 0;
		}
		catch (System.Exception exception)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, exception);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int Bonus__String__Int32__Double__BonusSource(System.IntPtr L)
	{
		try
		{
			string item = LuaInterface.ToLua.CheckString(L, 1);
			int amount = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			double price = LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			Umeng.GA.BonusSource source = (Umeng.GA.BonusSource)LuaInterface.ToLua.CheckObject(L, 4, typeof(Umeng.GA.BonusSource));
			Umeng.GA.Bonus(item, amount, price, source);
			return 0;
		}
		catch (System.Exception exception)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, exception);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int Bonus(System.IntPtr L)
	{
		try
		{
			int num = LuaInterface.LuaDLL.lua_gettop(L);
			// Dispatch uses count only: 2 means coin plus source, 4 means item, amount, price and
			// source; argument types are checked inside each helper.
			if (num == 2)
			{
				return Bonus__Double__BonusSource(L);
			}
			else if (num == 4)
			{
				return Bonus__String__Int32__Double__BonusSource(L);
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: Umeng.GA.Bonus");
			}
		}
		catch (System.Exception exception)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, exception);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int ProfileSignIn__String(System.IntPtr L)
	{
		try
		{
			string provider = LuaInterface.ToLua.CheckString(L, 1);
			Umeng.GA.ProfileSignIn(provider);
			return 0;
		}
		catch (System.Exception exception)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, exception);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int ProfileSignIn__String__String(System.IntPtr L)
	{
		try
		{
			string provider = LuaInterface.ToLua.CheckString(L, 1);
			// Both provider and ID must be strings; CheckString rejects other types at either
			// position.
			string ID = LuaInterface.ToLua.CheckString(L, 2);
			Umeng.GA.ProfileSignIn(provider, ID);
			return 0;
		}
		catch (System.Exception exception)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, exception);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int ProfileSignIn(System.IntPtr L)
	{
		try
		{
			int num = LuaInterface.LuaDLL.lua_gettop(L);
			// One argument signs in with a provider only, two add an ID, and any other count
			// throws.
			if (num == 1)
			{
				return ProfileSignIn__String(L);
			}
			else if (num == 2)
			{
				return ProfileSignIn__String__String(L);
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: Umeng.GA.ProfileSignIn");
			}
		}
		catch (System.Exception exception)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, exception);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int ProfileSignOff(System.IntPtr L)
	{
		try
		{
			// Any argument at all makes CheckArgsCount fail, since ProfileSignOff takes none.
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			Umeng.GA.ProfileSignOff();
			return 0;
		}
		catch (System.Exception exception)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, exception);
		}
	}
}
