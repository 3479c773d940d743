using System;
using System.Collections.Generic;

namespace CyveZo.Abstractions
{
    /// <summary>
    /// The type registry. Each type is mapped to a factory: a New factory runs on every resolve,
    /// a Singleton factory runs on the first resolve and its instance is kept. A later
    /// registration of the same type replaces the earlier one.
    /// </summary>
    public static class TypeMap
    {
        private static readonly object _lock = new object();

        private static readonly Dictionary<(Type, Type), Func<object?, object?>> _factories = new Dictionary<(Type, Type), Func<object?, object?>>();

        /// <summary>
        /// The key for a factory without an argument.
        /// </summary>
        private sealed class NoArgument
        {
        }

        public static class Register
        {
            /// <summary>
            /// Each resolve of TResult calls creator again and gets a new instance.
            /// </summary>
            public static void New<TResult>(Func<TResult> creator)
            {
                Set(typeof(NoArgument), typeof(TResult), (object? arg) => creator());
            }

            /// <summary>
            /// Each resolve of TResult with an argument of TArg calls creator with that argument.
            /// </summary>
            public static void New<TArg, TResult>(Func<TArg, TResult> creator)
            {
                Set(typeof(TArg), typeof(TResult), (object? arg) => creator((TArg)arg!));
            }

            /// <summary>
            /// The first resolve of TResult calls creator, every later resolve returns that same
            /// instance.
            /// </summary>
            public static void Singleton<TResult>(Func<TResult> creator)
            {
                object sync = new object();
                bool created = false;
                TResult instance = default!;
                Set(typeof(NoArgument), typeof(TResult), (object? arg) =>
                {
                    lock (sync)
                    {
                        if (!created)
                        {
                            instance = creator();
                            created = true;
                        }
                        return instance;
                    }
                });
            }
        }

        private static void Set(Type argumentType, Type resultType, Func<object?, object?> factory)
        {
            lock (_lock)
            {
                _factories[(argumentType, resultType)] = factory;
            }
        }

        internal static TResult Resolve<TResult>()
        {
            return Resolve<TResult>(typeof(NoArgument), null);
        }

        internal static TResult Resolve<TArg, TResult>(TArg argument)
        {
            return Resolve<TResult>(typeof(TArg), argument);
        }

        private static TResult Resolve<TResult>(Type argumentType, object? argument)
        {
            Func<object?, object?>? factory;
            lock (_lock)
            {
                _factories.TryGetValue((argumentType, typeof(TResult)), out factory);
            }
            if (factory == null)
            {
                string with = argumentType == typeof(NoArgument) ? string.Empty : " with an argument of " + argumentType.FullName;
                throw new ArgumentException("No factory is registered for " + typeof(TResult).FullName + with + ".");
            }
            return (TResult)factory(argument)!;
        }
    }
}
