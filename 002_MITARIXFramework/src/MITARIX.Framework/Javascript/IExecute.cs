namespace MITARIX.Framework.Javascript
{
    using System.Collections.Generic;

    /// <summary>
    /// Define the executor
    /// </summary>
    public interface IExecute
    {
        /// <summary>
        /// Excute js code, not returns result
        /// </summary>
        /// <param name="jsCode">js code</param>
        void ExecuteNonResult(string jsCode);

        /// <summary>
        /// Execute js code
        /// </summary>
        /// <param name="jsCode">js code</param>
        /// <param name="resultKeys">Collection of result key </param>
        /// <returns>Result set collection</returns>
        ResultInfo Execute(string jsCode, IList<string> resultKeys);

        /// <summary>
        /// Execute js code
        /// </summary>
        /// <param name="jsCode">js code</param>
        /// <param name="resultKey">result key</param>
        /// <returns>Result set collection</returns>
        ResultInfo Execute(string jsCode, string resultKey = "result");
    }
}
