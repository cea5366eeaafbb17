// Does the host's part: loads the package, then feeds FromKelvin each Kelvin value given.
using System;
using _VL_Addons_Color_;
using _VL_Addons_Color_.__auto;
using _VL_Addons_Color_.Color.RGBA;
using VL.Core;

var appHost = new AppHost();
// The using frame keeps this host current until the program ends, unless another host was already
// current.
using var frame = appHost.MakeCurrentIfNone();

var collector = new DependencyCollector();
// Collecting from the package's initializer pulls in its dependencies first, and each collected
// initializer then configures the host in that order.
collector.AddDependency(AssemblyInitializer<ImqCYlVJr2bLdFviacdy5CInitializer>.Default);
foreach (var initializer in collector.Initializers)
    initializer.Configure(appHost);

var application = VL_Addons_ColorApplication_SKfUy4BcywyP7UiJalvEGp.Create(appHost.RootContext);
var node = FromKelvin_TTKrLG5aNkjL4hbkY2d6PH.Create(appHost.RootContext);
foreach (var argument in args)
{
    application = application.Update();
    // Each argument must parse as an integer, or int.Parse throws a FormatException.
    node = node.Update(int.Parse(argument), out var color);
    Console.WriteLine($"{argument} K: R {color.R:0.000}, G {color.G:0.000}, B {color.B:0.000}, A {color.A:0.000}");
}

((IDisposable)node).Dispose();
((IDisposable)application).Dispose();
