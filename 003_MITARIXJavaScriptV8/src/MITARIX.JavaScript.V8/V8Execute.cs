/*
 * Runs JavaScript in a single V8 engine created with the object, so globals set by one call stay
 * visible to later calls. Execute runs the code, then copies the named global variables into a
 * ResultInfo.
 */
using Microsoft.ClearScript.V8;
using MITARIX.Framework.Javascript;
using System;
using System.Collections.Generic;

namespace MITARIX.JavaScript.V8
{
	public class V8Execute : IExecute, IDisposable
	{
		protected V8ScriptEngine scriptEngine;

		public V8Execute()
		{
			this.scriptEngine = new V8ScriptEngine();
		}

		public void ExecuteNonResult(string jsCode)
		{
			this.scriptEngine.Execute(jsCode);
		}

		public ResultInfo Execute(string jsCode, IList<string> resultKeys)
		{
			ExecuteNonResult(jsCode);
			var result=new ResultInfo();
			foreach (var res in resultKeys)
			{
				// Each key is read from the engine's global script object after the code has run.
				result.Content.Add(res, this.scriptEngine.Script[res]);
			}
			return result;
		}

		/// <summary>
		/// With the default key, the script must assign its value to a global named result.
		/// </summary>
		public ResultInfo Execute(string jsCode, string resultKey = "result")
		{
			return Execute(jsCode, new List<string>() { resultKey });
		}
		#region Disposed

		public virtual void Dispose()
		{
			this.scriptEngine.Dispose();
		}

		~V8Execute()
		{
			this.scriptEngine.Dispose();
		}

		#endregion
	}
}
