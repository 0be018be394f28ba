/*
 * Drives the Event Details dialog with no user present. Each test opens the dialog non-modally on
 * a clone of an event, sets controls found by name and raises their protected click and key
 * handlers through reflection. It then reads the event the dialog left in CurrentEvent. Day reads
 * a day's state from its picture's Tag and also checks the icon drawn, so each day assertion
 * covers both the stored flag and the picture.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace TimerSetup.Tests
{
	/// <summary>
	/// The Event Details dialog, shown on an event as a calling program shows it
	/// </summary>
	public class DialogTests
	{
		/// <summary>
		/// Several tests share this event, so it must stay unchanged: Show hands the dialog a
		/// clone, and the first test ends by checking the description here. It runs Monday to
		/// Friday, 08:30:00 to 08:30:10, on output 1.
		/// </summary>
		static readonly TimerEvent Bell = new TimerEvent()
		{
			Description = "Morning bell", Index = 1, Output = OutputFunction.GetOutputFunctions()[1],
			Start = new DateTime(2001, 1, 1, 8, 30, 0), Finish = new DateTime(2001, 1, 1, 8, 30, 10),
			Monday = true, Tuesday = true, Wednesday = true, Thursday = true, Friday = true
		};

		/// <summary>
		/// Sets up the dialog the way Program does, but Show returns at once where ShowDialog would
		/// not, so the test can keep working the controls. The event list holds only the original
		/// event.
		/// </summary>
		static frmPopup Show(TimerEvent timerEvent)
		{
			var form = new frmPopup() { CurrentEvent = timerEvent.Clone(), OriginalEvent = timerEvent, CurrentEvents = new List<TimerEvent>() { timerEvent } };
			form.Show();
			return form;
		}

		/// <summary>
		/// Looks up a control by name among the form's top-level controls, and the cast fails if
		/// that control is of another type.
		/// </summary>
		static T Get<T>(Form form, string name) where T : Control
		{
			return (T)form.Controls[name];
		}

		/// <summary>
		/// OnClick and OnKeyPress are protected on Control, so they are reached by reflection.
		/// Calling them raises the same events a user's click or key press would.
		/// </summary>
		static void Call(Control control, string method, EventArgs e)
		{
			typeof(Control).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { e });
		}

		/// <summary>
		/// A day's stored state, checked against its picture: green Tick for on, red Cross for off
		/// </summary>
		static bool Day(Form form, string name)
		{
			var picture = Get<PictureBox>(form, "pic" + name);
			// A Tag of "1" stands for on, and any other value for off.
			bool on = picture.Tag.ToString() == "1";
			// At the centre pixel Tick is green and Cross is red, so green above red means Tick.
			// This needs the image to be a Bitmap at least 17 by 17 pixels.
			Color centre = ((Bitmap)picture.Image).GetPixel(16, 16);
			Assert.Equal(on, centre.G > centre.R);
			return on;
		}

		[Fact]
		public void ShowsTheEventAndOkWritesTheEdits()
		{
			var form = Show(Bell);
			Assert.Equal("Morning bell", Get<TextBox>(form, "txtDescription").Text);
			Assert.Equal(Bell.Start, Get<DateTimePicker>(form, "dtpStart").Value);
			Assert.Equal(Bell.Finish, Get<DateTimePicker>(form, "dtpFinish").Value);
			// The combo's selected value is the output's Number.
			Assert.Equal(1, Get<ComboBox>(form, "cboOutput").SelectedValue);
			// With Monday to Friday on, the Weekdays picture is lit as well.
			Assert.True(Day(form, "Friday") && Day(form, "Weekdays"));
			Assert.False(Day(form, "Saturday"));

			Get<TextBox>(form, "txtDescription").Text = "Lunch";
			Get<DateTimePicker>(form, "dtpStart").Value = new DateTime(2001, 1, 1, 12, 0, 0);
			Get<DateTimePicker>(form, "dtpFinish").Value = new DateTime(2001, 1, 1, 12, 0, 5);
			Get<ComboBox>(form, "cboOutput").SelectedValue = 3;
			// One click turns Saturday on, and OK must then carry it into the event.
			Call(Get<PictureBox>(form, "picSaturday"), "OnClick", EventArgs.Empty);
			Get<Button>(form, "btnOK").PerformClick();

			var edited = form.CurrentEvent;
			Assert.Equal("Lunch", edited.Description);
			// Times are held as seconds since midnight, so 12:00:00 is 12 × 3600 = 43200.
			Assert.Equal(12 * 3600, edited.StartSeconds);
			Assert.Equal(12 * 3600 + 5, edited.FinishSeconds);
			Assert.Equal(3, edited.Output.Number);
			Assert.True(edited.Monday && edited.Saturday);
			Assert.False(edited.Sunday);
			// The edits landed only in the clone.
			Assert.Equal("Morning bell", Bell.Description);
		}

		[Fact]
		public void DaysToggleByClickSpaceAndWeekdays()
		{
			var form = Show(new TimerEvent());
			Assert.False(Day(form, "Monday") || Day(form, "Weekdays"));

			Call(Get<PictureBox>(form, "picMonday"), "OnClick", EventArgs.Empty);
			Assert.True(Day(form, "Monday"));
			Call(Get<PictureBox>(form, "picMonday"), "OnClick", EventArgs.Empty);
			Assert.False(Day(form, "Monday"));

			// Only a space toggles a day from its text box, and other keys leave the day as it
			// was.
			Call(Get<TextBox>(form, "txtTuesday"), "OnKeyPress", new KeyPressEventArgs('x'));
			Assert.False(Day(form, "Tuesday"));
			Call(Get<TextBox>(form, "txtTuesday"), "OnKeyPress", new KeyPressEventArgs(' '));
			Assert.True(Day(form, "Tuesday"));

			Call(Get<PictureBox>(form, "picSunday"), "OnClick", EventArgs.Empty);
			// Weekdays turns Monday to Friday on and Saturday and Sunday off, so the Sunday set
			// just before is cleared.
			Call(Get<PictureBox>(form, "picWeekdays"), "OnClick", EventArgs.Empty);
			Assert.True(Day(form, "Monday") && Day(form, "Tuesday") && Day(form, "Friday") && Day(form, "Weekdays"));
			Assert.False(Day(form, "Saturday") || Day(form, "Sunday"));

			// Weekdays shows on only while Monday to Friday are all on and both weekend days are
			// off.
			Call(Get<PictureBox>(form, "picSaturday"), "OnClick", EventArgs.Empty);
			Assert.False(Day(form, "Weekdays"));
			Call(Get<PictureBox>(form, "picSaturday"), "OnClick", EventArgs.Empty);
			Assert.True(Day(form, "Weekdays"));

			Call(Get<TextBox>(form, "txtWeekdays"), "OnKeyPress", new KeyPressEventArgs('x'));
			Assert.True(Day(form, "Weekdays"));
			// From the on state, a space on Weekdays turns Monday to Friday off.
			Call(Get<TextBox>(form, "txtWeekdays"), "OnKeyPress", new KeyPressEventArgs(' '));
			Assert.False(Day(form, "Monday") || Day(form, "Friday") || Day(form, "Weekdays"));
			form.Close();
		}

		[Fact]
		public void CancelLeavesNoEvent()
		{
			var form = Show(Bell);
			// Cancel leaves CurrentEvent null, which Program reads as nothing to save.
			Get<Button>(form, "btnCancel").PerformClick();
			Assert.Null(form.CurrentEvent);
		}

		[Fact]
		public void ClearWritesTheDefaults()
		{
			var form = Show(Bell);
			// Clear writes the defaults straight into CurrentEvent, with no OK needed.
			Get<Button>(form, "btnClear").PerformClick();
			var cleared = form.CurrentEvent;
			Assert.Equal("", cleared.Description);
			// Start, finish and output number are checked together through their sum, each
			// expected to be 0.
			Assert.Equal(0, cleared.StartSeconds + cleared.FinishSeconds + cleared.Output.Number);
			Assert.False(cleared.Monday || cleared.Tuesday || cleared.Wednesday || cleared.Thursday || cleared.Friday || cleared.Saturday || cleared.Sunday);
		}

		[Fact]
		public void CommaIsSwallowedInTheDescription()
		{
			var form = Show(Bell);
			var comma = new KeyPressEventArgs(',');
			var letter = new KeyPressEventArgs('a');
			// Handled marks the key as swallowed, which keeps commas out of the description, the
			// first field of a comma-separated line in the saved file.
			Call(Get<TextBox>(form, "txtDescription"), "OnKeyPress", comma);
			Call(Get<TextBox>(form, "txtDescription"), "OnKeyPress", letter);
			Assert.True(comma.Handled);
			Assert.False(letter.Handled);
			form.Close();
		}
	}
}
