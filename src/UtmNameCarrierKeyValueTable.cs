/*
 * Adapts a native table from AttributeValue keys to UtmNameCarrier enum values into a mutable
 * collection of key-value pairs. create constructs the wrapper with the shared constructor token
 * and binds the native pointer through init, which also passes it to the base class. Pair-level
 * Add, Contains and Remove are expressed through the base's key-level Add, TryGetValue and Remove,
 * comparing values with ==. A debugger view shows the entries as an array copied through CopyTo.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.InteropServices;
using Daldatec.Engine;

namespace Daldatec 
{
	namespace Internal 
	{
		namespace Engine 
		{
			[EngineAttribute]
			[DebuggerTypeProxy(typeof(UtmNameCarrierKeyValueTable.UtmNameCarrierKeyValueTable_DebugView))]
			[DebuggerDisplay("Count = {Count}")]
			public sealed partial class UtmNameCarrierKeyValueTable : KeyValueTable<UtmNameCarrier> 
			{
				/// <summary>
				/// Copy of the native pointer also handed to the base in init.
				/// </summary>
				private System.IntPtr rep_;

				static UtmNameCarrierKeyValueTable() 
				{
					// Runs init_Class once, before the type is first used.
					init_Class();
				}

				internal static EngineObject create(System.IntPtr ptr) 
				{
					UtmNameCarrierKeyValueTable coll = new UtmNameCarrierKeyValueTable(EngineObject.EngineObjectConstructor.UniqueInstance);
					coll.init(ptr);
					return coll;
				}

				protected UtmNameCarrierKeyValueTable(EngineObject.EngineObjectConstructor unique) : base(unique) 
				{
				}

				protected void init(System.IntPtr rep) 
				{
					base.init(rep);
					rep_ = rep;
				}

				/// <summary>
				/// Feeds each pair from the source table through Add(pair); pairs added before a
				/// failing Add remain, and the finally block disposes the enumerator.
				/// </summary>
				public sealed override void AddRange(KeyValueTable<UtmNameCarrier> items) 
				{
					if (items == null) 
					{
						throw new System.ArgumentNullException("items");
					}

					System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<AttributeValue, UtmNameCarrier>> _enum = items.GetEnumerator();
					try 
					{
						while (_enum.MoveNext()) 
						{
							System.Collections.Generic.KeyValuePair<AttributeValue, UtmNameCarrier> currentValue = _enum.Current;
							Add(currentValue);
						}
					}
					finally 
					{
						if (_enum != null) 
						{
							_enum.Dispose();
						}
					}
				}
				
				/// <summary>
				/// Same loop for any enumerable of pairs.
				/// </summary>
				public sealed override void AddRange(IEnumerable<System.Collections.Generic.KeyValuePair<AttributeValue, UtmNameCarrier>> items) 
				{
					if (items == null) 
					{
						throw new System.ArgumentNullException("items");
					}

					System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<AttributeValue, UtmNameCarrier>> _enum = items.GetEnumerator();
					try 
					{
						while (_enum.MoveNext()) 
						{
							System.Collections.Generic.KeyValuePair<AttributeValue, UtmNameCarrier> currentValue = _enum.Current;
							Add(currentValue);
						}
					}
					finally 
					{
						if (_enum != null) 
						{
							_enum.Dispose();
						}
					}
				}
				
				public sealed override void Add(KeyValuePair<AttributeValue, UtmNameCarrier> item) 
				{
					AttributeValue key = item.Key;
					Add(key, item.Value);
				}
				
				/// <summary>
				/// Example: with k mapped to Polygon, (k, Polygon) gives true and (k, PointOrLine)
				/// gives false; a key not in the table gives false.
				/// </summary>
				[return: MarshalAs(UnmanagedType.U1)]
				public sealed override bool Contains(KeyValuePair<AttributeValue, UtmNameCarrier> item) 
				{
					bool retValue;
					UtmNameCarrier val;
					AttributeValue key;
					retValue = false;
					key = item.Key;
					if (TryGetValue(key, out val)) 
					{
						retValue = (val == item.Value);
					}

					return retValue;
				}
				
				public sealed override void CopyTo(KeyValuePair<AttributeValue, UtmNameCarrier>[] array, int arrayIndex) 
				{
					if (array == null) 
					{
						throw new System.ArgumentNullException("array");
					}

					if ((arrayIndex < 0)) 
					{
						throw new System.ArgumentOutOfRangeException("arrayIndex");
					}

					// A multi-dimensional array or fewer than Count free slots from arrayIndex
					// falls through to the ArgumentException; with Count 1 and length 1, only
					// arrayIndex 0 passes.
					if (((array.Rank == 1) && ((array.Length - arrayIndex) >= Count))) 
					{
						int count = 0;
						System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<AttributeValue, UtmNameCarrier>> _enum = GetEnumerator();
						try 
						{
							while (_enum.MoveNext()) 
							{
								System.Collections.Generic.KeyValuePair<AttributeValue, UtmNameCarrier> currentValue = _enum.Current;
								array[(count + arrayIndex)] = currentValue;
								count = (count + 1);
							}
						}
						finally 
						{
							if (_enum != null) 
							{
								_enum.Dispose();
							}
						}

						return ;
					}

					throw new System.ArgumentException("array");
				}
				
				[return: MarshalAs(UnmanagedType.U1)]
				public sealed override bool Remove(KeyValuePair<AttributeValue, UtmNameCarrier> item) 
				{
					bool retValue;
					UtmNameCarrier val;
					AttributeValue key;
					retValue = false;
					key = item.Key;
					// Removal happens only when both key and value match, so a pair with the right
					// key but another carrier value leaves the table unchanged and returns false.
					if ((TryGetValue(key, out val) && (val == item.Value))) 
					{
						key = item.Key;
						retValue = Remove(key);
					}

					return retValue;
				}

				/// <summary>
				/// Always reports writable; Add and Remove are allowed.
				/// </summary>
				public override bool IsReadOnly 
				{
					[return: MarshalAs(UnmanagedType.U1)]
					get 
					{
						return false;
					}
				}

				/// <summary>
				/// Debugger proxy whose Items array is sized to Count and filled by CopyTo, with
				/// RootHidden placing the entries directly under the table.
				/// </summary>
				internal sealed class UtmNameCarrierKeyValueTable_DebugView 
				{
					private UtmNameCarrierKeyValueTable coll_;
					
					public UtmNameCarrierKeyValueTable_DebugView(UtmNameCarrierKeyValueTable coll) 
					{
						coll_ = coll;
					}
					
					[DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
					public System.Collections.Generic.KeyValuePair<AttributeValue, UtmNameCarrier>[] Items 
					{
						get
						{
							System.Collections.Generic.KeyValuePair<AttributeValue, UtmNameCarrier>[] ret = new System.Collections.Generic.KeyValuePair<AttributeValue, UtmNameCarrier>[coll_.Count];
							coll_.CopyTo(ret, 0);
							return ret;
						}
					}
				}
			}
		}
	}
}
