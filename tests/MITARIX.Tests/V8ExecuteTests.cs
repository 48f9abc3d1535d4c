/*
 * Shows that globals set in one call stay in the engine and that Execute reads back the names it
 * is given.
 */
using MITARIX.JavaScript.V8;
using Xunit;

namespace MITARIX.Tests
{
	public class V8ExecuteTests
	{
		[Fact]
		public void ExecuteReadsBackTheNamedGlobalsTheEngineKeeps()
		{
			using var engine = new V8Execute();
			engine.ExecuteNonResult("var a = 'x'");

			var named = engine.Execute("var b = a + 'y'", new[] { "a", "b" });
			// With no names given, Execute reads back result.
			var byDefault = engine.Execute("var result = b + 'z'");

			Assert.Equal("x", named.Content["a"]);
			Assert.Equal("xy", named.Content["b"]);
			Assert.Equal("xyz", byDefault.Content["result"]);
		}
	}
}
