// Stands in for StructureMap 2.x's StructureMap.Configuration.DSL.Registry, with only the chain its
// callers use: ForRequestedType<T>().TheDefault.Is.OfConcreteType<C>().SetProperty(...).
using System;
using System.Collections.Generic;

namespace StructureMap.Configuration.DSL
{
    /// <summary>
    /// A set of defaults, one concrete type per requested type, added to the container by
    /// AddRegistry.
    /// </summary>
    public class Registry
    {
        internal readonly Dictionary<Type, Func<object>> Defaults = new Dictionary<Type, Func<object>>();

        public PluginFamilyExpression<T> ForRequestedType<T>()
        {
            return new PluginFamilyExpression<T>(this);
        }
    }

    /// <summary>
    /// ForRequestedType&lt;T&gt;().TheDefault.Is
    /// </summary>
    public class PluginFamilyExpression<T>
    {
        private readonly Registry _registry;

        internal PluginFamilyExpression(Registry registry)
        {
            _registry = registry;
        }

        public PluginFamilyExpression<T> TheDefault
        {
            get { return this; }
        }

        public PluginFamilyExpression<T> Is
        {
            get { return this; }
        }

        public ConfiguredInstance<TConcrete> OfConcreteType<TConcrete>() where TConcrete : T, new()
        {
            ConfiguredInstance<TConcrete> instance = new ConfiguredInstance<TConcrete>();
            _registry.Defaults[typeof(T)] = () => instance.Build();
            return instance;
        }
    }

    /// <summary>
    /// A concrete type built with its parameterless constructor, then given the set properties.
    /// </summary>
    public class ConfiguredInstance<TConcrete> where TConcrete : new()
    {
        private readonly List<Action<TConcrete>> _setters = new List<Action<TConcrete>>();

        public ConfiguredInstance<TConcrete> SetProperty(Action<TConcrete> setter)
        {
            _setters.Add(setter);
            return this;
        }

        internal TConcrete Build()
        {
            TConcrete target = new TConcrete();
            foreach (Action<TConcrete> setter in _setters)
                setter(target);
            return target;
        }
    }
}
