using System;
using System.Collections.Generic;

namespace TimerSetup
{
	/// <summary>
	/// The calling program's part: edit one event of a config file in the Event Details dialog,
	/// then sort the list and save it to the same file
	/// </summary>
	public static class Program
	{
		/// <summary>
		/// Arguments: the path of a config file and an event number, 1 to NumberofEvents
		/// </summary>
		[STAThread]
		public static int Main(string[] args)
		{
			int number;
			if (args.Length != 2 || !int.TryParse(args[1], out number) || number < 1 || number > TimerEvent.NumberofEvents)
			{
				Console.WriteLine("Usage: Example.exe FILE N, with N from 1 to " + TimerEvent.NumberofEvents);
				return 1;
			}

			string errorText = "";
			List<TimerEvent> events = TimerEvent.LoadFromFile(args[0], ref errorText);
			if (events == null)
			{
				Console.WriteLine(errorText);
				return 1;
			}

			TimerEvent original = events[number - 1];
			var popup = new frmPopup() { CurrentEvent = original.Clone(), OriginalEvent = original, CurrentEvents = events };
			// The dialog's result is always Cancel: a null CurrentEvent is what tells a cancel.
			popup.ShowDialog();
			if (popup.CurrentEvent == null)
			{
				Console.WriteLine("Cancelled: nothing changed.");
				return 0;
			}

			events[events.IndexOf(original)] = popup.CurrentEvent;
			events.Sort();
			if (!TimerEvent.SaveToFile(events, args[0], ref errorText))
			{
				Console.WriteLine(errorText);
				return 1;
			}
			Console.WriteLine("Saved " + args[0]);
			return 0;
		}
	}
}
