// The library's example. It does the engine's part only: it makes native objects with the
// stand-in's allocation and hands them to the wrappers' internal create.
using System;
using System.IO;
using Daldatec.Engine;
using Daldatec.Internal.Engine;

static unsafe IntPtr NativeObject() => (IntPtr)Module1.@new(16);

Console.WriteLine($"HeightType.AboveGround valid: {HeightTypeVerifier.Verify(HeightType.AboveGround)}");
Console.WriteLine($"HeightType 9 valid: {HeightTypeVerifier.Verify((HeightType)9)}");

var table = (CarrierTypeKeyValueTable)CarrierTypeKeyValueTable.create(NativeObject());
table.Add(new AttributeValue("road"), CarrierType.GroundBased);
table.Add(new AttributeValue("air"), CarrierType.Airborne);
// The lookup key is a new AttributeValue, yet it finds the entry added for "air", because
// AttributeValue compares and hashes by the value it holds rather than by reference.
table.TryGetValue(new AttributeValue("air"), out CarrierType carrier);
Console.WriteLine($"Carrier table: {table.Count} entries, \"air\" -> {carrier}");

var conditions = (ConnectConditionCollection)ConnectConditionCollection.create(NativeObject());
conditions.Add((ConnectCondition)ConnectCondition.create(NativeObject()));
conditions.Add((ConnectCondition)ConnectCondition.create(NativeObject()));
int index = 0;
foreach (ConnectCondition condition in conditions)
    Console.WriteLine($"Condition {index++}: {condition.GetType().Name}");

EngineObject op = TerrainSpeedOperator.create(NativeObject());
// Climbs from the runtime type through each BaseType and stops before object, so the last name
// printed is EngineObject.
for (Type type = op.GetType(); type != typeof(object); type = type.BaseType)
    Console.WriteLine($"Operator is a {type.Name}");

// Find gives null for a type with no registered factories, so the next line depends on
// DistanceType having been registered by RegisterAttributeVariables.
AttributeVariableFactories factories = AttributeVariableRegistry.Find(typeof(DistanceType));
var distance = (AttributeVariableImpl<DistanceType>)factories.Impl();
var stream = new MemoryStream();
distance.Write(new ValueWriter<DistanceType>(stream), DistanceType.ThreeDimensional);
stream.Position = 0;
Console.WriteLine($"DistanceType default: {distance.DefaultValue}");
Console.WriteLine($"DistanceType stored as {stream.Length} bytes, read back: {distance.Read(new ValueReader<DistanceType>(stream))}");
