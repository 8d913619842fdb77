/*
 * Tests drive the event provider through the control stub. Handlers are added through Events, the
 * stub's Fire calls every sink still advised, and each test checks what the handlers received and
 * how many sinks the stub holds.
 */
using System;
using System.Collections.Generic;
using PrimaryInterOp.DriverReset;
using PrimaryInterOp.DriverReset.Stubs;
using Xunit;

namespace PrimaryInterOp.DriverReset.Tests
{
	public class EventProviderTests
	{
		[Fact]
		public void HandlersReceiveTheArgumentsOfTheirOwnEventOnly()
		{
			DriverResetControlStub control = new DriverResetControlStub();
			List<string> received = new List<string>();
			control.Events.Execute += a => received.Add("Execute " + a);
			control.Events.SoftKeyBtn += (a, b, c, d) => received.Add("SoftKeyBtn " + a + " " + b + " " + c + " " + d);
			control.Events.Close += () => received.Add("Close");
			control.Events.Help += (a, b) => received.Add("Help " + a + " " + b);

			control.Fire(sink => sink.Execute("run"));
			control.Fire(sink => sink.SoftKeyBtn(3, "F3", 7, "Reset"));
			control.Fire(sink => sink.Close());

			Assert.Equal(new[] { "Execute run", "SoftKeyBtn 3 F3 7 Reset", "Close" }, received);
		}

		[Fact]
		public void RemovingTheLastHandlerDisconnectsAndTheNextSubscriptionConnectsAgain()
		{
			DriverResetControlStub control = new DriverResetControlStub();
			int calls = 0;
			_DDriverResetEvents_NewWidthEventHandler handler = a => calls++;
			// Removing before any handler was added must not throw, or the test fails.
			control.Events.NewWidth -= handler;
			control.Events.NewWidth += handler;
			// The same handler is added twice and removed once, so one subscription remains and
			// firing 640 brings calls to 1.
			control.Events.NewWidth += handler;
			control.Events.NewWidth -= handler;
			// This lambda was never added, so removing it changes nothing and its +100 never runs.
			control.Events.NewWidth -= a => calls += 100;
			control.Fire(sink => sink.NewWidth(640));
			Assert.Equal(1, calls);

			control.Events.NewWidth -= handler;
			Assert.Equal(0, control.AdvisedCount);

			// Subscribing again advises one sink, so firing 800 brings calls to 2.
			control.Events.NewWidth += handler;
			Assert.Equal(1, control.AdvisedCount);
			control.Fire(sink => sink.NewWidth(800));
			Assert.Equal(2, calls);
		}

		[Fact]
		public void DisposeLeavesNothingAdvised()
		{
			DriverResetControlStub control = new DriverResetControlStub();
			int calls = 0;
			control.Events.InitOK += a => calls++;
			control.Events.ParaKeyValue += (a, b) => calls++;

			((IDisposable)control.Events).Dispose();
			Assert.Equal(0, control.AdvisedCount);

			// After Dispose no sink is advised, so neither handler runs.
			control.Fire(sink => sink.InitOK(true));
			control.Fire(sink => sink.ParaKeyValue(1, "x"));
			Assert.Equal(0, calls);
		}
	}
}
