using System;

namespace Common
{
    /// <summary>
    /// Flag tests on enums of any underlying type, byte-based ones included.
    /// </summary>
    public static class EnumerationExtensions
    {
        /// <summary>
        /// True when every bit of value is set in type.
        /// </summary>
        public static bool Has<T>(this Enum type, T value)
        {
            long bits = Convert.ToInt64(value);
            return (Convert.ToInt64(type) & bits) == bits;
        }

        public static bool Is<T>(this Enum type, T value)
        {
            return Convert.ToInt64(type) == Convert.ToInt64(value);
        }

        /// <summary>
        /// type with the bits of value cleared.
        /// </summary>
        public static T Remove<T>(this Enum type, T value)
        {
            return (T)Enum.ToObject(typeof(T), Convert.ToInt64(type) & ~Convert.ToInt64(value));
        }
    }
}
