// Example: a program that handles the DriverReset control's events. The stand-in from stubs/
// takes the control's place, since the control needs Windows COM; the handlers are the same.
using System;
using PrimaryInterOp.DriverReset;
using PrimaryInterOp.DriverReset.Stubs;

namespace PrimaryInterOp.DriverReset.Example
{
	static class Program
	{
		static void Main()
		{
			DriverResetControlStub control = new DriverResetControlStub();
			_DDriverResetEvents_Event events = control.Events;

			int tmpExecuteCalls = 0;
			_DDriverResetEvents_ExecuteEventHandler tmpExecute = a => { tmpExecuteCalls++; Console.WriteLine("Execute: " + a); };
			events.Execute += tmpExecute;
			events.SoftKeyBtn += (a, b, c, d) => Console.WriteLine("SoftKeyBtn: " + a + ", " + b + ", " + c + ", " + d);
			events.Help += (a, b) => Console.WriteLine("Help: " + a + ", " + b);
			Console.WriteLine("Advised sinks: " + control.AdvisedCount);

			control.Fire(sink => sink.Execute("reset drive 1"));
			control.Fire(sink => sink.SoftKeyBtn(2, "F2", 5, "Reset"));
			control.Fire(sink => sink.Help("reset.chm", "Drives"));

			events.Execute -= tmpExecute;
			Console.WriteLine("Execute handler removed; advised sinks: " + control.AdvisedCount);
			control.Fire(sink => sink.Execute("reset drive 2"));
			Console.WriteLine("Execute calls after firing it again: " + tmpExecuteCalls);

			((IDisposable)events).Dispose();
			Console.WriteLine("Disposed; advised sinks: " + control.AdvisedCount);
		}
	}
}
