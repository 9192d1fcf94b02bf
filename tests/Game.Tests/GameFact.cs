// A test of the running game, run in a process of its own: the game keeps process-wide state
// (singletons, static queues, MonoGame's main thread), so each test starts it as a user does, in a
// fresh process. The test process runs the test again through `dotnet test` with a filter naming it.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using Xunit;
using Xunit.Abstractions;
using Xunit.Sdk;

namespace Game.Tests
{
	[XunitTestCaseDiscoverer ("Game.Tests.GameFactDiscoverer", "Game.Tests")]
	[AttributeUsage (AttributeTargets.Method)]
	public sealed class GameFactAttribute : FactAttribute
	{
	}

	public sealed class GameFactDiscoverer : IXunitTestCaseDiscoverer
	{
		readonly IMessageSink sink;

		public GameFactDiscoverer (IMessageSink diagnosticMessageSink)
		{
			sink = diagnosticMessageSink;
		}

		public IEnumerable<IXunitTestCase> Discover (ITestFrameworkDiscoveryOptions options, ITestMethod testMethod, IAttributeInfo factAttribute)
		{
			yield return new OwnProcessTestCase (sink, options.MethodDisplayOrDefault (), options.MethodDisplayOptionsOrDefault (), testMethod);
		}
	}

	public sealed class OwnProcessTestCase : XunitTestCase
	{
		const string ChildVariable = "GAME_TEST_IN_OWN_PROCESS";

		[EditorBrowsable (EditorBrowsableState.Never)]
		[Obsolete ("Called by the de-serializer")]
		public OwnProcessTestCase ()
		{
		}

		public OwnProcessTestCase (IMessageSink sink, TestMethodDisplay display, TestMethodDisplayOptions displayOptions, ITestMethod testMethod)
			: base (sink, display, displayOptions, testMethod)
		{
		}

		public override async Task<RunSummary> RunAsync (IMessageSink diagnosticMessageSink, IMessageBus messageBus, object [] constructorArguments, ExceptionAggregator aggregator, CancellationTokenSource cancellationTokenSource)
		{
			if (Environment.GetEnvironmentVariable (ChildVariable) != null)
				return await base.RunAsync (diagnosticMessageSink, messageBus, constructorArguments, aggregator, cancellationTokenSource);

			var test = new XunitTest (this, DisplayName);
			messageBus.QueueMessage (new TestStarting (test));
			var clock = Stopwatch.StartNew ();
			string name = TestMethod.TestClass.Class.Name + "." + TestMethod.Method.Name;
			var start = new ProcessStartInfo (Environment.GetEnvironmentVariable ("DOTNET_HOST_PATH") ?? "dotnet") {
				RedirectStandardOutput = true,
				RedirectStandardError = true,
			};
			foreach (string arg in new [] { "test", Assembly.GetExecutingAssembly ().Location, "--filter", "FullyQualifiedName=" + name })
				start.ArgumentList.Add (arg);
			start.Environment [ChildVariable] = "1";
			using Process child = Process.Start (start);
			Task<string> error = child.StandardError.ReadToEndAsync ();
			string output = await child.StandardOutput.ReadToEndAsync () + await error;
			await child.WaitForExitAsync ();
			decimal time = (decimal) clock.Elapsed.TotalSeconds;
			var summary = new RunSummary { Total = 1, Time = time };
			if (child.ExitCode == 0) {
				messageBus.QueueMessage (new TestPassed (test, time, output));
			} else {
				summary.Failed = 1;
				messageBus.QueueMessage (new TestFailed (test, time, output, new XunitException ("The test failed in its own process:" + Environment.NewLine + output)));
			}
			messageBus.QueueMessage (new TestFinished (test, time, output));
			return summary;
		}
	}
}
