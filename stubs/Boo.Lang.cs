// Stand-in for Boo's runtime library (Boo.Lang), which compiled UnityScript code calls and which no
// registry serves. Only the members that src/ calls, written from those calls.
namespace Boo.Lang {
    /// <summary>
    /// The hash literal type of UnityScript: a plain Hashtable.
    /// </summary>
    public class Hash : System.Collections.Hashtable {
    }
    /// <summary>
    /// Marks a member whose result is used through late binding. It changes nothing here.
    /// </summary>
    public class DuckTypedAttribute : System.Attribute {
    }
}
namespace Boo.Lang.Runtime {
    /// <summary>
    /// The operators that compiled UnityScript calls in place of C#'s own.
    /// </summary>
    public static class RuntimeServices {
        /// <summary>
        /// Loose equality: two nulls are equal, numbers are compared by value whatever their types
        /// (1 equals 1.0), and anything else by Equals.
        /// </summary>
        public static bool EqualityOperator(object lhs, object rhs) {
            if (lhs == null || rhs == null) {
                return lhs == rhs;
            }
            if (IsNumber(lhs) && IsNumber(rhs)) {
                return System.Convert.ToDouble(lhs) == System.Convert.ToDouble(rhs);
            }
            return lhs.Equals(rhs);
        }
        private static bool IsNumber(object value) {
            switch (System.Type.GetTypeCode(value.GetType())) {
                case System.TypeCode.SByte: case System.TypeCode.Byte: case System.TypeCode.Int16:
                case System.TypeCode.UInt16: case System.TypeCode.Int32: case System.TypeCode.UInt32:
                case System.TypeCode.Int64: case System.TypeCode.UInt64: case System.TypeCode.Single:
                case System.TypeCode.Double: case System.TypeCode.Decimal:
                    return true;
                default:
                    return false;
            }
        }
    }
}
