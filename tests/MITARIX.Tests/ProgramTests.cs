/*
 * Installs the plugin with mock.js, generates an email-shaped string through it, then checks that
 * uninstalling succeeds.
 */
using MITARIX.Framework.Javascript;
using MITARIX.Framework.Plugins;
using MITARIX.JavaScript.V8;
using Xunit;

namespace MITARIX.Tests
{
	public class ProgramTests
	{
		[Fact]
		public void MockJsPluginMakesAnEmailAddress()
		{
			IPlugin p = new V8ExecuteForThirdPart(new[] { "jsLib/mock.js" });
			IExecute ie = p as IExecute;
			Assert.True(p.Install());

			ie.Execute("var result=Mock.mock('@email')", "result");
			// Reading result back in a second call shows the global persists between Execute
			// calls.
			ResultInfo r = ie.Execute("var result=result", "result");

			Assert.Matches(@"^[^@\s]+@[^@\s]+\.[a-z]+$", (string)r.Content["result"]);
			Assert.True(p.Uninstall());
		}
	}
}
