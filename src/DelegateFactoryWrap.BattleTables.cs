/*
 * Exposes to Lua a set of static entry points, each taking a Lua function from the caller and
 * returning what the matching DelegateFactory method builds from it. Every entry point runs the
 * same three steps on the Lua state pointer it receives: it checks the argument count against 1,
 * reads the function at stack index 1, then pushes the factory's result and returns 1 so that Lua
 * sees exactly one return value. The methods share no fields; all the state they touch is on the
 * Lua stack passed in, and the count check runs before the stack is read. The attribute on each
 * method marks it as a native-callable LuaCSFunction, which static methods invoked from native Lua
 * code need under AOT-compiled Mono.
 */
using System;
using LuaInterface;

public partial class DelegateFactoryWrap
{
	/// <summary>
	/// Wraps a Lua function with DelegateFactory.Predicate_TowerModel. L is the state of the
	/// calling Lua code; it is only read from and pushed to, never stored. Worked through for a Lua
	/// call with one function f: the stack starts as [f], the push makes it [f, result], and the
	/// returned 1 tells Lua to take only the top slot as the call's result.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Predicate_TowerModel(IntPtr L)
	{		
		// The count check comes first so that a call with zero or two arguments is caught before
		// index 1 is read as a function. What happens on a mismatch is decided inside
		// LuaScriptMgr, not here.
		LuaScriptMgr.CheckArgsCount(L, 1);
		// Lua stack indices start at 1, so this reads the first argument the Lua caller passed.
		// Converting a value that is not a function is left to GetLuaFunction.
		LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
		
		// How later calls on the result reach func is up to the factory method, not this wrapper.
		var arg1 = DelegateFactory.Predicate_TowerModel(func);
		// The result goes on top of the stack, above the argument. Lua takes results from the top,
		// so the argument slot does not need to be popped first.
		LuaScriptMgr.Push(L, arg1);
		// This value is a count of results, not a status code. Returning 0 would leave the Lua
		// caller with nothing, even though a value was pushed.
		return 1; 
	}

	/// <summary>
	/// Same steps as the predicate wrapper, but func goes to DelegateFactory.Action_TowerModel, so
	/// the Lua side gets back whatever that factory method builds.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Action_TowerModel(IntPtr L)
	{		
		LuaScriptMgr.CheckArgsCount(L, 1);
		LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
		var arg1 = DelegateFactory.Action_TowerModel(func);
		LuaScriptMgr.Push(L, arg1); 
		return 1; 
	}

	/// <summary>
	/// Third TowerModel wrapper, which routes func through DelegateFactory.Comparison_TowerModel.
	/// The predicate, action and comparison wrappers of a type differ only in which factory method
	/// they call.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Comparison_TowerModel(IntPtr L)
	{		
		LuaScriptMgr.CheckArgsCount(L, 1);
		LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
		
		var arg1 = DelegateFactory.Comparison_TowerModel(func);
		LuaScriptMgr.Push(L, arg1); 
		return 1; 
	}

	/// <summary>
	/// Starts the ChapterReward wrappers, which repeat the TowerModel steps exactly. None of them
	/// uses a shared helper, so any change to argument handling has to be copied into every wrapper
	/// in this class.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Predicate_ChapterReward(IntPtr L)
	{		
		LuaScriptMgr.CheckArgsCount(L, 1);
		LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
		
		var arg1 = DelegateFactory.Predicate_ChapterReward(func);
		LuaScriptMgr.Push(L, arg1);
		return 1; 
	}

	/// <summary>
	/// Action counterpart for ChapterReward; it has no blank line before the factory call, but its
	/// steps and results match the other wrappers.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Action_ChapterReward(IntPtr L)
	{		
		LuaScriptMgr.CheckArgsCount(L, 1);
		LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
		var arg1 = DelegateFactory.Action_ChapterReward(func);
		LuaScriptMgr.Push(L, arg1); 
		return 1; 
	}

	/// <summary>
	/// Comparison wrapper for ChapterReward. As in the others, the pushed result stays above the
	/// original argument until Lua takes the single return value.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Comparison_ChapterReward(IntPtr L)
	{		
		LuaScriptMgr.CheckArgsCount(L, 1);
		LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
		
		var arg1 = DelegateFactory.Comparison_ChapterReward(func);
		LuaScriptMgr.Push(L, arg1); 
		return 1; 
	}

	/// <summary>
	/// Starts the BossReward wrappers. The method carries no access modifier, so it is private:
	/// only code inside DelegateFactoryWrap, across all its partial files, can refer to it by name.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Predicate_BossReward(IntPtr L)
	{		
		LuaScriptMgr.CheckArgsCount(L, 1);
		LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
		
		var arg1 = DelegateFactory.Predicate_BossReward(func);
		LuaScriptMgr.Push(L, arg1);
		return 1; 
	}

	/// <summary>
	/// BossReward action wrapper. Its int(IntPtr) signature has to keep matching LuaCSFunction,
	/// because the attribute names that delegate type.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Action_BossReward(IntPtr L)
	{		
		LuaScriptMgr.CheckArgsCount(L, 1);
		LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
		var arg1 = DelegateFactory.Action_BossReward(func);
		LuaScriptMgr.Push(L, arg1); 
		return 1; 
	}

	/// <summary>
	/// BossReward comparison wrapper. It must stay static, because native Lua code calls it with
	/// only the state pointer and has no instance to pass.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Comparison_BossReward(IntPtr L)
	{		
		LuaScriptMgr.CheckArgsCount(L, 1);
		LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
		
		var arg1 = DelegateFactory.Comparison_BossReward(func);
		LuaScriptMgr.Push(L, arg1); 
		return 1; 
	}

	/// <summary>
	/// Starts the EndLessMonsterGroup wrappers, which go through
	/// DelegateFactory.Predicate_EndLessMonsterGroup in the same check, read, push, return-one
	/// order.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Predicate_EndLessMonsterGroup(IntPtr L)
	{		
		LuaScriptMgr.CheckArgsCount(L, 1);
		LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
		
		var arg1 = DelegateFactory.Predicate_EndLessMonsterGroup(func);
		LuaScriptMgr.Push(L, arg1); 
		return 1; 
	}

	/// <summary>
	/// EndLessMonsterGroup action wrapper. func is the only value read from the stack, so any extra
	/// Lua arguments have to be caught by the count check.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Action_EndLessMonsterGroup(IntPtr L)
	{		
		LuaScriptMgr.CheckArgsCount(L, 1);
		LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
		var arg1 = DelegateFactory.Action_EndLessMonsterGroup(func);
		LuaScriptMgr.Push(L, arg1);
		return 1; 
	}

	/// <summary>
	/// EndLessMonsterGroup comparison wrapper; the returned 1 stays correct as long as exactly one
	/// Push precedes it.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Comparison_EndLessMonsterGroup(IntPtr L)
	{		
		LuaScriptMgr.CheckArgsCount(L, 1);
		LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
		
		var arg1 = DelegateFactory.Comparison_EndLessMonsterGroup(func);
		LuaScriptMgr.Push(L, arg1);
		return 1; 
	}

	/// <summary>
	/// Starts the FundReward wrappers. If a wrapper ever pushed a second value, its return count
	/// would have to rise to 2 for Lua to see it.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Predicate_FundReward(IntPtr L)
	{		
		LuaScriptMgr.CheckArgsCount(L, 1);
		LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
		
		var arg1 = DelegateFactory.Predicate_FundReward(func);
		LuaScriptMgr.Push(L, arg1);
		return 1; 
	}

	/// <summary>
	/// FundReward action wrapper, built by DelegateFactory.Action_FundReward from the single Lua
	/// function argument.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Action_FundReward(IntPtr L)
	{		
		LuaScriptMgr.CheckArgsCount(L, 1);
		LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
		var arg1 = DelegateFactory.Action_FundReward(func);
		LuaScriptMgr.Push(L, arg1); 
		return 1; 
	}

	/// <summary>
	/// FundReward comparison wrapper, built by DelegateFactory.Comparison_FundReward.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Comparison_FundReward(IntPtr L)
	{		
		LuaScriptMgr.CheckArgsCount(L, 1);
		LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
		
		var arg1 = DelegateFactory.Comparison_FundReward(func);
		LuaScriptMgr.Push(L, arg1); 
		return 1; 
	}

	/// <summary>
	/// Starts the BuffData wrappers, which follow the TowerModel pattern with the BuffData factory
	/// methods.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Predicate_BuffData(IntPtr L)
	{		
		LuaScriptMgr.CheckArgsCount(L, 1);
		LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
		
		var arg1 = DelegateFactory.Predicate_BuffData(func);
		LuaScriptMgr.Push(L, arg1); 
		return 1; 
	}

	/// <summary>
	/// BuffData action wrapper. Because func is a local, this wrapper keeps no reference to the Lua
	/// function after returning; only the factory's result can.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Action_BuffData(IntPtr L)
	{		
		LuaScriptMgr.CheckArgsCount(L, 1);
		LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
		var arg1 = DelegateFactory.Action_BuffData(func);
		LuaScriptMgr.Push(L, arg1); 
		return 1; 
	}

	/// <summary>
	/// BuffData comparison wrapper.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Comparison_BuffData(IntPtr L)
	{		
		LuaScriptMgr.CheckArgsCount(L, 1);
		LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
		
		var arg1 = DelegateFactory.Comparison_BuffData(func);
		LuaScriptMgr.Push(L, arg1); 
		return 1; 
	}

	/// <summary>
	/// Starts the BuffEffectData wrappers, separate from the BuffData ones; each calls the factory
	/// method whose name matches its own.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Predicate_BuffEffectData(IntPtr L)
	{		
		LuaScriptMgr.CheckArgsCount(L, 1);
		LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
		
		var arg1 = DelegateFactory.Predicate_BuffEffectData(func);
		LuaScriptMgr.Push(L, arg1);
		return 1; 
	}

	/// <summary>
	/// BuffEffectData action wrapper.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Action_BuffEffectData(IntPtr L)
	{		
		LuaScriptMgr.CheckArgsCount(L, 1);
		LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
		var arg1 = DelegateFactory.Action_BuffEffectData(func);
		LuaScriptMgr.Push(L, arg1); 
		return 1; 
	}

	/// <summary>
	/// BuffEffectData comparison wrapper.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Comparison_BuffEffectData(IntPtr L)
	{		
		LuaScriptMgr.CheckArgsCount(L, 1);
		LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
		
		var arg1 = DelegateFactory.Comparison_BuffEffectData(func);
		LuaScriptMgr.Push(L, arg1); 
		return 1; 
	}

	/// <summary>
	/// Starts the BossMonsterBase wrappers. Every wrapper name matches its DelegateFactory method
	/// name, so renaming one side means renaming the other.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Predicate_BossMonsterBase(IntPtr L)
	{		
		LuaScriptMgr.CheckArgsCount(L, 1);
		LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
		
		var arg1 = DelegateFactory.Predicate_BossMonsterBase(func);
		LuaScriptMgr.Push(L, arg1); 
		return 1; 
	}

	/// <summary>
	/// BossMonsterBase action wrapper.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Action_BossMonsterBase(IntPtr L)
	{		
		LuaScriptMgr.CheckArgsCount(L, 1);
		LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
		var arg1 = DelegateFactory.Action_BossMonsterBase(func);
		LuaScriptMgr.Push(L, arg1);
		return 1; 
	}

	/// <summary>
	/// BossMonsterBase comparison wrapper.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Comparison_BossMonsterBase(IntPtr L)
	{		
		LuaScriptMgr.CheckArgsCount(L, 1);
		LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
		
		var arg1 = DelegateFactory.Comparison_BossMonsterBase(func);
		LuaScriptMgr.Push(L, arg1);
		return 1; 
	}

	/// <summary>
	/// Starts the AttackData wrappers, built from a single Lua function in the same way.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Predicate_AttackData(IntPtr L)
	{		
		LuaScriptMgr.CheckArgsCount(L, 1);
		LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
		
		var arg1 = DelegateFactory.Predicate_AttackData(func);
		LuaScriptMgr.Push(L, arg1);
		return 1; 
	}

	/// <summary>
	/// AttackData action wrapper.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Action_AttackData(IntPtr L)
	{		
		LuaScriptMgr.CheckArgsCount(L, 1);
		LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
		var arg1 = DelegateFactory.Action_AttackData(func);
		LuaScriptMgr.Push(L, arg1); 
		return 1; 
	}

	/// <summary>
	/// AttackData comparison wrapper.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Comparison_AttackData(IntPtr L)
	{		
		LuaScriptMgr.CheckArgsCount(L, 1);
		LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
		
		var arg1 = DelegateFactory.Comparison_AttackData(func);
		LuaScriptMgr.Push(L, arg1);
		return 1; 
	}

	/// <summary>
	/// Starts the ActivityCopiesDB wrappers; the remaining groups, down to the last method, use the
	/// same three steps.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Predicate_ActivityCopiesDB(IntPtr L)
	{		
		LuaScriptMgr.CheckArgsCount(L, 1);
		LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
		
		var arg1 = DelegateFactory.Predicate_ActivityCopiesDB(func);
		LuaScriptMgr.Push(L, arg1);
		return 1; 
	}

	/// <summary>
	/// ActivityCopiesDB action wrapper.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Action_ActivityCopiesDB(IntPtr L)
	{		
		LuaScriptMgr.CheckArgsCount(L, 1);
		LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
		var arg1 = DelegateFactory.Action_ActivityCopiesDB(func);
		LuaScriptMgr.Push(L, arg1); 
		return 1; 
	}

	/// <summary>
	/// ActivityCopiesDB comparison wrapper.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Comparison_ActivityCopiesDB(IntPtr L)
	{		
		LuaScriptMgr.CheckArgsCount(L, 1);
		LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
		
		var arg1 = DelegateFactory.Comparison_ActivityCopiesDB(func);
		LuaScriptMgr.Push(L, arg1); 
		return 1; 
	}

	/// <summary>
	/// Starts the CopiesBGDB wrappers.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Predicate_CopiesBGDB(IntPtr L)
	{		
		LuaScriptMgr.CheckArgsCount(L, 1);
		LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
		
		var arg1 = DelegateFactory.Predicate_CopiesBGDB(func);
		LuaScriptMgr.Push(L, arg1); 
		return 1; 
	}

	/// <summary>
	/// CopiesBGDB action wrapper.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Action_CopiesBGDB(IntPtr L)
	{		
		LuaScriptMgr.CheckArgsCount(L, 1);
		LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
		var arg1 = DelegateFactory.Action_CopiesBGDB(func);
		LuaScriptMgr.Push(L, arg1); 
		return 1; 
	}

	/// <summary>
	/// CopiesBGDB comparison wrapper.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Comparison_CopiesBGDB(IntPtr L)
	{		
		LuaScriptMgr.CheckArgsCount(L, 1);
		LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
		
		var arg1 = DelegateFactory.Comparison_CopiesBGDB(func);
		LuaScriptMgr.Push(L, arg1);
		return 1; 
	}

	/// <summary>
	/// Starts the MessageInfo wrappers. As everywhere else, the Lua function must be the first and
	/// only argument.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Predicate_MessageInfo(IntPtr L)
	{		
		LuaScriptMgr.CheckArgsCount(L, 1);
		LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
		
		var arg1 = DelegateFactory.Predicate_MessageInfo(func);
		LuaScriptMgr.Push(L, arg1); 
		return 1; 
	}

	/// <summary>
	/// MessageInfo action wrapper.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Action_MessageInfo(IntPtr L)
	{		
		LuaScriptMgr.CheckArgsCount(L, 1);
		LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
		var arg1 = DelegateFactory.Action_MessageInfo(func);
		LuaScriptMgr.Push(L, arg1); 
		return 1; 
	}

	/// <summary>
	/// MessageInfo comparison wrapper.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Comparison_MessageInfo(IntPtr L)
	{		
		LuaScriptMgr.CheckArgsCount(L, 1);
		LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
		
		var arg1 = DelegateFactory.Comparison_MessageInfo(func);
		LuaScriptMgr.Push(L, arg1); 
		return 1; 
	}

	/// <summary>
	/// Starts the ProduceBuffDB wrappers.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Predicate_ProduceBuffDB(IntPtr L)
	{		
		LuaScriptMgr.CheckArgsCount(L, 1);
		LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
		
		var arg1 = DelegateFactory.Predicate_ProduceBuffDB(func);
		LuaScriptMgr.Push(L, arg1);
		return 1; 
	}

	/// <summary>
	/// ProduceBuffDB action wrapper.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Action_ProduceBuffDB(IntPtr L)
	{		
		LuaScriptMgr.CheckArgsCount(L, 1);
		LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
		var arg1 = DelegateFactory.Action_ProduceBuffDB(func);
		LuaScriptMgr.Push(L, arg1); 
		return 1; 
	}

	/// <summary>
	/// ProduceBuffDB comparison wrapper.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Comparison_ProduceBuffDB(IntPtr L)
	{		
		LuaScriptMgr.CheckArgsCount(L, 1);
		LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
		
		var arg1 = DelegateFactory.Comparison_ProduceBuffDB(func);
		LuaScriptMgr.Push(L, arg1); 
		return 1; 
	}

	/// <summary>
	/// Starts the TrackDB wrappers, which are separate from the TrackSoldierDB wrappers that
	/// follow.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Predicate_TrackDB(IntPtr L)
	{		
		LuaScriptMgr.CheckArgsCount(L, 1);
		LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
		
		var arg1 = DelegateFactory.Predicate_TrackDB(func);
		LuaScriptMgr.Push(L, arg1);
		return 1; 
	}

	/// <summary>
	/// TrackDB action wrapper.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Action_TrackDB(IntPtr L)
	{		
		LuaScriptMgr.CheckArgsCount(L, 1);
		LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
		var arg1 = DelegateFactory.Action_TrackDB(func);
		LuaScriptMgr.Push(L, arg1);
		return 1; 
	}

	/// <summary>
	/// TrackDB comparison wrapper.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Comparison_TrackDB(IntPtr L)
	{		
		LuaScriptMgr.CheckArgsCount(L, 1);
		LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
		
		var arg1 = DelegateFactory.Comparison_TrackDB(func);
		LuaScriptMgr.Push(L, arg1);
		return 1; 
	}

	/// <summary>
	/// Starts the TrackSoldierDB wrappers.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Predicate_TrackSoldierDB(IntPtr L)
	{		
		LuaScriptMgr.CheckArgsCount(L, 1);
		LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
		
		var arg1 = DelegateFactory.Predicate_TrackSoldierDB(func);
		LuaScriptMgr.Push(L, arg1);
		return 1; 
	}

	/// <summary>
	/// TrackSoldierDB action wrapper.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Action_TrackSoldierDB(IntPtr L)
	{		
		LuaScriptMgr.CheckArgsCount(L, 1);
		LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
		var arg1 = DelegateFactory.Action_TrackSoldierDB(func);
		LuaScriptMgr.Push(L, arg1); 
		return 1; 
	}

	/// <summary>
	/// TrackSoldierDB comparison wrapper.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Comparison_TrackSoldierDB(IntPtr L)
	{		
		LuaScriptMgr.CheckArgsCount(L, 1);
		LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
		
		var arg1 = DelegateFactory.Comparison_TrackSoldierDB(func);
		LuaScriptMgr.Push(L, arg1);
		return 1; 
	}

	/// <summary>
	/// Starts the TransportationDB wrappers.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Predicate_TransportationDB(IntPtr L)
	{		
		LuaScriptMgr.CheckArgsCount(L, 1);
		LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
		
		var arg1 = DelegateFactory.Predicate_TransportationDB(func);
		LuaScriptMgr.Push(L, arg1);
		return 1; 
	}

	/// <summary>
	/// TransportationDB action wrapper.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Action_TransportationDB(IntPtr L)
	{		
		LuaScriptMgr.CheckArgsCount(L, 1);
		LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
		var arg1 = DelegateFactory.Action_TransportationDB(func);
		LuaScriptMgr.Push(L, arg1);
		return 1; 
	}

	/// <summary>
	/// TransportationDB comparison wrapper.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Comparison_TransportationDB(IntPtr L)
	{		
		LuaScriptMgr.CheckArgsCount(L, 1);
		LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
		
		var arg1 = DelegateFactory.Comparison_TransportationDB(func);
		LuaScriptMgr.Push(L, arg1);
		return 1; 
	}

	/// <summary>
	/// Starts the FallingDB wrappers. The FallingDeviceDB, FallingBuilderDB and FallingItemDB
	/// groups below each call their own factory methods, not these.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Predicate_FallingDB(IntPtr L)
	{		
		LuaScriptMgr.CheckArgsCount(L, 1);
		LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
		
		var arg1 = DelegateFactory.Predicate_FallingDB(func);
		LuaScriptMgr.Push(L, arg1); 
		return 1; 
	}

	/// <summary>
	/// FallingDB action wrapper.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Action_FallingDB(IntPtr L)
	{		
		LuaScriptMgr.CheckArgsCount(L, 1);
		LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
		var arg1 = DelegateFactory.Action_FallingDB(func);
		LuaScriptMgr.Push(L, arg1); 
		return 1; 
	}

	/// <summary>
	/// FallingDB comparison wrapper.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Comparison_FallingDB(IntPtr L)
	{		
		LuaScriptMgr.CheckArgsCount(L, 1);
		LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
		
		var arg1 = DelegateFactory.Comparison_FallingDB(func);
		LuaScriptMgr.Push(L, arg1); 
		return 1; 
	}

	/// <summary>
	/// Starts the CopiesGoldDB wrappers.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Predicate_CopiesGoldDB(IntPtr L)
	{		
		LuaScriptMgr.CheckArgsCount(L, 1);
		LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
		
		var arg1 = DelegateFactory.Predicate_CopiesGoldDB(func);
		LuaScriptMgr.Push(L, arg1); 
		return 1; 
	}

	/// <summary>
	/// CopiesGoldDB action wrapper.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Action_CopiesGoldDB(IntPtr L)
	{		
		LuaScriptMgr.CheckArgsCount(L, 1);
		LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
		var arg1 = DelegateFactory.Action_CopiesGoldDB(func);
		LuaScriptMgr.Push(L, arg1); 
		return 1; 
	}

	/// <summary>
	/// CopiesGoldDB comparison wrapper.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Comparison_CopiesGoldDB(IntPtr L)
	{		
		LuaScriptMgr.CheckArgsCount(L, 1);
		LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
		
		var arg1 = DelegateFactory.Comparison_CopiesGoldDB(func);
		LuaScriptMgr.Push(L, arg1); 
		return 1; 
	}

	/// <summary>
	/// Starts the FallingDeviceDB wrappers.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Predicate_FallingDeviceDB(IntPtr L)
	{		
		LuaScriptMgr.CheckArgsCount(L, 1);
		LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
		
		var arg1 = DelegateFactory.Predicate_FallingDeviceDB(func);
		LuaScriptMgr.Push(L, arg1); 
		return 1; 
	}

	/// <summary>
	/// FallingDeviceDB action wrapper.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Action_FallingDeviceDB(IntPtr L)
	{		
		LuaScriptMgr.CheckArgsCount(L, 1);
		LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
		var arg1 = DelegateFactory.Action_FallingDeviceDB(func);
		LuaScriptMgr.Push(L, arg1); 
		return 1; 
	}

	/// <summary>
	/// FallingDeviceDB comparison wrapper.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Comparison_FallingDeviceDB(IntPtr L)
	{		
		LuaScriptMgr.CheckArgsCount(L, 1);
		LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
		
		var arg1 = DelegateFactory.Comparison_FallingDeviceDB(func);
		LuaScriptMgr.Push(L, arg1); 
		return 1; 
	}

	/// <summary>
	/// Starts the FallingBuilderDB wrappers.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Predicate_FallingBuilderDB(IntPtr L)
	{		
		LuaScriptMgr.CheckArgsCount(L, 1);
		LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
		
		var arg1 = DelegateFactory.Predicate_FallingBuilderDB(func);
		LuaScriptMgr.Push(L, arg1); 
		return 1; 
	}

	/// <summary>
	/// FallingBuilderDB action wrapper.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Action_FallingBuilderDB(IntPtr L)
	{		
		LuaScriptMgr.CheckArgsCount(L, 1);
		LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
		var arg1 = DelegateFactory.Action_FallingBuilderDB(func);
		LuaScriptMgr.Push(L, arg1); 
		return 1; 
	}

	/// <summary>
	/// FallingBuilderDB comparison wrapper.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Comparison_FallingBuilderDB(IntPtr L)
	{		
		LuaScriptMgr.CheckArgsCount(L, 1);
		LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
		
		var arg1 = DelegateFactory.Comparison_FallingBuilderDB(func);
		LuaScriptMgr.Push(L, arg1); 
		return 1; 
	}

	/// <summary>
	/// Starts the FallingItemDB wrappers.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Predicate_FallingItemDB(IntPtr L)
	{		
		LuaScriptMgr.CheckArgsCount(L, 1);
		LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
		
		var arg1 = DelegateFactory.Predicate_FallingItemDB(func);
		LuaScriptMgr.Push(L, arg1); 
		return 1; 
	}

	/// <summary>
	/// FallingItemDB action wrapper.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Action_FallingItemDB(IntPtr L)
	{		
		LuaScriptMgr.CheckArgsCount(L, 1);
		LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
		var arg1 = DelegateFactory.Action_FallingItemDB(func);
		LuaScriptMgr.Push(L, arg1); 
		return 1; 
	}

	/// <summary>
	/// FallingItemDB comparison wrapper.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Comparison_FallingItemDB(IntPtr L)
	{		
		LuaScriptMgr.CheckArgsCount(L, 1);
		LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
		
		var arg1 = DelegateFactory.Comparison_FallingItemDB(func);
		LuaScriptMgr.Push(L, arg1);
		return 1; 
	}

	/// <summary>
	/// Starts the CheckNameDB wrappers.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Predicate_CheckNameDB(IntPtr L)
	{		
		LuaScriptMgr.CheckArgsCount(L, 1);
		LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
		
		var arg1 = DelegateFactory.Predicate_CheckNameDB(func);
		LuaScriptMgr.Push(L, arg1);
		return 1; 
	}

	/// <summary>
	/// CheckNameDB action wrapper.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Action_CheckNameDB(IntPtr L)
	{		
		LuaScriptMgr.CheckArgsCount(L, 1);
		LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
		var arg1 = DelegateFactory.Action_CheckNameDB(func);
		LuaScriptMgr.Push(L, arg1);
		return 1; 
	}

	/// <summary>
	/// CheckNameDB comparison wrapper.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Comparison_CheckNameDB(IntPtr L)
	{		
		LuaScriptMgr.CheckArgsCount(L, 1);
		LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
		
		var arg1 = DelegateFactory.Comparison_CheckNameDB(func);
		LuaScriptMgr.Push(L, arg1);
		return 1; 
	}

	/// <summary>
	/// GiveNameDB has only this predicate wrapper in the class. It checks one argument, wraps it
	/// with DelegateFactory.Predicate_GiveNameDB and returns one value, like the wrappers above.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Predicate_GiveNameDB(IntPtr L)
	{		
		LuaScriptMgr.CheckArgsCount(L, 1);
		LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
		
		var arg1 = DelegateFactory.Predicate_GiveNameDB(func);
		LuaScriptMgr.Push(L, arg1);
		// Returning 1 hands Lua the predicate just pushed as the call's only result.
		return 1; 
	}

}
