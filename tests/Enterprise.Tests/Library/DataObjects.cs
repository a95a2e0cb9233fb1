/*
 * Builds sample objects by reflection and compares two objects member by member. Filled makes a
 * value for a type and recurses through arrays, lists and dictionaries, and through Fill into each
 * public settable member. Differences walks two objects the same way and reports each differing
 * leaf as a path. Both use the same members filter, so they see the same properties and fields. A
 * shared counter makes successive values differ, so two members rarely match by chance.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Enterprise.Tests.Library
{
    /// <summary>
    /// Fills a data object's settable members with distinct values, lists with one element, and
    /// lists the members in which two objects differ.
    /// </summary>
    public static class DataObjects
    {
        /// <summary>
        /// Shared by all calls and never reset, so the values produced depend on how many were made
        /// before.
        /// </summary>
        private static int next;

        public static object Filled(Type type, int depth = 0)
        {
            Type plain = Nullable.GetUnderlyingType(type) ?? type;
            // Cycles through 1 to 120: a counter of 5 gives 6, and a counter of 120 gives 120 %
            // 120 + 1 = 1 again.
            int n = ++next % 120 + 1;
            if (plain == typeof(string)) return "text" + n;
            if (plain == typeof(int)) return n;
            // Adds five billion so the value lies beyond int range; n = 3 gives 5000000003.
            if (plain == typeof(long)) return (long)n + 5000000000L;
            if (plain == typeof(short)) return (short)n;
            if (plain == typeof(byte)) return (byte)n;
            if (plain == typeof(decimal)) return n + 0.25m;
            if (plain == typeof(double)) return n + 0.5;
            if (plain == typeof(float)) return n + 0.5f;
            // true differs from the default false, so a flag that is lost shows up.
            if (plain == typeof(bool)) return true;
            if (plain == typeof(char)) return (char)('A' + n % 26);
            if (plain == typeof(DateTime)) return new DateTime(2026, 1, 1).AddDays(n);
            if (plain == typeof(TimeSpan)) return TimeSpan.FromMinutes(n);
            if (plain == typeof(Guid)) return Guid.NewGuid();
            if (plain.IsEnum)
            {
                Array values = Enum.GetValues(plain);
                // Takes the last declared value rather than the zero default.
                return values.GetValue(values.Length - 1);
            }
            if (plain.IsAbstract || plain.IsInterface)
                plain = plain.Assembly.GetTypes().FirstOrDefault(t => plain.IsAssignableFrom(t) && !t.IsAbstract && !t.IsInterface) ?? typeof(object);
            // Depth over 4 stops recursion through types that contain themselves; object and Type
            // get no value.
            if (depth > 4 || plain == typeof(object) || plain == typeof(Type))
                return null;
            if (plain.IsArray)
            {
                // Arrays get exactly one element, itself filled one level deeper.
                Array array = Array.CreateInstance(plain.GetElementType(), 1);
                array.SetValue(Filled(plain.GetElementType(), depth + 1), 0);
                return array;
            }
            // Types without a public parameterless constructor yield null, and Fill then leaves
            // that member as it was.
            if (plain.GetConstructor(Type.EmptyTypes) == null)
                return null;
            object o = Activator.CreateInstance(plain);
            if (o is IDictionary dictionary)
            {
                Type[] args = plain.GetGenericArguments();
                // The key and value types come from the generic arguments, and the dictionary gets
                // one entry with both filled.
                dictionary.Add(Filled(args[0], depth + 1), Filled(args[1], depth + 1));
            }
            else if (o is IList list)
            {
                object element = Filled(plain.GetGenericArguments()[0], depth + 1);
                // A null element, such as one past the depth limit, is not added, so the list
                // stays empty rather than holding null.
                if (element != null) list.Add(element);
            }
            else
            {
                // Any other object has its own members filled; Fill adds one to depth for each of
                // them.
                Fill(o, depth);
            }
            return o;
        }

        public static void Fill(object o, int depth = 0)
        {
            foreach (MemberInfo member in members(o.GetType()))
            {
                // A getter or setter that throws arrives as TargetInvocationException and is
                // skipped, so one failing member does not stop the rest.
                try
                {
                    // An enum left at a value with no name keeps it, so that value travels too.
                    if (typeOf(member).IsEnum && !Enum.IsDefined(typeOf(member), get(member, o))) continue;
                    object value = Filled(typeOf(member), depth + 1);
                    if (value != null) set(member, o, value);
                }
                catch (TargetInvocationException) { }
            }
        }

        /// <summary>
        /// Returns an empty list when the objects agree; each entry reads "path: expected became
        /// actual".
        /// </summary>
        public static List<string> Differences(object expected, object actual, string path = "")
        {
            var found = new List<string>();
            compare(expected, actual, path, found, 0);
            return found;
        }

        private static void compare(object expected, object actual, string path, List<string> found, int depth)
        {
            // Nulls, strings and value types are compared as leaves with Equals. Null, an empty
            // string and an empty collection all count as the same, so null against "" is not
            // reported.
            if (expected == null || actual == null || expected is string || expected.GetType().IsValueType)
            {
                if (!Equals(expected, actual) && !(isEmpty(expected) && isEmpty(actual)))
                    found.Add(path + ": " + expected + " became " + actual);
                return;
            }
            // Below depth 6 nothing more is compared or reported, which ends cycles in object
            // graphs.
            if (depth > 6) return;
            if (expected is IDictionary || expected is IEnumerable)
            {
                // Sequences are compared by position. Different lengths give one entry such as
                // ".Items: 2 items became 1", and then no elements are compared.
                object[] a = ((IEnumerable)expected).Cast<object>().ToArray(), b = ((IEnumerable)actual).Cast<object>().ToArray();
                if (a.Length != b.Length)
                    found.Add(path + ": " + a.Length + " items became " + b.Length);
                else
                    for (int i = 0; i < a.Length; i++) compare(a[i], b[i], path + "[" + i + "]", found, depth + 1);
                return;
            }
            foreach (MemberInfo member in members(expected.GetType()))
            {
                object a, b;
                // A member whose getter throws on either object is skipped.
                try { a = get(member, expected); b = get(member, actual); }
                catch (TargetInvocationException) { continue; }
                // Paths grow by ".Name" for members and "[i]" for elements, giving entries like
                // ".Lines[0].Qty".
                compare(a, b, path + "." + member.Name, found, depth + 1);
            }
        }

        private static bool isEmpty(object value)
        {
            return value == null || (value is string s && s.Length == 0) || (value is ICollection c && c.Count == 0);
        }

        private static IEnumerable<MemberInfo> members(Type type)
        {
            const BindingFlags flags = BindingFlags.Public | BindingFlags.Instance;
            // Properties without a public setter, indexers and readonly fields are neither filled
            // nor compared.
            return type.GetProperties(flags).Where(p => p.CanRead && p.CanWrite && p.GetIndexParameters().Length == 0 && p.GetSetMethod() != null).Cast<MemberInfo>()
                .Concat(type.GetFields(flags).Where(f => !f.IsInitOnly));
        }

        private static Type typeOf(MemberInfo member) => member is PropertyInfo p ? p.PropertyType : ((FieldInfo)member).FieldType;
        private static object get(MemberInfo member, object o) => member is PropertyInfo p ? p.GetValue(o) : ((FieldInfo)member).GetValue(o);
        private static void set(MemberInfo member, object o, object value)
        {
            if (member is PropertyInfo p) p.SetValue(o, value); else ((FieldInfo)member).SetValue(o, value);
        }
    }
}
