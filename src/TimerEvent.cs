using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;

namespace TimerSetup
{
	/// <summary>
	/// A pure data class for the timer events
	/// </summary>
	public class TimerEvent : IComparable<TimerEvent>
	{
		/// <summary>
		/// The maximum number of timer events a single file can contain
		/// </summary>
		public static int NumberofEvents = 50;

		/// <summary>
		/// A description of this event
		/// </summary>
		public string Description { get; set; }

		/// <summary>
		/// The time at which this event begins
		/// </summary>
		public DateTime Start { get; set; }

		/// <summary>
		/// The time at which this event finishes
		/// </summary>
		public DateTime Finish { get; set; }

		/// <summary>
		/// The function that this event represents
		/// An output function number determines which file to load and play (and which channel to 
		/// write to the Barix)
		/// </summary>
		public OutputFunction Output { get; set; }

		/// <summary>
		/// Indicates whether this event should play on Mondays
		/// </summary>
		public bool Monday { get; set; }

		/// <summary>
		/// Indicates whether this event should play on Tuesdays
		/// </summary>
		public bool Tuesday { get; set; }

		/// <summary>
		/// Indicates whether this event should play on Wednesdays
		/// </summary>
		public bool Wednesday { get; set; }

		/// <summary>
		/// Indicates whether this event should play on Thursdays
		/// </summary>
		public bool Thursday { get; set; }

		/// <summary>
		/// Indicates whether this event should play on Fridays
		/// </summary>
		public bool Friday { get; set; }
		
		/// <summary>
		/// Indicates whether this event should play on Saturdays
		/// </summary>
		public bool Saturday { get; set; }
		
		/// <summary>
		/// Indicates whether this event should play on Sundays
		/// </summary>
		public bool Sunday { get; set; }

		/// <summary>
		/// A number that indicates the position of this event in its list
		/// </summary>
		public int Index { get; set; }

		/// <summary>
		/// This description shows why this event is not Valid (if it is not Valid)
		/// </summary>
		public string InvalidReason { get; set; }

		/// <summary>
		/// Create a TimerEvent with default functionality
		/// </summary>
		public TimerEvent()
		{
			Start = DefaultTime();
			Finish = DefaultTime();
			Output = OutputFunction.GetOutputFunctions()[0];
			Monday = false;
			Tuesday = false;
			Wednesday = false;
			Thursday = false;
			Friday = false;
			Saturday = false;
			Sunday = false;
		}

		/// <summary>
		/// Convert the time value to its equivalent value in seconds
		/// </summary>
		public int StartSeconds
		{
			get
			{
				// Seconds since midnight, e.g. 07:45:30 gives 7*3600 + 45*60 + 30 = 27930.
				return (Start.Hour*3600) + (Start.Minute*60) + Start.Second;
			}
		}

		/// <summary>
		/// Convert the time value to its equivalent value in seconds
		/// </summary>
		public int FinishSeconds
		{
			get
			{
				return (Finish.Hour*3600) + (Finish.Minute*60) + Finish.Second;
			}
		}

		/// <summary>
		/// Indicates whether this event has anything to do in response to the current time
		/// </summary>
		public bool Enabled
		{
			get
			{
                if (Output == null) return false;

				// Function 0 is the disabled entry.
				return (Output.Number == 0) ? false : true;
			}
		}

		/// <summary>
		/// Determine if this timer event is enabled on a day
		/// </summary>
		/// <param name="DayNumber"></param>
		/// <returns></returns>
		public bool DayEnabled(int DayNumber)
		{
			// Numbering follows DayOfWeek, with Sunday as 0; out-of-range numbers count as not
			// enabled.
			switch (DayNumber)
			{
			case 0:
				return Sunday;
			case 1:
				return Monday;
			case 2:
				return Tuesday;
			case 3:
				return Wednesday;
			case 4:
				return Thursday;
			case 5:
				return Friday;
			case 6:
				return Saturday;
			default:
				return false;
			}
		}

		/// <summary>
		/// Determine if this timer event is free from internal inconsistancies
		/// </summary>
		public bool Valid
		{
			get
			{
				// Times are compared as seconds since midnight, so an event cannot run past
				// midnight.
				if (StartSeconds > FinishSeconds)
				{
					InvalidReason = "Start must be earlier than Finish.";
					return false;
				}
				else if (StartSeconds == FinishSeconds)
				{
					InvalidReason = "Event duration must be at least one second.";
					return false;
				}
				else if (Enabled)
				{
					// Midnight is the unset value, so an enabled event must have real times.
					if (StartSeconds == 0)
					{
						InvalidReason = "Start time cannot be midnight.";
						return false;
					}
					if (FinishSeconds == 0)
					{
						InvalidReason = "Finish time cannot be midnight.";
						return false;
					}
					if (!(Sunday || Monday || Tuesday || Wednesday || Thursday || Friday || Saturday))
					{
						InvalidReason = "At least one day must be selected.";
						return false;
					}
				}
				return true;
			}
		}

		/// <summary>
		/// Determine whether this timer event has a start or finish time set
		/// </summary>
		/// <returns></returns>
		public bool Active()
		{
			if ((StartSeconds == 0) && (FinishSeconds == 0)) return false;

			return true;
		}

		/// <summary>
		/// Check whether this event can co-exist with other timer events
		/// </summary>
		/// <param name="timerEvents"></param>
		/// <returns></returns>
		public bool GlobalValidate(List<TimerEvent> timerEvents)
		{
			if (!Enabled)
			{
				return true;
			}

			foreach (TimerEvent otherEvent in timerEvents)
			{
				// Events are matched by Index rather than reference, so a clone of this event in
				// the list is skipped too; disabled events never block anything.
				if (otherEvent.Index == Index || !otherEvent.Enabled) 
                    continue;
				
                for (int dayNumber = 0; dayNumber <= 6; dayNumber++)
				{
					if (DayEnabled(dayNumber) && otherEvent.DayEnabled(dayNumber))
					{
						// Identical spans are reported separately so the user gets a clearer
						// reason than a start conflict.
						if (StartSeconds == otherEvent.StartSeconds && FinishSeconds == otherEvent.FinishSeconds)
						{
							if (otherEvent.Enabled)
							{
								InvalidReason = "This event timespan matches another enabled event.";
								return false;
							}
							continue;
						}
                        // Each check is inclusive at both ends, so an event starting in the same
                        // second another finishes is a clash, e.g. 08:00:00-08:00:30 against
                        // 08:00:30-08:01:00.
                        if (StartSeconds >= otherEvent.StartSeconds & StartSeconds <= otherEvent.FinishSeconds)
                        {
                            InvalidReason = "The start time conflicts with another event.";
                            return false;
                            
                        }
                        if (FinishSeconds >= otherEvent.StartSeconds & FinishSeconds <= otherEvent.FinishSeconds)
                        {
                            InvalidReason = "The finish time conflicts with another event.";
                            return false;
                            
                        }
                        // Catches this event's span enclosing the other one completely, where
                        // neither of this event's own times falls inside the other span.
                        if (otherEvent.FinishSeconds >= StartSeconds & otherEvent.FinishSeconds <= FinishSeconds)
                        {
                            InvalidReason = "The finish time conflicts with another event.";
                            return false;
                            
                        }
					}
				}
			}

			return true;
		}

		/// <summary>
		/// Indicates whether the event plays on weekdays only
		/// </summary>
		public bool Weekdays
		{
			get
			{
				if (Monday && Tuesday && Wednesday && Thursday && Friday && !Saturday && !Sunday) return true;

				else return false;
			}
		}

		/// <summary>
		/// Create the default (midnight) time used for unset start and finish times
		/// </summary>
		/// <returns></returns>
		public static DateTime DefaultTime()
		{
			// Only the time of day is used; the date part is a fixed placeholder shared with
			// ParseFileLine.
			return new DateTime(2001, 1, 1, 0, 0, 0);
		}

		/// <summary>
		/// Create a list of empty timer events
		/// </summary>
		/// <param name="quantity"></param>
		/// <returns></returns>
		public static List<TimerEvent> GetEmptyTimerEvents(int quantity)
		{
			List<TimerEvent> ret = new List<TimerEvent>();
			var disabledOutputFunction = OutputFunction.GetOutputFunctions()[0];
			for (int i = 1; i <= quantity; i++)
			{
				ret.Add(new TimerEvent()
				{
					Output = disabledOutputFunction,
					Start = DefaultTime(),
					Finish = DefaultTime(),
					Index = i // never zero indexed
				});
			}
			return ret;
		}

		/// <summary>
		/// Load a list of timer events from a file
		/// Will add empty entries as necessary to bring the quanitity up to the maximum required by the device
		/// </summary>
		/// <param name="filePath"></param>
		/// <param name="ErrorText"></param>
		/// <returns></returns>
		public static List<TimerEvent> LoadFromFile(string filePath, ref string ErrorText)
		{
			var ret = new List<TimerEvent>();
			try
			{
				var lines = File.ReadAllLines(filePath);
				// The first line is the header written by SaveToFile and is skipped; a file with
				// only a header yields all empty events.
				if (lines.Count() > 1)
				{
					var count = 1;
					// Lines beyond NumberofEvents data lines are ignored without error.
					while (count <= (lines.Count() - 1) && (count <= NumberofEvents))
					{
						var tE = ParseFileLine(lines[count], ref ErrorText);
						// ErrorText is also the failure signal, so it must be empty on entry or
						// the first line reports an error.
						if (!string.IsNullOrEmpty(ErrorText))
						{
							ErrorText = ErrorText + " on line #" + count.ToString();
							return null;
						}
						if (tE != null)
						{
							// Index is the data line number, starting at 1 like
							// GetEmptyTimerEvents.
							tE.Index = count;
							ret.Add(tE);
						}

						count++;
					}
				}

				// Padding entries carry on the numbering, like the empty events from
				// GetEmptyTimerEvents, so GlobalValidate tells them apart.
				while (ret.Count() < NumberofEvents)
				{
					ret.Add(new TimerEvent() { Index = ret.Count() + 1 });
				}
			}
			catch (Exception)
			{
				ErrorText = "Unable to open this file";
				return null;
			}

			return ret;
		}

		/// <summary>
		/// Create a file from the specified events, preceded by a header line
		/// </summary>
		/// <param name="events"></param>
		/// <param name="filePath"></param>
		/// <param name="ErrorText"></param>
		/// <returns></returns>
		public static bool SaveToFile(List<TimerEvent> events, string filePath, ref string ErrorText)
		{
			var saved = true;
			try
			{
				var lines = new List<string>();
				lines.Add("CONFIG FILE FOR A4500 DONT MODIFY OR DELETE");
				foreach (var e in events)
				{
					lines.Add(CreateFileLine(e));
				}
				File.WriteAllLines(filePath, lines.ToArray());
			}
			catch (Exception)
			{
				saved = false;
				ErrorText = "Unable to save to file";
			}
			return saved;
		}

		/// <summary>
		/// Implement the IComparable interface so that the 
		/// timerEvents can be sorted
		/// </summary>
		/// <param name="other"></param>
		/// <returns></returns>
		public int CompareTo(TimerEvent other)
		{
			if (other == null) 
			{
                // A null is treated as equal rather than ordered first or last.
                return 0;
			}
            
            if (Active())
            {
                if (other.Active())
                {
                    if (StartSeconds != other.StartSeconds)
                    {
                        return (StartSeconds - other.StartSeconds);
                    }
                    else
                    {
                        // Equal start times order the higher function number first.
                        return (other.Output.Number - Output.Number);
                    }
                }
                else
                {
                    // Inactive events (both times midnight) sort after all active ones, keeping
                    // blank slots at the end of the list.
                    return -1;
                }   
            }
            else
            {
                if (other.Active())
                {
                    return 1;
                }
                else
                {
                    return 0;
                }
            }
		}

		/// <summary>
		/// Create a new TimerEvent from the specified line of a file. Returns null if the line has the wrong number of fields.
		/// </summary>
		/// <param name="fileLine"></param>
		/// <param name="ErrorText"></param>
		/// <returns></returns>
		private static TimerEvent ParseFileLine(string fileLine, ref string ErrorText)
		{
			TimerEvent ret = null;
            var allFunctions = OutputFunction.GetOutputFunctions();
			string[] items = fileLine.Split(new char[] { ',' });
			// Fifteen fields: description, seven day flags in Monday-to-Sunday order, start h/m/s,
			// finish h/m/s and function number, matching CreateFileLine.
			if (items.Count() != 15)
			{
				ErrorText = "Incorrect Line Format";
				return ret;
			}
			ret = new TimerEvent();
			ret.Description = items[0];
			ret.Start = new DateTime(2001, 1, 1, int.Parse(items[8]), int.Parse(items[9]), int.Parse(items[10]));
			ret.Finish = new DateTime(2001, 1, 1, int.Parse(items[11]), int.Parse(items[12]), int.Parse(items[13]));
			// The function number is used directly as a list position, so a value above 15 throws
			// and ends up in the caller's catch.
			ret.Output = allFunctions[int.Parse(items[14])];
			// Only the exact text "01" sets a day; anything else, including "1", leaves it off.
			ret.Monday = (items[1] == "01") ? true : false;
			ret.Tuesday = (items[2] == "01") ? true : false;
			ret.Wednesday = (items[3] == "01") ? true : false;
			ret.Thursday = (items[4] == "01") ? true : false;
			ret.Friday = (items[5] == "01") ? true : false;
			ret.Saturday = (items[6] == "01") ? true : false;
			ret.Sunday = (items[7] == "01") ? true : false;

			return ret;
		}

		/// <summary>
		/// Create an appropriately formatted csv line to represent this TimerEvent
		/// </summary>
		/// <returns></returns>
		private static string CreateFileLine(TimerEvent timerEvent)
		{
            StringBuilder builder = new StringBuilder();
            // Commas are removed from the description because they would shift every following
            // field on reload.
            builder.Append(string.IsNullOrEmpty(timerEvent.Description) ? "" : timerEvent.Description.Replace(",", string.Empty));
            builder.Append(",");
            
            builder.Append((timerEvent.Monday) ? "01" : "00");
            builder.Append(",");
            
			builder.Append((timerEvent.Tuesday) ? "01" : "00");
            builder.Append(",");
            
			builder.Append((timerEvent.Wednesday) ? "01" : "00");
            builder.Append(",");
            
			builder.Append((timerEvent.Thursday) ? "01" : "00");
            builder.Append(",");
            
			builder.Append((timerEvent.Friday) ? "01" : "00");
            builder.Append(",");
            
			builder.Append((timerEvent.Saturday) ? "01" : "00");
            builder.Append(",");
            
			builder.Append((timerEvent.Sunday) ? "01" : "00");
            builder.Append(",");
            
			builder.Append(timerEvent.Start.Hour.ToString("D2"));  builder.Append(",");
			builder.Append(timerEvent.Start.Minute.ToString("D2"));  builder.Append(",");
			builder.Append(timerEvent.Start.Second.ToString("D2"));  builder.Append(",");
            builder.Append(timerEvent.Finish.Hour.ToString("D2"));  builder.Append(",");
            builder.Append(timerEvent.Finish.Minute.ToString("D2"));  builder.Append(",");
            builder.Append(timerEvent.Finish.Second.ToString("D2"));  builder.Append(",");
            // The function number is written with two digits, e.g. 3 becomes "03", which int.Parse
            // reads back as 3.
            builder.Append(timerEvent.Output.Number.ToString("D2"));
			return builder.ToString();
		}

		/// <summary>
		/// Create a duplicate of this timer event
		/// </summary>
		/// <returns></returns>
		public TimerEvent Clone()
		{
			// Output is shared with the original, not copied.
			var ret = new TimerEvent()
			{
                Description = Description,
                Finish = Finish,
                Friday = Friday,
                Index = Index,
                InvalidReason = InvalidReason,
                Monday = Monday,
                Output = Output,
                Saturday = Saturday,
                Start = Start,
                Sunday = Sunday,
                Thursday = Thursday,
                Tuesday = Tuesday,
                Wednesday = Wednesday
			};
			return ret;
		}
	}
}
