using System;
using System.Reflection;

namespace Telbebex.CommonLibrary.Helpers
{
    /// <summary>
    /// Reflection lookups shared by the catalogue structs
    /// </summary>
    public static class ReflectionHelper
    {
        /// <summary>
        /// Gets the public static properties of a type
        /// </summary>
        /// <param name="type">The type to read</param>
        /// <returns>The properties in the order reflection gives them</returns>
        public static PropertyInfo[] GetPublicStaticProperties(Type type) => type.GetProperties(BindingFlags.Public | BindingFlags.Static);
    }
}
