/*
 * Runs every test in this assembly through NUnit on the [STAThread] main thread, which WinForms
 * and the clipboard need. It prints each leaf result with its status, name and message, then the
 * pass and fail totals, and turns those totals into the exit code.
 */
using System;
using System.Collections.Generic;
using NUnit.Framework.Api;
using NUnit.Framework.Interfaces;
using NUnit.Framework.Internal;

namespace Noxçiyn_Doşam.Tests {
    static class Program {
        [STAThread]
        static int Main() {
            NUnitTestAssemblyRunner runner = new NUnitTestAssemblyRunner(new DefaultTestAssemblyBuilder());
            runner.Load(typeof(Program).Assembly, new Dictionary<string, object> { { "RunOnMainThread", true } });
            ITestResult result = runner.Run(TestListener.NULL, TestFilter.Empty);
            Report(result);
            Console.WriteLine(result.PassCount + " passed, " + result.FailCount + " failed");
            // Returns 0 only if nothing failed and at least one test passed, so a run that finds
            // no tests still returns 1.
            return result.FailCount == 0 && result.PassCount > 0 ? 0 : 1;
        }

        static void Report(ITestResult result) {
            if (!result.HasChildren)
                Console.WriteLine(result.ResultState.Status + ": " + result.FullName + " " + result.Message);
            foreach (ITestResult child in result.Children)
                Report(child);
        }
    }
}
