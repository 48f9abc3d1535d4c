namespace MITARIX.Framework.Plugins
{
    /// <summary>
    /// Define plugin installer
    /// </summary>
    public interface IPlugin
    {
        /// <summary>
        /// Install plugin
        /// </summary>
        /// <returns>true is success, false is failure</returns>
        bool Install();

        /// <summary>
        /// Uninstall plugin
        /// </summary>
        /// <returns>true is success, false is failure</returns>
        bool Uninstall();
    }
}
