namespace MITARIX.Framework.Configuration
{
    /// <summary>
    /// Define read configuration file
    /// </summary>
    public interface IRead
    {
        /// <summary>
        /// Read configuration file, default file name is root directory file name.
        /// </summary>
        /// <typeparam name="T">configuration object type</typeparam>
        /// <param name="fileType">file type</param>
        /// <returns>configuration object</returns>
        T Read<T>(FileType fileType);

        /// <summary>
        /// Read configuration file
        /// </summary>
        /// <typeparam name="T">configuration object type</typeparam>
        /// <param name="fileName">file name</param>
        /// <param name="fileType">file type</param>
        /// <returns>configuration object</returns>
        T Read<T>(string fileName, FileType fileType);
    }
}
