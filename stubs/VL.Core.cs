// A stand-in for VL.Core, part of the VL host runtime: only the members this package calls,
// plus what the host's part needs to create and run it (AppHost, DependencyCollector).
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;

namespace VL.Core
{
    public enum SymbolSmell
    {
        Internal = 8,
    }

    public interface IVLObject
    {
        IVLObject With(IReadOnlyDictionary<string, object> values);

        object ReadProperty(string key);
    }

    /// <summary>
    /// The host: it owns the root context, and is current on a thread while a frame made by
    /// MakeCurrentIfNone is open.
    /// </summary>
    public sealed class AppHost
    {
        [ThreadStatic]
        private static AppHost current;

        public AppHost() => RootContext = new NodeContext(this);

        public static AppHost Current => current;

        public NodeContext RootContext { get; }

        public Frame MakeCurrentIfNone()
        {
            if (current != null)
                return default;
            current = this;
            return new Frame(this);
        }

        /// <summary>
        /// Undoes MakeCurrentIfNone: the host it made current is current no more.
        /// </summary>
        public readonly struct Frame : IDisposable
        {
            private readonly AppHost host;

            internal Frame(AppHost host) => this.host = host;

            public void Dispose()
            {
                if (host != null && current == host)
                    current = null;
            }
        }
    }

    /// <summary>
    /// The context a node is created in. The host sets IsImmutable when it makes the context.
    /// </summary>
    public sealed record NodeContext(AppHost AppHost)
    {
        public static NodeContext CurrentRoot => AppHost.Current.RootContext;

        public bool IsImmutable { get; init; }

        public string DocumentId { get; init; }

        public string PersistentId { get; init; }

        public NodeContext WithDefinitionId(string documentId, string persistentId)
            => this with { DocumentId = documentId, PersistentId = persistentId };
    }

    public abstract class PatchedObject
    {
        private static int lastIdentity;

        public static uint NewIdentity() => (uint)Interlocked.Increment(ref lastIdentity);
    }

    public abstract class PatchedObject<T> : PatchedObject, IVLObject
        where T : PatchedObject<T>
    {
        private readonly NodeContext context;

        protected PatchedObject()
        {
        }

        protected PatchedObject(NodeContext context, uint identity) => this.context = context;

        protected PatchedObject(T other) => context = other.context;

        public NodeContext __GetContext__() => context;

        public AppHost __GetAppHost__() => context.AppHost;

        public IVLObject With(IReadOnlyDictionary<string, object> values) => __With__(values);

        public object ReadProperty(string key) => __ReadProperty__(key);

        protected virtual IVLObject __With__(IReadOnlyDictionary<string, object> values) => this;

        protected virtual object __ReadProperty__(string key) => null;
    }

    public abstract class AssemblyInitializer
    {
        public virtual void CollectDependencies(DependencyCollector collector)
        {
        }

        public virtual void Configure(AppHost appHost)
        {
        }
    }

    public abstract class AssemblyInitializer<T> : AssemblyInitializer
        where T : AssemblyInitializer<T>, new()
    {
        public static readonly T Default = new T();
    }

    /// <summary>
    /// Keeps the initializers in the order they are collected, each once, dependencies first,
    /// and the search paths they add.
    /// </summary>
    public sealed class DependencyCollector
    {
        private readonly HashSet<AssemblyInitializer> visited = new HashSet<AssemblyInitializer>();
        private readonly List<AssemblyInitializer> initializers = new List<AssemblyInitializer>();
        private readonly List<string> paths = new List<string>();

        public IReadOnlyList<AssemblyInitializer> Initializers => initializers;

        public IReadOnlyList<string> Paths => paths;

        public void AddDependency(AssemblyInitializer initializer)
        {
            if (visited.Add(initializer))
                initializer.CollectDependencies(this);
        }

        public void AddInitializer(AssemblyInitializer initializer) => initializers.Add(initializer);

        public void AddPath(string baseDirectory, string path) => paths.Add(Path.Combine(baseDirectory, path));
    }
}

namespace VL.Core.CompilerServices
{
    public sealed class NameAttribute : Attribute
    {
        public NameAttribute(string name)
        {
        }
    }

    public sealed class SmellAttribute : Attribute
    {
        public SmellAttribute(SymbolSmell smell)
        {
        }
    }

    public sealed class CategoryAttribute : Attribute
    {
        public CategoryAttribute(string category)
        {
        }
    }

    public sealed class ShowCategoryAttribute : Attribute
    {
        public ShowCategoryAttribute(bool show)
        {
        }
    }

    public sealed class CreateNewAttribute : Attribute
    {
    }

    public sealed class CreateDefaultAttribute : Attribute
    {
    }
}
