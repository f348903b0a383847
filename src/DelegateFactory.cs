/*
 * Keeps one static table that maps each Type key to a DelegateValue.
 */
using UnityEngine;
using BehaviorDesigner.Runtime;
using BehaviorDesigner.Runtime.Tasks;
using System;
using System.Collections.Generic;

public static partial class DelegateFactory
{
	/// <summary>
	/// Dictionary keys are unique, so each Type holds at most one entry.
	/// </summary>
	static Dictionary<Type, DelegateValue> dict = new Dictionary<Type, DelegateValue> ();
}
