/*
 * Maps each concrete Designable type to the one state scroller behaviour that advances it.
 * Behaviours are added one at a time through Register<T>, or in bulk by reflecting over an
 * assembly. Callers should check HasEntryFor before calling Apply, because Apply does a plain
 * dictionary lookup.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Valdator.Ixdevik.Model;
using Valdator.Ixdevik.RenderBehaviours.StateScrollers;

namespace Valdator.Ixdevik.RenderBehaviours {
    public class StateScrollerRegistry {
        private static StateScrollerRegistry instance;
        /// <summary>
        /// Keyed by exact runtime type, so a subclass of a registered type has no entry of its own.
        /// </summary>
        private readonly Dictionary<Type, IDesignableStateScrollerBehaviour> _entries = new Dictionary<Type, IDesignableStateScrollerBehaviour>();

        private StateScrollerRegistry() {
        }

        public static StateScrollerRegistry Instance {
            get {
                if (instance == null) {
                    instance = new StateScrollerRegistry();
                }
                return instance;
            }
        }
        
        /// <summary>
        /// Returns a fresh, empty registry on every read, so tests share no entries with Instance
        /// or with each other.
        /// </summary>
        public static StateScrollerRegistry InstanceForTesting {
            get {
                return new StateScrollerRegistry();
            }
        }

        /// <summary>
        /// Each concrete class that implements the behaviour interface is registered by calling
        /// Register&lt;T&gt; through reflection, so the new() constraint means each one needs a
        /// public parameterless constructor. The count also includes types whose target type was
        /// already registered and so were skipped.
        /// </summary>
        public int RegisterAssembly(Assembly assembly) {
            IEnumerable<Type> behaviours = assembly.GetTypes().Where(a => typeof(IDesignableStateScrollerBehaviour).IsAssignableFrom(a) && a.IsClass && !a.IsAbstract);
            int count = 0;

            foreach (var t in behaviours) {
                GetType().GetMethod(nameof(Register)).MakeGenericMethod(t).Invoke(this, null);
                count++;
            }

            return count;
        }
        
        public void Register<T>() where T : IDesignableStateScrollerBehaviour, new() {
            T behaviour = new T();
            RegisterType(behaviour.ForType, behaviour);
        }

        public bool HasEntryFor(Designable designable) {
            return _entries.Keys.Contains(designable.GetType());
        }

        public void Apply(Designable designable) {
            // Throws KeyNotFoundException when no behaviour is registered for the exact type.
            IDesignableStateScrollerBehaviour behaviour = _entries[designable.GetType()];
            behaviour.Apply(designable);
        }

        private void RegisterType(Type type, IDesignableStateScrollerBehaviour behaviour) {
            if (type == null) {
                throw new ArgumentNullException(nameof(type));
            }

            if (behaviour == null) {
                throw new ArgumentNullException(nameof(behaviour));
            }

            // The first registration wins, and a later behaviour for the same type is dropped
            // without error.
            if (_entries.ContainsKey(type)) {
                return;
            }

            _entries.Add(type, behaviour);
        }
    }
}
