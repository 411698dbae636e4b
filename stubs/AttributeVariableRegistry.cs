// Stand-in for the native engine, which cannot be had: its table of the attribute variable
// factories that RegisterAttributeVariables hands over, kept by value type.
using System;
using System.Collections.Generic;
using Daldatec.Engine;

/// <summary>
/// One value type's factories: its implementation, and the wrappers of a native direct, indirect
/// and keyed variable.
/// </summary>
internal sealed record AttributeVariableFactories(
	Func<object> Impl,
	Func<IntPtr, EngineObject> Direct,
	Func<IntPtr, EngineObject> Indirect,
	Func<IntPtr, EngineObject> Keyed);

internal static class AttributeVariableRegistry
{
	private static readonly Dictionary<Type, AttributeVariableFactories> factories_ =
		new Dictionary<Type, AttributeVariableFactories>();

	internal static void Register(Type valueType, AttributeVariableFactories factories)
	{
		lock (factories_)
		{
			factories_[valueType] = factories;
		}
	}

	/// <summary>
	/// The factories registered for valueType, or null when none are.
	/// </summary>
	internal static AttributeVariableFactories Find(Type valueType)
	{
		lock (factories_)
		{
			return factories_.TryGetValue(valueType, out AttributeVariableFactories found) ? found : null;
		}
	}
}
