namespace MITARIX.Framework.Javascript
{
    using System.Collections.Generic;

    /// <summary>
    /// Save the result of the js engine.
    /// </summary>
    public class ResultInfo
    {
        /// <summary>
        /// Gets or sets the content of js.
        /// </summary>
        public IDictionary<string, object> Content { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="ResultInfo"/> class.
        /// </summary>
        public ResultInfo()
        {
            // Content starts as an empty dictionary so results can be added without a null check;
            // the public setter can still replace it.
            Content = new Dictionary<string, object>();
        }
    }
}
