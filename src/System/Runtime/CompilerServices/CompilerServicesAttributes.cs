namespace System.Runtime.CompilerServices
{
    [AttributeUsage(AttributeTargets.All, AllowMultiple = true, Inherited = false)]
    internal sealed class CompilerFeatureRequiredAttribute : Attribute
    {
        /// <summary>
        /// Feature names used as FeatureName values.
        /// </summary>
        public const string RefStructs = "RefStructs";

        public const string RequiredMembers = "RequiredMembers";

        /// <summary>
        /// No constructor assigns this, so FeatureName is always null.
        /// </summary>
        private readonly string _featureName;

        public string FeatureName
        {
            get { return _featureName; }
        }

        public bool IsOptional { get; set; }
    }

    /// <summary>
    /// Only one per parameter, matching AllowMultiple = false.
    /// </summary>
    [AttributeUsage(AttributeTargets.Parameter, AllowMultiple = false, Inherited = false)]
    internal sealed class CallerArgumentExpressionAttribute : Attribute
    {
        /// <summary>
        /// Never assigned, so ParameterName returns null.
        /// </summary>
        private readonly string _parameterName;

        public string ParameterName
        {
            get { return _parameterName; }
        }
    }
}
