/*
 * Wraps a native table that maps AttributeValue keys to PointDistribution enum values as a
 * writable dictionary-style collection. create builds the object with the shared constructor token
 * and binds it to a native pointer through init. The pair-based members reduce to key-based ones
 * from the base class: Add(pair) forwards to Add(key, value), and Contains and Remove look the key
 * up with TryGetValue before comparing values. A debug view shows the entries copied out through
 * CopyTo.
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
			[DebuggerDisplay("Count = {Count}")]
			[DebuggerTypeProxy(typeof(PointDistributionKeyValueTable.PointDistributionKeyValueTable_DebugView))]
			public sealed partial class PointDistributionKeyValueTable : KeyValueTable<PointDistribution> 
			{
				/// <summary>
				/// Native handle for this table, stored alongside the copy handed to the base class
				/// in init.
				/// </summary>
				private System.IntPtr rep_;

				static PointDistributionKeyValueTable() 
				{
					init_Class();
				}

				/// <summary>
				/// The object is not usable until init has stored the pointer, so construction and
				/// binding happen together here.
				/// </summary>
				internal static EngineObject create(System.IntPtr ptr) 
				{
					PointDistributionKeyValueTable coll = new PointDistributionKeyValueTable(EngineObject.EngineObjectConstructor.UniqueInstance);
					coll.init(ptr);
					return coll;
				}

				protected PointDistributionKeyValueTable(EngineObject.EngineObjectConstructor unique) : base(unique) 
				{
				}

				protected void init(System.IntPtr rep) 
				{
					base.init(rep);
					rep_ = rep;
				}

				/// <summary>
				/// Adds entries one at a time through Add(pair), so each goes through the same
				/// key-based Add; if an Add throws, the pairs already added stay in the table, and
				/// the finally block still disposes the enumerator.
				/// </summary>
				public sealed override void AddRange(KeyValueTable<PointDistribution> items) 
				{
					if (items == null) 
					{
						throw new System.ArgumentNullException("items");
					}

					System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<AttributeValue, PointDistribution>> _enum = items.GetEnumerator();
					try 
					{
						while (_enum.MoveNext()) 
						{
							System.Collections.Generic.KeyValuePair<AttributeValue, PointDistribution> currentValue = _enum.Current;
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
				
				public sealed override void AddRange(IEnumerable<System.Collections.Generic.KeyValuePair<AttributeValue, PointDistribution>> items) 
				{
					if (items == null) 
					{
						throw new System.ArgumentNullException("items");
					}

					System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<AttributeValue, PointDistribution>> _enum = items.GetEnumerator();
					try 
					{
						while (_enum.MoveNext()) 
						{
							System.Collections.Generic.KeyValuePair<AttributeValue, PointDistribution> currentValue = _enum.Current;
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
				
				public sealed override void Add(KeyValuePair<AttributeValue, PointDistribution> item) 
				{
					AttributeValue key = item.Key;
					Add(key, item.Value);
				}
				
				/// <summary>
				/// True only when the key exists and its stored value equals the given one: with k
				/// mapped to Uniform10, (k, Uniform10) gives true, while (k, Noise) or an absent
				/// key gives false.
				/// </summary>
				[return: MarshalAs(UnmanagedType.U1)]
				public sealed override bool Contains(KeyValuePair<AttributeValue, PointDistribution> item) 
				{
					bool retValue = false;
					PointDistribution val;
					AttributeValue key;
					key = item.Key;
					if (TryGetValue(key, out val)) 
					{
						retValue = val == item.Value;
					}

					return retValue;
				}
				
				public sealed override void CopyTo(KeyValuePair<AttributeValue, PointDistribution>[] array, int arrayIndex) 
				{
					if (array == null) 
					{
						throw new System.ArgumentNullException("array");
					}

					if ((arrayIndex < 0)) 
					{
						throw new System.ArgumentOutOfRangeException("arrayIndex");
					}

					// Needs a one-dimensional array with room for Count entries from arrayIndex:
					// with Count 3 and length 5, index 2 fills slots 2 to 4, while index 3 leaves
					// only 2 slots and throws.
					if (((array.Rank == 1) && ((array.Length - arrayIndex) >= Count))) 
					{
						int count = 0;
						System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<AttributeValue, PointDistribution>> _enum = GetEnumerator();
						try 
						{
							while (_enum.MoveNext()) 
							{
								System.Collections.Generic.KeyValuePair<AttributeValue, PointDistribution> currentValue = _enum.Current;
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
				public sealed override bool Remove(KeyValuePair<AttributeValue, PointDistribution> item) 
				{
					bool retValue = false;
					PointDistribution val;
					AttributeValue key;
					key = item.Key;
					// A key whose stored value differs is left in place and false is returned;
					// otherwise the result of Remove(key) is passed back.
					if ((TryGetValue(key, out val) && (val == item.Value))) 
					{
						key = item.Key;
						retValue = Remove(key);
					}

					return retValue;
				}

				public override bool IsReadOnly 
				{
					[return: MarshalAs(UnmanagedType.U1)]
					get 
					{
						return false;
					}
				}

				/// <summary>
				/// Debugger proxy; RootHidden lists the copied entries directly under the table
				/// instead of under an Items node.
				/// </summary>
				internal sealed class PointDistributionKeyValueTable_DebugView 
				{
					private PointDistributionKeyValueTable coll_;
					
					public PointDistributionKeyValueTable_DebugView(PointDistributionKeyValueTable coll) 
					{
						coll_ = coll;
					}
					
					[DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
					public System.Collections.Generic.KeyValuePair<AttributeValue, PointDistribution>[] Items 
					{
						get
						{
							System.Collections.Generic.KeyValuePair<AttributeValue, PointDistribution>[] ret = new System.Collections.Generic.KeyValuePair<AttributeValue, PointDistribution>[coll_.Count];
							coll_.CopyTo(ret, 0);
							return ret;
						}
					}
				}
			}
		}
	}
}
