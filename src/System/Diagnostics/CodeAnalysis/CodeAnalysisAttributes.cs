namespace System.Diagnostics.CodeAnalysis
{
    /// <summary>
    /// Declared in the framework namespace so the compiler finds this attribute by name when the
    /// runtime lacks it.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method | AttributeTargets.Property, Inherited = false, AllowMultiple = true)]
    internal sealed class MemberNotNullAttribute : Attribute
    {
        /// <summary>
        /// Never assigned here, so Members always returns null.
        /// </summary>
        private readonly string[] _members;

        public string[] Members
        {
            get { return _members; }
        }
    }

    [AttributeUsage(AttributeTargets.Method | AttributeTargets.Property, Inherited = false, AllowMultiple = true)]
    internal sealed class MemberNotNullWhenAttribute : Attribute
    {
        /// <summary>
        /// Neither field is assigned, so ReturnValue is always false and Members null.
        /// </summary>
        private readonly bool _returnValue;

        private readonly string[] _members;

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
