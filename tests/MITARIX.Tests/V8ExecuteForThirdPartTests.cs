/*
 * Runs the third-party script plugin over files in a temporary folder: a whitespace-only file
 * doesn't stop a later file loading, a missing file throws, and uninstall disposes the engine.
 */
using System;
using System.IO;
using MITARIX.JavaScript.V8;
using Xunit;

namespace MITARIX.Tests
{
	public class V8ExecuteForThirdPartTests
	{
		/// <summary>
		/// xUnit builds a new instance per test, so each test gets its own temporary folder.
		/// </summary>
		private readonly string folder = Directory.CreateTempSubdirectory().FullName;

		[Fact]
		public void InstallSkipsAnEmptyFileAndLoadsTheNext()
		{
			File.WriteAllText(Path.Combine(this.folder, "empty.js"), " \n");
			File.WriteAllText(Path.Combine(this.folder, "lib.js"), "var lib = 'loaded'");
			using var plugin = new V8ExecuteForThirdPart(this.folder, new[] { "empty.js", "lib.js" });

			Assert.True(plugin.Install());
			Assert.Equal("loaded", plugin.Execute("var result = lib").Content["result"]);
		}

		[Fact]
		public void InstallThrowsOnAMissingFile()
		{
			using var plugin = new V8ExecuteForThirdPart(this.folder, new[] { "missing.js" });

			Assert.Throws<FileNotFoundException>(() => plugin.Install());
		}

		[Fact]
		public void UninstallDisposesTheEngine()
		{
			// No using here, so only Uninstall disposes the engine, and that is what makes the
			// later Execute throw.
			var plugin = new V8ExecuteForThirdPart(this.folder, new string[0]);

			Assert.True(plugin.Uninstall());
			Assert.Throws<ObjectDisposedException>(() => plugin.Execute("var result = 1"));
		}
	}
}
