// Stands in for StructureMap 2.x's static container StructureMap.ObjectFactory, with only what its
// callers use: ObjectFactory.Initialize(x => x.AddRegistry<T>()) and ObjectFactory.GetInstance<T>().
using System;
using System.Collections.Generic;
using StructureMap.Configuration.DSL;

namespace StructureMap
{
    /// <summary>
    /// The process-wide container. Initialize replaces what was registered before.
    /// </summary>
    public static class ObjectFactory
    {
        private static readonly object syncRoot = new object();
        private static Dictionary<Type, Func<object>> _defaults = new Dictionary<Type, Func<object>>();

        public static void Initialize(Action<InitializationExpression> action)
        {
            InitializationExpression expression = new InitializationExpression();
            action(expression);
            lock (syncRoot)
            {
                _defaults = expression.Defaults;
            }
        }

        /// <summary>
        /// Builds a new instance of the default registered for T on every call.
        /// </summary>
        public static T GetInstance<T>()
        {
            Func<object> build;
            lock (syncRoot)
            {
                if (!_defaults.TryGetValue(typeof(T), out build))
                    throw new InvalidOperationException("No default instance is registered for " + typeof(T).FullName);
            }
            return (T)build();
        }
    }

    /// <summary>
    /// The argument of ObjectFactory.Initialize.
    /// </summary>
    public class InitializationExpression
    {
        internal readonly Dictionary<Type, Func<object>> Defaults = new Dictionary<Type, Func<object>>();

        public void AddRegistry<T>() where T : Registry, new()
        {
            foreach (KeyValuePair<Type, Func<object>> pair in new T().Defaults)
                Defaults[pair.Key] = pair.Value;
        }
    }
}
