/*
 * Compiler-recognized attributes declared in the framework namespace so the C# compiler can find
 * them by full name. Each holds its constructor argument in a read-only field.
 */
namespace System.Runtime.CompilerServices
{
    [AttributeUsage(AttributeTargets.All, AllowMultiple = true, Inherited = false)]
    internal sealed class CompilerFeatureRequiredAttribute : Attribute
    {
        /// <summary>
        /// Feature names that can be passed as featureName; RefStructs and RequiredMembers are the
        /// two defined here.
        /// </summary>
        public const string RefStructs = "RefStructs";

        public const string RequiredMembers = "RequiredMembers";

        /// <summary>
        /// Set by the constructor from the feature's name.
        /// </summary>
        private readonly string _featureName;

        public CompilerFeatureRequiredAttribute(string featureName)
        {
            _featureName = featureName;
        }

        public string FeatureName
        {
            get { return _featureName; }
        }

        /// <summary>
        /// The only settable member; when true, a compiler that does not know the feature may still
        /// use the marked item.
        /// </summary>
        public bool IsOptional { get; set; }
    }

    [AttributeUsage(AttributeTargets.Parameter, AllowMultiple = false, Inherited = false)]
    internal sealed class CallerArgumentExpressionAttribute : Attribute
    {
        /// <summary>
        /// The parameter whose argument's text the compiler passes.
        /// </summary>
        private readonly string _parameterName;

        /// <summary>
        /// parameterName names another parameter of the same method, and the compiler passes that
        /// argument's source text as this parameter's value.
        /// </summary>
        public CallerArgumentExpressionAttribute(string parameterName)
        {
            _parameterName = parameterName;
        }

        public string ParameterName
        {
            get { return _parameterName; }
        }
    }
}
