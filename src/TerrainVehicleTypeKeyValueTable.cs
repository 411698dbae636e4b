/*
 * Presents a native table mapping AttributeValue keys to TerrainVehicleType objects as a writable
 * collection of key-value pairs. create wraps a native pointer, and init hands it to the base
 * class while keeping a copy in rep_. Each pair-based operation is built on the base's key-based
 * ones: adding forwards to Add(key, value), and Contains and Remove first fetch the stored object
 * with TryGetValue and compare it to the pair's value with ==. The nested debug view exposes a
 * snapshot array filled by CopyTo.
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
			[DebuggerTypeProxy(typeof(TerrainVehicleTypeKeyValueTable.TerrainVehicleTypeKeyValueTable_DebugView))]
			public sealed partial class TerrainVehicleTypeKeyValueTable : Daldatec.Engine.KeyValueTable<Daldatec.Engine.TerrainVehicleType> 
			{
				/// <summary>
				/// Native handle kept next to the one given to the base class.
				/// </summary>
				private System.IntPtr rep_;

				static TerrainVehicleTypeKeyValueTable() 
				{
					init_Class();
				}

				internal static EngineObject create(System.IntPtr ptr) 
				{
					TerrainVehicleTypeKeyValueTable coll = new TerrainVehicleTypeKeyValueTable(EngineObject.EngineObjectConstructor.UniqueInstance);
					coll.init(ptr);
					return coll;
				}

				protected TerrainVehicleTypeKeyValueTable(EngineObject.EngineObjectConstructor unique) : base(unique) 
				{
				}

				protected void init(System.IntPtr rep) 
				{
					base.init(rep);
					rep_ = rep;
				}

				/// <summary>
				/// Each pair is added in enumeration order through Add(pair); a failure part-way
				/// leaves the earlier pairs in the table, and the enumerator is disposed either
				/// way.
				/// </summary>
				public sealed override void AddRange(KeyValueTable<TerrainVehicleType> items) 
				{
					if (items == null) 
					{
						throw new System.ArgumentNullException("items");
					}

					System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<AttributeValue, TerrainVehicleType>> _enum = items.GetEnumerator();
					try 
					{
						while (_enum.MoveNext()) 
						{
							System.Collections.Generic.KeyValuePair<AttributeValue, TerrainVehicleType> currentValue = _enum.Current;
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
				/// Same loop for a plain sequence of pairs.
				/// </summary>
				public sealed override void AddRange(IEnumerable<System.Collections.Generic.KeyValuePair<AttributeValue, TerrainVehicleType>> items) 
				{
					if (items == null) 
					{
						throw new System.ArgumentNullException("items");
					}

					System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<AttributeValue, TerrainVehicleType>> _enum = items.GetEnumerator();
					try 
					{
						while (_enum.MoveNext()) 
						{
							System.Collections.Generic.KeyValuePair<AttributeValue, TerrainVehicleType> currentValue = _enum.Current;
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
				
				public sealed override void Add(KeyValuePair<AttributeValue, TerrainVehicleType> item) 
				{
					AttributeValue key = item.Key;
					Add(key, item.Value);
				}
				
				/// <summary>
				/// Matches only when the key is present and its stored object compares equal to the
				/// pair's value under ==; an absent key returns false without comparing.
				/// </summary>
				[return: MarshalAs(UnmanagedType.U1)]
				public sealed override bool Contains(KeyValuePair<AttributeValue, TerrainVehicleType> item) 
				{
					bool retValue = false;
					TerrainVehicleType val;
					AttributeValue key;
					val = null;
					key = item.Key;
					if (TryGetValue(key, out val)) 
					{
						retValue = val == item.Value;
					}

					return retValue;
				}
				
				public sealed override void CopyTo(KeyValuePair<AttributeValue, TerrainVehicleType>[] array, int arrayIndex) 
				{
					if (array == null) 
					{
						throw new System.ArgumentNullException("array");
					}

					if ((arrayIndex < 0)) 
					{
						throw new System.ArgumentOutOfRangeException("arrayIndex");
					}

					// Example: with Count 2, an array of length 4 accepts arrayIndex 0 to 2;
					// arrayIndex 3 leaves one slot and the ArgumentException below is thrown, as
					// it is for any multi-dimensional array.
					if (((array.Rank == 1) && ((array.Length - arrayIndex) >= Count))) 
					{
						int count = 0;
						System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<AttributeValue, TerrainVehicleType>> _enum = GetEnumerator();
						try 
						{
							while (_enum.MoveNext()) 
							{
								System.Collections.Generic.KeyValuePair<AttributeValue, TerrainVehicleType> currentValue = _enum.Current;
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
				public sealed override bool Remove(KeyValuePair<AttributeValue, TerrainVehicleType> item) 
				{
					bool retValue = false;
					TerrainVehicleType val;
					AttributeValue key;
					val = null;
					key = item.Key;
					// The && short-circuits, so the comparison only runs when the key exists; a
					// mismatched value leaves the entry and returns false.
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
				/// Debugger proxy that copies the entries into an array of exactly Count elements,
				/// shown without an extra Items level.
				/// </summary>
				internal sealed class TerrainVehicleTypeKeyValueTable_DebugView 
				{
					private TerrainVehicleTypeKeyValueTable coll_;
					
					public TerrainVehicleTypeKeyValueTable_DebugView(TerrainVehicleTypeKeyValueTable coll) 
					{
						coll_ = coll;
					}
					
					[DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
					public System.Collections.Generic.KeyValuePair<AttributeValue, TerrainVehicleType>[] Items 
					{
						get
						{
							System.Collections.Generic.KeyValuePair<AttributeValue, TerrainVehicleType>[] ret = new System.Collections.Generic.KeyValuePair<AttributeValue, TerrainVehicleType>[coll_.Count];
							coll_.CopyTo(ret, 0);
							return ret;
						}
					}
				}
			}
		}
	}
}
