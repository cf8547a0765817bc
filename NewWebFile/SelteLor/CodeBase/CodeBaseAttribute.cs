using System;

namespace SelteLor.CodeBase
{
    /// <summary>
    /// Defines the metadata about a tool in the code base.
    /// </summary>
    [AttributeUsageAttribute(AttributeTargets.All, Inherited = true, AllowMultiple = false)]
    public sealed class CodeBaseAttribute : Attribute
    {
        #region Fields

        Guid identifier;
        string title;

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="CodeBaseAttribute"/> class.
        /// </summary>
        /// <param name="identifier">The unique ID for the tool.</param>
        /// <param name="title">A short title for display purposes.</param>
        public CodeBaseAttribute(Guid identifier, string title)
        {
            this.identifier = identifier;
            this.title = title;

            // Named arguments in an attribute declaration are assigned after the constructor runs,
            // so they override these defaults. License is set explicitly because the enum's zero
            // value would be PublicDomain.
            License = CodeBaseLicense.CustomersOnly;
            CurrentVersion = "1.0.0.0";
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CodeBaseAttribute"/> class.
        /// </summary>
        /// <param name="identifier">The unique ID for the tool in Guid string form.</param>
        /// <param name="title">A short title for display purposes.</param>
        public CodeBaseAttribute(string identifier, string title)
        {
            // Guid.Parse throws when the string is null or not a valid Guid. For an applied
            // attribute, that exception appears only when the attribute is read through
            // reflection, not at compile time. This overload exists because a Guid cannot be
            // written as an attribute argument, so declarations must pass the Guid as a string.
            this.identifier = Guid.Parse(identifier);
            this.title = title;

            License = CodeBaseLicense.CustomersOnly;
            CurrentVersion = "1.0.0.0";
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets the identifier.
        /// </summary>
        public Guid Identifier
        {
            get { return identifier; }
        }

        /// <summary>
        /// Gets the title.
        /// </summary>
        public string Title
        {
            get { return title; }
        }

        /// <summary>
        /// Gets or sets the type of license.
        /// </summary>
        /// <returns>Returns the license type.</returns>
        public CodeBaseLicense License { get; set; }

        /// <summary>
        /// Gets or sets the current version.
        /// </summary>
        /// <returns>Returns a string containing the version.</returns>
        public string CurrentVersion { get; set; }

        /// <summary>
        /// Gets or sets the value that indicates whether the tool is FxCop-compliant.
        /// </summary>
        /// <returns><see langword="true"/> if it is compliant; otherwise, <see langword="false"/>. Default is <see langword="false"/>.</returns>
        public bool IsFxCopCompliant { get; set; }

        /// <summary>
        /// Gets or sets the value that indicates whether the tool is StyleCop-compliant.
        /// </summary>
        /// <returns><see langword="true"/> if it is compliant; otherwise, <see langword="false"/>. Default is <see langword="false"/>.</returns>
        public bool IsStyleCopCompliant { get; set; }

        #endregion
    }
}
