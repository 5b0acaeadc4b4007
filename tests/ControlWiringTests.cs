/*
 * Checks the COM wiring of the control by reflection. The DataqSdk interface must name
 * DataqSdkClass as its coclass, and that class must implement it. Each method of _DDataqSdk must
 * match a class method with the same dispatch ID. The class's source interface must be
 * _DDataqSdkEvents.
 */
namespace DATAQSDKLib.Tests
{
    using System;
    using System.Linq;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using Xunit;

    public class ControlWiringTests
    {
        [Fact]
        public void NewDataqSdkCreatesTheClassThatDispatchesLikeItsInterface()
        {
            var coClass = (CoClassAttribute)Attribute.GetCustomAttribute(typeof(DataqSdk), typeof(CoClassAttribute));
            Assert.Equal(typeof(DataqSdkClass), coClass.CoClass);
            Assert.True(typeof(DataqSdk).IsAssignableFrom(typeof(DataqSdkClass)));

            foreach (MethodInfo method in typeof(_DDataqSdk).GetMethods())
            {
                var types = method.GetParameters().Select(p => p.ParameterType).ToArray();
                // GetMethod returns null when the class has no public method with this name and
                // these parameter types, so the next line then fails with an exception rather than
                // an assertion.
                MethodInfo implementation = typeof(DataqSdkClass).GetMethod(method.Name, types);
                Assert.Equal(method.GetCustomAttribute<DispIdAttribute>().Value, implementation.GetCustomAttribute<DispIdAttribute>().Value);
            }

            var sources = typeof(DataqSdkClass).GetCustomAttribute<ComSourceInterfacesAttribute>();
            // Value lists the source interface names separated by null characters and may end with
            // them. Trimming those leaves a single name to resolve, and passing true makes GetType
            // throw if it does not resolve.
            Assert.Equal(typeof(_DDataqSdkEvents), typeof(DataqSdkClass).Assembly.GetType(sources.Value.TrimEnd('\0'), true));
        }
    }
}
