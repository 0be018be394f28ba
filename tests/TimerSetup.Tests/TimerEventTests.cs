/*
 * Checks the config file format and the rules on events. Loading parses one comma-separated line
 * per event after a header and pads the list to NumberofEvents, and saving writes the events back
 * in the same layout. Sorting orders events by start, and Valid and GlobalValidate report the rule
 * broken through InvalidReason. Events here are built as second offsets from DefaultTime, so their
 * times read as seconds since midnight.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Xunit;

namespace TimerSetup.Tests
{
	/// <summary>
	/// Loading, saving, sorting and checking the schedule's events
	/// </summary>
	public class TimerEventTests
	{
		/// <summary>
		/// The first line is not parsed as an event, and error messages count event lines from 1
		/// after it.
		/// </summary>
		const string Header = "header";
		/// <summary>
		/// Fifteen fields: the description, seven 00/01 day flags from Monday to Sunday, the start
		/// as hours, minutes and seconds, the finish in the same way, then the output number.
		/// </summary>
		const string BellLine = "Morning bell,01,01,01,01,01,00,00,08,30,00,08,30,10,01";

		/// <summary>
		/// Start and finish are seconds after DefaultTime, which falls at midnight as the midnight
		/// check shows, so a start of 100 gives StartSeconds 100.
		/// </summary>
		static TimerEvent Event(int index, int start, int finish, int output, bool monday = true, bool tuesday = false)
		{
			return new TimerEvent()
			{
				Index = index, Output = OutputFunction.GetOutputFunctions()[output], Monday = monday, Tuesday = tuesday,
				Start = TimerEvent.DefaultTime().AddSeconds(start), Finish = TimerEvent.DefaultTime().AddSeconds(finish)
			};
		}

		/// <summary>
		/// Writes the lines into a new temp file, which is left empty when no lines are given.
		/// </summary>
		static string TempFile(params string[] lines)
		{
			string path = Path.GetTempFileName();
			File.WriteAllLines(path, lines);
			return path;
		}

		[Fact]
		public void LoadReadsEventsByLineAndPads()
		{
			string errorText = "";
			var events = TimerEvent.LoadFromFile(TempFile(Header, BellLine, "Music,00,00,00,00,00,01,01,12,00,00,12,05,00,03"), ref errorText);
			Assert.Equal("", errorText);
			// Only two lines are read, yet the list is padded to NumberofEvents.
			Assert.Equal(TimerEvent.NumberofEvents, events.Count);
			var bell = events[0];
			Assert.Equal("Morning bell", bell.Description);
			// 08:30:00 gives 8 × 3600 + 30 × 60 = 30600 seconds.
			Assert.Equal(8 * 3600 + 30 * 60, bell.StartSeconds);
			Assert.Equal(8 * 3600 + 30 * 60 + 10, bell.FinishSeconds);
			Assert.Equal(1, bell.Output.Number);
			Assert.True(bell.Weekdays);
			Assert.True(events[1].Saturday && events[1].Sunday && !events[1].Friday);
			// Padding slots take indexes on from the loaded lines, with 50 for the 50th slot.
			Assert.Equal(new[] { 1, 2, 3, 50 }, new[] { bell.Index, events[1].Index, events[2].Index, events[49].Index });
			// A padding slot is neither active nor enabled.
			Assert.False(events[2].Active() || events[2].Enabled);

			// Two padding slots, once filled in, are still checked against each other.
			events[2] = Event(events[2].Index, 100, 200, 1);
			// The two slots keep different indexes, 3 and 4, so the clash check, which skips an
			// event with its own index, still compares them: a start of 150 falls inside 100 to
			// 200 on Monday.
			events[3] = Event(events[3].Index, 150, 250, 1);
			Assert.False(events[3].GlobalValidate(events));
		}

		[Fact]
		public void LoadReportsBadLinesAndUnreadableFiles()
		{
			string errorText = "";
			// The third line has only fourteen fields, and one bad line fails the whole load even
			// with a good line before it.
			Assert.Null(TimerEvent.LoadFromFile(TempFile(Header, BellLine, "Short,01,01,01,01,01,00,00,08,30,00,08,30,10"), ref errorText));
			Assert.Equal("Incorrect Line Format on line #2", errorText);

			errorText = "";
			// A fresh GUID name in the temp folder gives a file that does not exist.
			Assert.Null(TimerEvent.LoadFromFile(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString()), ref errorText));
			Assert.Equal("Unable to open this file", errorText);
		}

		[Fact]
		public void SaveWritesHeaderAndLinesThatLoadBack()
		{
			var saved = new List<TimerEvent>() { Event(1, 100, 200, 3, tuesday: true), Event(2, 300, 400, 1) };
			saved[0].Description = "Music, loud";
			string path = TempFile(), errorText = "";
			Assert.True(TimerEvent.SaveToFile(saved, path, ref errorText));

			var lines = File.ReadAllLines(path);
			// The file holds the header plus one line per given event, because saving does not
			// pad.
			Assert.Equal(3, lines.Length);
			// The comma is dropped from the description, and 100 and 200 seconds are written as
			// 00,01,40 and 00,03,20.
			Assert.Equal("Music loud,01,01,00,00,00,00,00,00,01,40,00,03,20,03", lines[1]);

			var loaded = TimerEvent.LoadFromFile(path, ref errorText);
			Assert.Equal("Music loud", loaded[0].Description);
			Assert.Equal(new[] { 100, 200, 3 }, new[] { loaded[0].StartSeconds, loaded[0].FinishSeconds, loaded[0].Output.Number });
			Assert.True(loaded[0].Monday && loaded[0].Tuesday && !loaded[1].Tuesday);
			Assert.Equal(300, loaded[1].StartSeconds);
		}

		[Fact]
		public void SaveReportsAnUnwritablePath()
		{
			string errorText = "";
			// The temp folder itself cannot be written as a file.
			Assert.False(TimerEvent.SaveToFile(new List<TimerEvent>(), Path.GetTempPath(), ref errorText));
			Assert.Equal("Unable to save to file", errorText);
		}

		[Fact]
		public void SortOrdersByStartThenHigherOutputWithBlanksLast()
		{
			var events = new List<TimerEvent>() { new TimerEvent(), Event(1, 900, 910, 1), Event(2, 800, 810, 1), Event(3, 800, 805, 3) };
			events.Sort();
			// Both 800 starts come first, with output 3 before output 1, then the 900 start, and
			// the blank event last.
			Assert.Equal(new[] { 3, 2, 1, 0 }, events.ConvertAll(e => e.Index));
		}

		[Fact]
		public void ValidGivesTheReason()
		{
			var timerEvent = Event(1, 200, 100, 1);
			Assert.False(timerEvent.Valid);
			Assert.Equal("Start must be earlier than Finish.", timerEvent.InvalidReason);

			// Equal times give the duration reason, not the order reason.
			timerEvent = Event(1, 100, 100, 1);
			Assert.False(timerEvent.Valid);
			Assert.Equal("Event duration must be at least one second.", timerEvent.InvalidReason);

			timerEvent = Event(1, 0, 100, 1);
			Assert.False(timerEvent.Valid);
			Assert.Equal("Start time cannot be midnight.", timerEvent.InvalidReason);
			// With output 0 the same midnight start passes.
			Assert.True(Event(1, 0, 100, 0).Valid);

			timerEvent = Event(1, 50, 100, 1, monday: false);
			Assert.False(timerEvent.Valid);
			Assert.Equal("At least one day must be selected.", timerEvent.InvalidReason);
			// Output 0 also passes with no day chosen.
			Assert.True(Event(1, 50, 100, 0, monday: false).Valid);
		}

		/// <summary>
		/// This event is index 1, output 1, Monday, 1000 to 1100, and the other always has Tuesday,
		/// with Monday only when asked. Touching ends clash, so 900 to 1000 flags the start and
		/// 1100 to 1200 flags the finish. No shared day, the same index, or output 0 on the other
		/// each pass and leave InvalidReason null.
		/// </summary>
		[Theory]
		[InlineData(1000, 1100, 2, 1, true, "This event timespan matches another enabled event.")]
		[InlineData(950, 1050, 2, 1, true, "The start time conflicts with another event.")]
		[InlineData(1050, 1150, 2, 1, true, "The finish time conflicts with another event.")]
		[InlineData(1020, 1080, 2, 1, true, "The finish time conflicts with another event.")]
		[InlineData(900, 1000, 2, 1, true, "The start time conflicts with another event.")]
		[InlineData(1100, 1200, 2, 1, true, "The finish time conflicts with another event.")]
		[InlineData(1000, 1100, 2, 1, false, null)]
		[InlineData(1000, 1100, 1, 1, true, null)]
		[InlineData(1000, 1100, 2, 0, true, null)]
		public void GlobalValidateFindsClashes(int start, int finish, int index, int output, bool monday, string reason)
		{
			var timerEvent = Event(1, 1000, 1100, 1);
			var other = Event(index, start, finish, output, monday, tuesday: true);
			Assert.Equal(reason == null, timerEvent.GlobalValidate(new List<TimerEvent>() { other }));
			Assert.Equal(reason, timerEvent.InvalidReason);
		}

		[Fact]
		public void GlobalValidateSkipsADisabledEvent()
		{
			// Output 0 on this event also skips the clash check, even against an identical span.
			Assert.True(Event(1, 1000, 1100, 0).GlobalValidate(new List<TimerEvent>() { Event(2, 1000, 1100, 1) }));
		}
	}
}
