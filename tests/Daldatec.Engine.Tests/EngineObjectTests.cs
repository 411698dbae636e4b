/*
 * Uses reflection to find every non-generic EngineObject subclass that declares a static
 * non-public create(IntPtr). It checks that each one builds an instance of its exact class, then
 * checks the inheritance of two operators.
 */
using System;
using System.Linq;
using System.Reflection;
using Xunit;

namespace Daldatec.Engine.Tests
{
    public class EngineObjectTests
    {
        [Fact]
        public void CreateWrapsANativeObjectAsItsOwnClass()
        {
            var wrappers = typeof(EngineObject).Assembly.GetTypes()
                .Where(t => typeof(EngineObject).IsAssignableFrom(t) && !t.IsGenericTypeDefinition)
                .Select(t => t.GetMethod("create", BindingFlags.Static | BindingFlags.NonPublic, new[] { typeof(IntPtr) }))
                .Where(m => m != null)
                .ToList();
            // The lower bound catches a reflection query that would otherwise match almost no
            // types and pass without checking anything.
            Assert.True(wrappers.Count > 50);

            foreach (MethodInfo create in wrappers)
            {
                Type type = create.DeclaringType;
                Assert.IsType(type, create.Invoke(null, new object[] { Native.New() }));

                // A zero pointer gives null, except for KeyValueTable subclasses, which still
                // return an instance.
                object zero = create.Invoke(null, new object[] { IntPtr.Zero });
                if (type.BaseType.IsGenericType && type.BaseType.GetGenericTypeDefinition() == typeof(KeyValueTable<>))
                    Assert.IsType(type, zero);
                else
                    Assert.Null(zero);
            }

            // One TerrainSpeedOperator is at once a mobility operator, a deployability operator
            // and an Operator.
            EngineObject speed = TerrainSpeedOperator.create(Native.New());
            Assert.IsAssignableFrom<TerrainMobilityOperator>(speed);
            Assert.IsAssignableFrom<TerrainDeployabilityOperator>(speed);
            Assert.IsAssignableFrom<Operator>(speed);
            EngineObject snap = BorderSnapOperator.create(Native.New());
            Assert.IsAssignableFrom<BorderMatchOperator>(snap);
            Assert.IsAssignableFrom<UnaryOperator>(snap);
        }
    }
}
