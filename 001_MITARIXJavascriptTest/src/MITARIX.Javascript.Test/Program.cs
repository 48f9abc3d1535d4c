/*
 * Loads a mock.js library into a V8-backed plugin, runs a script that sets result, runs a second
 * that reassigns it to itself, and prints the returned value.
 */
using System;
using MITARIX.Framework;
using MITARIX.Framework.Javascript;
namespace MITARIX.Javascript.Test
{
    class Program
    {
        static void Main(string[] args)
        {
            string[] jss = { @"jsLib/mock.js" };
           

            MITARIX.Framework.Plugins.IPlugin p = new JavaScript.V8.V8ExecuteForThirdPart(jss);//v8

            IExecute ie = p as IExecute;

            p.Install();

            // The second argument names the script variable returned in Content, read below as
            // Content["result"].
            ResultInfo r = ie.Execute(@"
 var result=Mock.mock('@email')", "result");
            r = ie.Execute(@"
 var result=result", "result");
            Console.WriteLine(r.Content["result"]);
            Console.ReadKey();
        }
    }
}
