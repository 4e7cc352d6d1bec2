/*
 * Plugin sequences are filtered and optionally cast to a caller-chosen type here, and the Only
 * predicates split plugins into generic and specific ones, e.g. plugins.TakeAs<T>(Only.Specific).
 * All results are lazy LINQ sequences, so neither the predicate nor any cast runs until the
 * sequence is enumerated.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using PluginManager;
using InterfacesLib;

namespace Raport2_Application
{
    static class PluginExtensions
    {
        /// <summary>
        /// Wraps the Predicate in a lambda because Where expects a Func, not a Predicate.
        /// </summary>
        public static IEnumerable<IDevicePlugin> Take(this IEnumerable<IDevicePlugin> plugins, Predicate<IDevicePlugin> predicate)
        {
            return plugins.Where(p => predicate(p));
        }

        public static IEnumerable<IPlugin> Take(this IEnumerable<IPlugin> plugins, Predicate<IPlugin> predicate)
        {
            return plugins.Where(p => predicate(p));
        }

        /// <summary>
        /// The detour through object makes the cast a runtime check on the plugin's actual type; a
        /// plugin not assignable to T throws InvalidCastException only when that element is
        /// enumerated.
        /// </summary>
        public static IEnumerable<T> TakeAs<T>(this IEnumerable<IDevicePlugin> plugins, Predicate<IDevicePlugin> predicate)
        {
            return plugins.Where(p => predicate(p))
                          .Select(p => (T) (object) p);
        }

        public static IEnumerable<T> TakeAs<T>(this IEnumerable<IPlugin> plugins, Predicate<IPlugin> predicate)
        {
            return plugins.Where(p => predicate(p))
                          .Select(p => (T)(object)p);
        }

        public static IEnumerable<T> TakeAs<T>(this IEnumerable<IDevicePlugin> plugins)
        {
            return plugins.Select(p => (T)(object)p);
        }

        public static IEnumerable<T> TakeAs<T>(this IEnumerable<IPlugin> plugins)
        {
            return plugins.Select(p => (T)(object)p);
        }
    }

    static class Only
    {
        /// <summary>
        /// A plugin counts as generic when Plugin.HasAttribute finds "Generic" on its runtime type,
        /// not its declared interface.
        /// </summary>
        public static bool Generic(IDevicePlugin plugin)
        {
            return Plugin.HasAttribute(plugin.GetType(), "Generic", true);
        }

        public static bool Specific(IDevicePlugin plugin)
        {
            // Defined as the exact negation of Generic, so every plugin lands in exactly one of
            // the two groups.
            return !Generic(plugin);
        }

        public static bool Generic(IPlugin plugin)
        {
            return Plugin.HasAttribute(plugin.GetType(), "Generic", true);
        }

        public static bool Specific(IPlugin plugin)
        {
            return !Generic(plugin);
        }
    }
}
