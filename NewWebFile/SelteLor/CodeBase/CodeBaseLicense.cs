namespace SelteLor.CodeBase
{
    /// <summary>
    /// Defines the different types of licenses for tools.
    /// </summary>
    public enum CodeBaseLicense
    {
        /// <summary>
        /// Code is in the public domain.
        /// </summary>
        PublicDomain,

        /// <summary>
        /// Code is experimental.
        /// </summary>
        Experimental,

        /// <summary>
        /// Code is restricted to customers only.
        /// </summary>
        CustomersOnly,

        /// <summary>
        /// Code is private.
        /// </summary>
        Private,

        /// <summary>
        /// Code is sensitive and should not be used by customers.
        /// </summary>
        Sensitive
    }
}
