/*
 * Runs JavaScript files, given as paths relative to a prefix directory, in the inherited engine
 * when Install is called, so that later Execute calls can use what those files define. Uninstall
 * disposes the engine.
 */
using MITARIX.Framework.Plugins;
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace MITARIX.JavaScript.V8
{
	public class V8ExecuteForThirdPart : V8Execute, IPlugin
	{
		IList<string> thirdFilePaths;
		public V8ExecuteForThirdPart(string[] thirdPart) : this(AppDomain.CurrentDomain.SetupInformation.ApplicationBase, thirdPart)
		{

		}
		public V8ExecuteForThirdPart(string prefix, string[] thirdPart)
		{
			thirdFilePaths = new List<string>();
			foreach (var f in thirdPart)
			{
				// Path.Combine ignores the prefix for a rooted entry: "C:\lib\a.js" stays as
				// given.
				thirdFilePaths.Add(Path.Combine(prefix, f));
			}
		}

		public bool Uninstall()
		{
			Dispose();
			return true;
		}
		public bool Install()
		{
			foreach (var file in thirdFilePaths)
			{
				var js = ReadFile(file);
				// Files that are empty or whitespace-only are skipped instead of executed.
				if (string.IsNullOrWhiteSpace(js))
					continue;
				base.ExecuteNonResult(js);
			}
			return true;
		}

		private string ReadFile(string fileFullPath)
		{
			return File.ReadAllText(fileFullPath, Encoding.UTF8);
		}
	}
}
