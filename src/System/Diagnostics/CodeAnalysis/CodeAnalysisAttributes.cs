/*
 * Nullable-analysis attributes declared in the framework namespace, where the C# compiler looks
 * them up by full name. Each one only stores its constructor arguments and exposes them read-only.
 * Being internal, they are visible only within this assembly.
 */
namespace System.Diagnostics.CodeAnalysis
{
    /// <summary>
    /// AllowMultiple lets one method or property carry several of these.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method | AttributeTargets.Property, Inherited = false, AllowMultiple = true)]
    internal sealed class MemberNotNullAttribute : Attribute
    {
        /// <summary>
        /// The members that are not null when the method returns.
        /// </summary>
        private readonly string[] _members;

        public MemberNotNullAttribute(string member)
        {
            // Wraps the single name so Members has the same array shape as with the params
            // constructor.
            _members = new[] { member };
        }

        public MemberNotNullAttribute(params string[] members)
        {
            // Keeps the caller's array reference as passed, and a call with no names yields an
            // empty array.
            _members = members;
        }

        public string[] Members
        {
            get { return _members; }
        }
    }

    [AttributeUsage(AttributeTargets.Method | AttributeTargets.Property, Inherited = false, AllowMultiple = true)]
    internal sealed class MemberNotNullWhenAttribute : Attribute
    {
        /// <summary>
        /// The members are not null when the method returns ReturnValue.
        /// </summary>
        private readonly bool _returnValue;

        private readonly string[] _members;

        /// <summary>
        /// With returnValue true, the named members count as non-null only on paths where the
        /// method returned true.
        /// </summary>
        public MemberNotNullWhenAttribute(bool returnValue, string member)
        {
            _returnValue = returnValue;
            _members = new[] { member };
        }

        public MemberNotNullWhenAttribute(bool returnValue, params string[] members)
        {
            _returnValue = returnValue;
            _members = members;
        }

        public bool ReturnValue
        {
            get { return _returnValue; }
        }

        public string[] Members
        {
            get { return _members; }
        }
    }
}
