/*
 * Tests the FromKelvin node, the package application and its initializer with xUnit against the
 * runtime in stubs. Nodes are built on a new AppHost's root context, which is mutable, so Update
 * returns the same node. A copy of that context with IsImmutable set makes Update return a new
 * node only when the stored temperature changes. Colour checks compare channels with worked values
 * and expect opaque alpha. Other tests check the clamped input range, the Kelvin value where blue
 * starts, the Temp property as Kelvin divided by 100, and the order in which initializers are
 * collected.
 */
using System.Collections.Generic;
using System.Linq;
using _VL_Addons_Color_;
using _VL_Addons_Color_.__auto;
using _VL_Addons_Color_.Color.RGBA;
using _VL_CoreLib_;
using Stride.Core.Mathematics;
using VL.Core;
using Xunit;

namespace VL.Addons.Color.Tests
{
    public class FromKelvinTests
    {
        /// <summary>
        /// Each call builds a node on a new host's mutable root context and keeps the colour from
        /// one Update.
        /// </summary>
        private static Color4 Kelvin(int kelvin)
        {
            FromKelvin_TTKrLG5aNkjL4hbkY2d6PH.Create(new AppHost().RootContext).Update(kelvin, out var color);
            return color;
        }

        private static void AssertColor(float r, float g, float b, Color4 color)
        {
            // Each channel must match within 0.001, while alpha must be exactly 1.
            Assert.Equal(r, color.R, 0.001f);
            Assert.Equal(g, color.G, 0.001f);
            Assert.Equal(b, color.B, 0.001f);
            Assert.Equal(1f, color.A);
        }

        [Fact]
        public void UpdateGivesTheWorkedExamples()
        {
            AssertColor(1f, 0.9965f, 0.9806f, Kelvin(6500));
            AssertColor(0.7910f, 0.8552f, 1f, Kelvin(10000));
        }

        [Fact]
        public void InputIsClampedAndBranchesSplitWhereTheCommentsSay()
        {
            // Inputs below 1000 K read as 1000 and inputs above 40000 K read as 40000, so each
            // pair gives equal colours.
            Assert.Equal(Kelvin(1000), Kelvin(500));
            Assert.Equal(Kelvin(40000), Kelvin(50000));
            // Blue stays zero up to at least 1800 K and is positive by 2000 K.
            Assert.Equal(0f, Kelvin(1000).B);
            Assert.Equal(0f, Kelvin(1800).B);
            Assert.True(Kelvin(2000).B > 0f);
            // 6600 K is warm: blue is the fixed 1, and green follows the warm curve (the cool one gives 1).
            var boundary = Kelvin(6600);
            Assert.Equal(1f, boundary.B);
            Assert.Equal(0.9862f, boundary.G, 0.001f);
        }

        [Fact]
        public void ImmutableUpdateReturnsANewInstanceOnlyOnChange()
        {
            // The record copy sets IsImmutable, so Update hands back a new node instead of
            // changing this one.
            var context = new AppHost().RootContext with { IsImmutable = true };
            var first = FromKelvin_TTKrLG5aNkjL4hbkY2d6PH.Create(context);
            var second = first.Update(6500, out _);
            Assert.NotSame(first, second);
            // Temp is stored as Kelvin divided by 100: the new node holds 65, and the first node
            // keeps 0.
            Assert.Equal(0d, first.ReadProperty("Temp"));
            // An unchanged input gives back the same instance.
            Assert.Same(second, second.Update(6500, out _));
            var third = second.Update(3000, out _);
            Assert.NotSame(second, third);
            Assert.Equal(30d, third.ReadProperty("Temp"));
            Assert.Equal(65d, second.ReadProperty("Temp"));
            // With and an empty dictionary keeps the instance, while passing Temp gives a node
            // holding that value.
            Assert.Same(third, third.With(new Dictionary<string, object>()));
            Assert.Equal(65d, third.With(new Dictionary<string, object> { ["Temp"] = 65d }).ReadProperty("Temp"));
        }

        [Fact]
        public void MutableUpdateReturnsItselfAndKeepsTheScaledTemperature()
        {
            var node = FromKelvin_TTKrLG5aNkjL4hbkY2d6PH.Create(new AppHost().RootContext);
            Assert.Same(node, node.Update(6500, out _));
            Assert.Equal(65d, node.ReadProperty("Temp"));
        }

        [Fact]
        public void InitializerCollectsCoreLibBeforeThePackage()
        {
            var collector = new DependencyCollector();
            // Adding the package's initializer collects CoreLib's initializer first, then the
            // package's own, along with one search path.
            collector.AddDependency(AssemblyInitializer<ImqCYlVJr2bLdFviacdy5CInitializer>.Default);
            Assert.Equal(
                new AssemblyInitializer[] { AssemblyInitializer<LMFQrbYrtQvO4pn4vSywS3Initializer>.Default, AssemblyInitializer<ImqCYlVJr2bLdFviacdy5CInitializer>.Default },
                collector.Initializers.ToArray());
            Assert.Equal(new[] { "VL.Addons.Color" }, collector.Paths);
        }

        [Fact]
        public void ApplicationIsCreatedAndUpdated()
        {
            var host = new AppHost();
            var application = VL_Addons_ColorApplication_SKfUy4BcywyP7UiJalvEGp.Create(host.RootContext);
            // On the mutable root context Update returns the application itself, and its context
            // carries the application's persistent id.
            Assert.Same(application, application.Update());
            Assert.Equal("SKuYs0OulrgY5OoIodxCIr", application.__GetContext__().PersistentId);
            // CreateDefault takes no context, so it is called inside the frame that makes this
            // host current.
            using (host.MakeCurrentIfNone())
                Assert.Same(host, VL_Addons_ColorApplication_SKfUy4BcywyP7UiJalvEGp.CreateDefault().__GetAppHost__());
        }
    }
}
