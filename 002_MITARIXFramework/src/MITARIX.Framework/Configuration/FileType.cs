namespace MITARIX.Framework.Configuration
{
    /// <summary>
    /// Configuration file type definision.
    /// </summary>
    public enum FileType
    {
        /// <summary>
        /// JSON Type
        /// </summary>
        JSON = 1,

        /// <summary>
        /// XML Type
        /// </summary>
        XML = 2
    }
}
