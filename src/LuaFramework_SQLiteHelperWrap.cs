/// <summary>
/// Publishes the save store's operations to Lua as LuaFramework.SQLiteHelper. Each call opens and
/// closes the database itself.
/// </summary>
public class LuaFramework_SQLiteHelperWrap
{
	/// <summary>
	/// Needs the LuaFramework module table on top of the Lua stack, as LuaBinder arranges.
	/// BeginClass finds or creates a SQLiteHelper table inside it and leaves it on top, and each
	/// RegFunction below stores a wrapped closure there. Scripts therefore call these with a dot,
	/// for example LuaFramework.SQLiteHelper.LoadMapData(), because each wrapped method is static
	/// and takes no object.
	/// </summary>
	public static void Register(LuaInterface.LuaState L)
	{
		// MonoBehaviour is named as the base, but EndClass links it only if MonoBehaviour already
		// has a class table in this LuaState; otherwise lookups stop at this table. The null name
		// makes the Lua key the type's own Name.
		L.BeginClass(typeof(LuaFramework.SQLiteHelper), typeof(UnityEngine.MonoBehaviour), null);
		// Each key is stored with a raw set, so registering the same name again replaces the
		// earlier closure instead of adding a second one.
		L.RegFunction("CreateTable", CreateTable);
		L.RegFunction("UpdatePlayerData", UpdatePlayerData);
		L.RegFunction("UpdatePlayerName", UpdatePlayerName);
		L.RegFunction("LoadPlayerName", LoadPlayerName);
		L.RegFunction("InsertPlayerData", InsertPlayerData);
		L.RegFunction("SaveAdventureData", SaveAdventureData);
		L.RegFunction("UpdateAdventureData", UpdateAdventureData);
		L.RegFunction("LoadAdventureIdData", LoadAdventureIdData);
		L.RegFunction("LoadAdventureAllData", LoadAdventureAllData);
		L.RegFunction("SaveMapData", SaveMapData);
		L.RegFunction("DeleteData", DeleteData);
		L.RegFunction("LoadMapData", LoadMapData);
		L.RegFunction("SaveConsumeData", SaveConsumeData);
		L.RegFunction("UpdataConsumeData", UpdataConsumeData);
		L.RegFunction("LoadConsumeIdData", LoadConsumeIdData);
		L.RegFunction("LoadConsumeAllData", LoadConsumeAllData);
		L.RegFunction("SaveEventData", SaveEventData);
		L.RegFunction("LoadEventData", LoadEventData);
		L.RegFunction("TableIsHave", TableIsHave);
		L.RegFunction("SaveAchievement", SaveAchievement);
		L.RegFunction("LoadAchievement", LoadAchievement);
		L.RegFunction("UpdateAchievementData", UpdateAchievementData);
		L.RegFunction("AchievementIdUpdateData", AchievementIdUpdateData);
		L.RegFunction("UpdateData", UpdateData);
		L.RegFunction("ReadData", ReadData);
		L.RegFunction("SaveAchievementQty", SaveAchievementQty);
		// Pairs with BeginClass. It pops the class table and gives it its index and newindex
		// hooks. Reading a name not registered here yields nil, and assigning a new field raises
		// the read-only error unless a linked base table has a setter for it.
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int CreateTable(System.IntPtr L)
	{
		try
		{
			// The count is checked before any slot is read and before the helper is called, so a
			// mismatch raised here stops the call before the database is reached.
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			LuaFramework.SQLiteHelper.CreateTable();
			// The return value is the number of results left for Lua; zero makes the call give the
			// script nothing back.
			return 0;
		}
		catch (System.Exception e)
		{
			// The exception is not raised from C#. It goes back through Dispatch as the error
			// marker and message, and the Prelude's check raises it as a Lua error at the calling
			// script's level.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int UpdatePlayerData(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 4);
			// Lua arguments start at stack position 1, so arg0 is the first value the script
			// passed, and the order reaches the helper unchanged.
			string arg0 = LuaInterface.ToLua.CheckString(L, 1);
			string arg1 = LuaInterface.ToLua.CheckString(L, 2);
			string arg2 = LuaInterface.ToLua.CheckString(L, 3);
			string arg3 = LuaInterface.ToLua.CheckString(L, 4);
			LuaFramework.SQLiteHelper.UpdatePlayerData(arg0, arg1, arg2, arg3);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int UpdatePlayerName(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			string arg0 = LuaInterface.ToLua.CheckString(L, 1);
			LuaFramework.SQLiteHelper.UpdatePlayerName(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int LoadPlayerName(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			// No argument is read from the stack; the helper's string becomes the call's only
			// result.
			string o = LuaFramework.SQLiteHelper.LoadPlayerName();
			LuaInterface.LuaDLL.lua_pushstring(L, o);
			// One value is pushed, so a script writes local name =
			// LuaFramework.SQLiteHelper.LoadPlayerName().
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int InsertPlayerData(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 4);
			// CheckString is applied to each slot separately, so each of the four positions must
			// hold a value it accepts as a string.
			string arg0 = LuaInterface.ToLua.CheckString(L, 1);
			string arg1 = LuaInterface.ToLua.CheckString(L, 2);
			string arg2 = LuaInterface.ToLua.CheckString(L, 3);
			string arg3 = LuaInterface.ToLua.CheckString(L, 4);
			LuaFramework.SQLiteHelper.InsertPlayerData(arg0, arg1, arg2, arg3);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int SaveAdventureData(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			// The table arrives as a C# handle on a registry reference, not as a copy of its
			// contents, and the helper reads its fields through that handle while the call lasts.
			LuaInterface.LuaTable arg0 = LuaInterface.ToLua.CheckLuaTable(L, 1);
			LuaFramework.SQLiteHelper.SaveAdventureData(arg0);
			// Dispose takes one off the handle's count and, once the count reaches none, drops the
			// registry reference; the script's table itself is left as it was. It comes after the
			// helper call so that the handle stays valid for the whole call.
			arg0.Dispose();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int UpdateAdventureData(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			// The table must come first and the string second, matching stack positions 1 and 2.
			LuaInterface.LuaTable arg0 = LuaInterface.ToLua.CheckLuaTable(L, 1);
			string arg1 = LuaInterface.ToLua.CheckString(L, 2);
			LuaFramework.SQLiteHelper.UpdateAdventureData(arg0, arg1);
			// The handle is released only after the helper has used both arguments, as in
			// SaveAdventureData.
			arg0.Dispose();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int LoadAdventureIdData(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			string arg0 = LuaInterface.ToLua.CheckString(L, 1);
			// The single string is passed through, and the helper's string is pushed back as the
			// one result.
			string o = LuaFramework.SQLiteHelper.LoadAdventureIdData(arg0);
			LuaInterface.LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int LoadAdventureAllData(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			// No arguments are taken, and the whole result comes back to the script as one Lua
			// string.
			string o = LuaFramework.SQLiteHelper.LoadAdventureAllData();
			LuaInterface.LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int SaveMapData(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			// One string goes in and no result comes out.
			string arg0 = LuaInterface.ToLua.CheckString(L, 1);
			LuaFramework.SQLiteHelper.SaveMapData(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int DeleteData(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			string arg0 = LuaInterface.ToLua.CheckString(L, 1);
			string arg1 = LuaInterface.ToLua.CheckString(L, 2);
			// Both strings go to the helper in stack order, and the call returns nothing to Lua.
			LuaFramework.SQLiteHelper.DeleteData(arg0, arg1);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int LoadMapData(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			string o = LuaFramework.SQLiteHelper.LoadMapData();
			LuaInterface.LuaDLL.lua_pushstring(L, o);
			// One string was pushed, so the script receives exactly one value.
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int SaveConsumeData(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			LuaInterface.LuaTable arg0 = LuaInterface.ToLua.CheckLuaTable(L, 1);
			LuaFramework.SQLiteHelper.SaveConsumeData(arg0);
			// As with the other calls that take a table, the handle is disposed once the helper
			// returns.
			arg0.Dispose();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int UpdataConsumeData(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			// The table comes first and the string second; the table handle is released after the
			// call, as in UpdateAdventureData.
			LuaInterface.LuaTable arg0 = LuaInterface.ToLua.CheckLuaTable(L, 1);
			string arg1 = LuaInterface.ToLua.CheckString(L, 2);
			LuaFramework.SQLiteHelper.UpdataConsumeData(arg0, arg1);
			arg0.Dispose();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int LoadConsumeIdData(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			string arg0 = LuaInterface.ToLua.CheckString(L, 1);
			// The id string is passed through unchanged, and the helper's string is returned as
			// the single result.
			string o = LuaFramework.SQLiteHelper.LoadConsumeIdData(arg0);
			LuaInterface.LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int LoadConsumeAllData(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			string o = LuaFramework.SQLiteHelper.LoadConsumeAllData();
			LuaInterface.LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int SaveEventData(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			string arg0 = LuaInterface.ToLua.CheckString(L, 1);
			string arg1 = LuaInterface.ToLua.CheckString(L, 2);
			// Two strings go in, in stack order, and nothing is returned.
			LuaFramework.SQLiteHelper.SaveEventData(arg0, arg1);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int LoadEventData(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			// Takes no arguments and returns one string.
			string o = LuaFramework.SQLiteHelper.LoadEventData();
			LuaInterface.LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int TableIsHave(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			string arg0 = LuaInterface.ToLua.CheckString(L, 1);
			string arg1 = LuaInterface.ToLua.CheckString(L, 2);
			// Both strings go to the helper in order, and its bool is the only result.
			bool o = LuaFramework.SQLiteHelper.TableIsHave(arg0, arg1);
			// The result is pushed as a Lua boolean, so a script can test it directly in an if. A
			// string would not work that way, because in Lua any string, even an empty one, counts
			// as true.
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int SaveAchievement(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			LuaInterface.LuaTable arg0 = LuaInterface.ToLua.CheckLuaTable(L, 1);
			LuaFramework.SQLiteHelper.SaveAchievement(arg0);
			// The handle is released after the helper call, the same way as in SaveAdventureData.
			arg0.Dispose();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int LoadAchievement(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			// Takes no arguments and pushes the helper's string as the one result.
			string o = LuaFramework.SQLiteHelper.LoadAchievement();
			LuaInterface.LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int UpdateAchievementData(System.IntPtr L)
	{
		try
		{
			// Needs exactly four strings, checked before any slot is read.
			LuaInterface.ToLua.CheckArgsCount(L, 4);
			string arg0 = LuaInterface.ToLua.CheckString(L, 1);
			string arg1 = LuaInterface.ToLua.CheckString(L, 2);
			string arg2 = LuaInterface.ToLua.CheckString(L, 3);
			string arg3 = LuaInterface.ToLua.CheckString(L, 4);
			LuaFramework.SQLiteHelper.UpdateAchievementData(arg0, arg1, arg2, arg3);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int AchievementIdUpdateData(System.IntPtr L)
	{
		try
		{
			// Three strings here, against four for UpdateAchievementData; each wrapper checks its
			// own count.
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			string arg0 = LuaInterface.ToLua.CheckString(L, 1);
			string arg1 = LuaInterface.ToLua.CheckString(L, 2);
			string arg2 = LuaInterface.ToLua.CheckString(L, 3);
			LuaFramework.SQLiteHelper.AchievementIdUpdateData(arg0, arg1, arg2);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int UpdateData(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 4);
			string arg0 = LuaInterface.ToLua.CheckString(L, 1);
			string arg1 = LuaInterface.ToLua.CheckString(L, 2);
			string arg2 = LuaInterface.ToLua.CheckString(L, 3);
			string arg3 = LuaInterface.ToLua.CheckString(L, 4);
			LuaFramework.SQLiteHelper.UpdateData(arg0, arg1, arg2, arg3);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int ReadData(System.IntPtr L)
	{
		try
		{
			// Four strings go in and one string comes out, so the count check and the single push
			// bracket the helper call.
			LuaInterface.ToLua.CheckArgsCount(L, 4);
			string arg0 = LuaInterface.ToLua.CheckString(L, 1);
			string arg1 = LuaInterface.ToLua.CheckString(L, 2);
			string arg2 = LuaInterface.ToLua.CheckString(L, 3);
			string arg3 = LuaInterface.ToLua.CheckString(L, 4);
			string o = LuaFramework.SQLiteHelper.ReadData(arg0, arg1, arg2, arg3);
			LuaInterface.LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int SaveAchievementQty(System.IntPtr L)
	{
		try
		{
			// Takes no arguments and returns no result; like CreateTable, it is called only for
			// what the helper does.
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			LuaFramework.SQLiteHelper.SaveAchievementQty();
			return 0;
		}
		catch (System.Exception e)
		{
			// Nothing in the try needs undoing, so the catch only converts the exception into a
			// Lua error.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
}
