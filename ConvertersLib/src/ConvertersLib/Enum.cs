/*
 * Enum helpers that map enum values to display text and back. A value's text comes from a resource
 * string keyed by the member name, then from its DescriptionAttribute, then from the name itself.
 * Parse compares the input with that text for each value from GetValues and falls back to
 * System.Enum.Parse when nothing matches. Because this class is itself named Enum, every use of
 * the framework type is written as System.Enum.
 */
using System;
using System.Text;
using System.Resources;
using System.Reflection;
using System.ComponentModel;
using OpenNETCF;

namespace ConvertersLib
{
    /// <summary>
    /// Otoczka na funkcje uzytkowe typu enum.
    /// </summary>
    public sealed class Enum
    {
        /// <summary>
        /// Zwraca opis enuma, lub bezposrednio statyczna wartosc
        /// enuma
        /// </summary>
        public static string GetDescription(System.Enum value)
        {
            // The field is looked up by the name from ToString; a combined flags value such as "A,
            // B" has no such field, so its name text is returned.
            FieldInfo field = value.GetType()
                                   .GetField(value.ToString());
            if (field != null)
            {
                DescriptionAttribute[] attributes =
                    (DescriptionAttribute[])field.GetCustomAttributes(
                        typeof(DescriptionAttribute), false);
                if (attributes.Length > 0)
                {
                    return attributes[0].Description;
                }
                else
                {
                    return value.ToString();
                }
            }
            else
            {
                return value.ToString();
            }
        }

        /// <summary>
        /// Zwraca opis enuma, lub bezposrednio statyczna wartosc
        /// enuma
        /// </summary>
        public static string GetDescription(System.Enum value, ResourceManager resource)
        {
            // A missing key gives null from GetString, and that is treated like an empty string:
            // both fall back to the attribute or the name.
            string val = resource.GetString(value.ToString());

            if (!string.IsNullOrEmpty(val))
            {
                return val;
            }
            else
            {
                return GetDescription(value);
            }
        }

        /// <summary>
        /// Dokonuje konwersji tekstu na wartosc enumeratora
        /// </summary>
        public static object Parse(Type enumType, string value)
        {
            return Parse(enumType, value, false);
        }

        /// <summary>
        /// Dokonuje konwersji tekstu na wartosc enumeratora
        /// </summary>
        public static object Parse(Type enumType, string value, ResourceManager resource)
        {
            return Parse(enumType, value, false, resource);
        }

        /// <summary>
        /// Dokonuje konwersji tekstu na wartosc enumeratora
        /// </summary>
        public static object Parse(Type enumType, string value, bool ignoreCase)
        {
            // Both sides are lowered only when ignoreCase is set, so matching is otherwise exact.
            // The first value in GetValues order whose text matches wins, so a duplicate
            // description resolves to the earliest member.
            if (ignoreCase) value = value.ToLower();

            foreach (System.Enum enumValue in GetValues(enumType))
            {
                string description = GetDescription(enumValue);
                if (ignoreCase) description = description.ToLower();

                // jesli jest, to zwracamy
                if (description == value)
                {
                    return enumValue;
                }
            }
            // domyslnie
            return System.Enum.Parse(enumType, value, ignoreCase);
        }

        /// <summary>
        /// Dokonuje konwersji tekstu na wartosc enumeratora
        /// </summary>
        public static object Parse(Type enumType, string value, bool ignoreCase, ResourceManager resource)
        {
            // Same search as the overload without resources, except that resource strings take
            // priority when building each value's text.
            if (ignoreCase) value = value.ToLower();

            foreach (System.Enum enumValue in GetValues(enumType))
            {
                string description = GetDescription(enumValue, resource);
                if (ignoreCase) description = description.ToLower();

                // jesli jest, to zwracamy
                if (description == value)
                {
                    return enumValue;
                }
            }
            // domyslnie
            return System.Enum.Parse(enumType, value, ignoreCase);
        }

        public static string[] GetNames(Type type, ResourceManager resources)
        {
            // opis enuma
            Array values = GetValues(type);
            // The results follow GetValues order, so index i names the value at position i.
            string[] ret = new string[values.Length];

            for (int i = 0; i < values.Length; i++)
            {
                System.Enum value = (System.Enum)values.GetValue(i);
                ret[i] = GetDescription(value, resources);
            }

            return ret;
        }

        public static string GetFlagsNames(Type type, System.Enum value, ResourceManager resources)
        {
            // Each set flag adds a line "- text" ending in a newline. A zero-valued member is
            // never listed, because IsFlagSet with a zero mask is false.
            StringBuilder ret = new StringBuilder();

            foreach (System.Enum enumValue in GetValues(type))
            {
                if (IsFlagSet(value, enumValue))
                {
                    ret.AppendLine("- "+GetDescription(enumValue, resources));
                }
            }

            return ret.ToString();
        }

        public static Array GetValues(Type enumType)
        {
            // Every lookup and parse in this class enumerates values through this single call.
            return Enum2.GetValues(enumType);
        }

        /// <summary>
        /// Zwraca wartosc true, jezeli bit maski sie znajduje w Value.
        /// </summary>
        public static bool IsFlagSet(System.Enum value, System.Enum mask)
        {
            // Both values must fit in an int. The test passes on any shared bit, not all of them:
            // for v=5, mask 4 or mask 6 gives true, and mask 2 gives false.
            int v = Convert.ToInt32(value);
            int m = Convert.ToInt32(mask);

            return ((v & m) != 0);
        }
    }
}
