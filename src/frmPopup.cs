/*
 * Edits one TimerEvent in a modal dialog: on load the event's fields are copied into the controls,
 * and the day choices are kept as picture boxes whose Tag is the string "1" (ticked) or "0"
 * (crossed). Clicking a day picture, or pressing space on its read-only label, flips that Tag and
 * its image, after which the Weekdays picture is re-derived from the seven day Tags. OK copies the
 * controls into a fresh TimerEvent, checks it alone and then against CurrentEvents, and only then
 * writes the controls into CurrentEvent. Cancel sets CurrentEvent to null, and Clear writes
 * default values into it without any validation.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace TimerSetup
{
    public partial class frmPopup : Form
    {
        /// <summary>
        /// The event being edited; it must be set before the form loads, because the Load handler
        /// reads it, and OK or Clear change this same object in place.
        /// </summary>
        public TimerEvent CurrentEvent { get; set; }
        /// <summary>
        /// The other events the edited one is checked against in GlobalValidate when OK is pressed.
        /// </summary>
        public List<TimerEvent> CurrentEvents { get; set; }
        public TimerEvent OriginalEvent { get; set; }

        public frmPopup()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Sets CurrentEvent to null before closing, so the caller can tell a cancelled edit from a
        /// saved one by whether CurrentEvent is still set.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            CurrentEvent = null;

            this.Close();
        }

        /// <summary>
        /// Binds the output list before setting SelectedValue, since SelectedValue can only pick an
        /// item once DataSource and ValueMember are in place.
        /// </summary>
        private void frmPopup_Load(object sender, EventArgs e)
        {
            cboOutput.DataSource = OutputFunction.GetOutputFunctions();
            cboOutput.DisplayMember = "Title";
            cboOutput.ValueMember = "Number";
            
            txtDescription.Text =                   CurrentEvent.Description;
            dtpStart.Value =                        CurrentEvent.Start;
            dtpFinish.Value =                       CurrentEvent.Finish;
            // Picks the list item whose Number equals the event's output Number.
            cboOutput.SelectedValue =               CurrentEvent.Output.Number;
            // Each day's Tag is set together with its image, because the Tag is the state the
            // other handlers read, and the image only shows it.
            picMonday.Image =                       ((CurrentEvent.Monday) ? Properties.Resources.Tick.ToBitmap()       : Properties.Resources.Cross.ToBitmap());
            picMonday.Tag =                         ((CurrentEvent.Monday) ? "1"                                        : "0"); 
            picTuesday.Image =                      ((CurrentEvent.Tuesday) ? Properties.Resources.Tick.ToBitmap()      : Properties.Resources.Cross.ToBitmap());
            picTuesday.Tag =                        ((CurrentEvent.Tuesday) ? "1"                                       : "0");
            picWednesday.Image =                    ((CurrentEvent.Wednesday) ? Properties.Resources.Tick.ToBitmap()    : Properties.Resources.Cross.ToBitmap());
            picWednesday.Tag =                      ((CurrentEvent.Wednesday) ? "1"                                     : "0");
            picThursday.Image =                     ((CurrentEvent.Thursday) ? Properties.Resources.Tick.ToBitmap()     : Properties.Resources.Cross.ToBitmap());
            picThursday.Tag =                       ((CurrentEvent.Thursday) ? "1"                                      : "0");
            picFriday.Image =                       ((CurrentEvent.Friday) ? Properties.Resources.Tick.ToBitmap()       : Properties.Resources.Cross.ToBitmap());
            picFriday.Tag =                         ((CurrentEvent.Friday) ? "1"                                        : "0");
            picSaturday.Image =                     ((CurrentEvent.Saturday) ? Properties.Resources.Tick.ToBitmap()     : Properties.Resources.Cross.ToBitmap());
            picSaturday.Tag =                       ((CurrentEvent.Saturday) ? "1"                                      : "0");
            picSunday.Image =                       ((CurrentEvent.Sunday) ? Properties.Resources.Tick.ToBitmap()       : Properties.Resources.Cross.ToBitmap());
            picSunday.Tag =                         ((CurrentEvent.Sunday) ? "1"                                        : "0");

            // Must follow the seven day Tags above, because checkWeekdays reads all of them and
            // would fail on a Tag that is still null.
            checkWeekdays();
            ToolTips();
        }

        /// <summary>
        /// Validates a throwaway copy first, so a rejected edit leaves CurrentEvent untouched and
        /// the dialog stays open for correction.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            TimerEvent timerEventToBeTested = new TimerEvent();
            
            UnbindEvent(ref timerEventToBeTested);

            // Gives the candidate the same Index as the event being edited before the global check
            // runs.
            timerEventToBeTested.Index = CurrentEvent.Index;

            // The event's own check runs first, and GlobalValidate is reached only if it passes;
            // either failure shows that event's InvalidReason.
            if (!timerEventToBeTested.Valid)
            {
                MessageBox.Show(timerEventToBeTested.InvalidReason, "Error", MessageBoxButtons.OK);                
                return;
            }
            else if (!timerEventToBeTested.GlobalValidate(CurrentEvents))
            {
                MessageBox.Show(timerEventToBeTested.InvalidReason, "Error", MessageBoxButtons.OK);
                return;
            }
 
            // Reached only after both checks pass, so this is the one place OK writes into
            // CurrentEvent.
            UnbindEvent();
            this.Close();
        }

        /// <summary>
        /// Fills the given event from the current control values; it mirrors the parameterless
        /// overload, so a field added to one should be added to the other.
        /// </summary>
        private void UnbindEvent(ref TimerEvent boundEvent)
        {
            boundEvent.Description =                    txtDescription.Text;
            boundEvent.Start =                          dtpStart.Value;
            boundEvent.Finish =                         dtpFinish.Value;
            // Uses the selected Number as a position in the output list, so it relies on each
            // Number matching its place in that list; with Number 2 the item at [2] is taken.
            boundEvent.Output =                         OutputFunction.GetOutputFunctions()[int.Parse(cboOutput.SelectedValue.ToString())];
            // A Tag of "1" gives true and any other value gives false.
            boundEvent.Monday =                         ((picMonday.Tag.ToString() == "1") ? true : false);
            boundEvent.Tuesday =                        ((picTuesday.Tag.ToString() == "1") ? true : false);
            boundEvent.Wednesday =                      ((picWednesday.Tag.ToString() == "1") ? true : false);
            boundEvent.Thursday =                       ((picThursday.Tag.ToString() == "1") ? true : false);
            boundEvent.Friday =                         ((picFriday.Tag.ToString() == "1") ? true : false);
            boundEvent.Saturday =                       ((picSaturday.Tag.ToString() == "1") ? true : false);
            boundEvent.Sunday =                         ((picSunday.Tag.ToString() == "1") ? true : false);
        }

        /// <summary>
        /// Same copy as the overload above, but into CurrentEvent itself; the Weekdays picture is
        /// not copied, since it is only derived from the seven days.
        /// </summary>
        private void UnbindEvent()
        {
            CurrentEvent.Description =                  txtDescription.Text;
            CurrentEvent.Start =                        dtpStart.Value;
            CurrentEvent.Finish =                       dtpFinish.Value;
            CurrentEvent.Output =                       OutputFunction.GetOutputFunctions()[int.Parse(cboOutput.SelectedValue.ToString())];
            CurrentEvent.Monday =                       ((picMonday.Tag.ToString() == "1") ? true : false);
            CurrentEvent.Tuesday =                      ((picTuesday.Tag.ToString() == "1") ? true : false);
            CurrentEvent.Wednesday =                    ((picWednesday.Tag.ToString() == "1") ? true : false);
            CurrentEvent.Thursday =                     ((picThursday.Tag.ToString() == "1") ? true : false);
            CurrentEvent.Friday =                       ((picFriday.Tag.ToString() == "1") ? true : false);
            CurrentEvent.Saturday =                     ((picSaturday.Tag.ToString() == "1") ? true : false);
            CurrentEvent.Sunday =                       ((picSunday.Tag.ToString() == "1") ? true : false);
        }

        /// <summary>
        /// Ticks Weekdays only for exactly Monday to Friday: with Monday to Friday and Saturday
        /// ticked, the Saturday test fails and Weekdays shows a cross.
        /// </summary>
        private void checkWeekdays()
        {
            if (  picMonday.Tag.ToString() == "1" 
               && picTuesday.Tag.ToString() == "1"
               && picWednesday.Tag.ToString() == "1"
               && picThursday.Tag.ToString() == "1" 
               && picFriday.Tag.ToString() == "1"
               && picSaturday.Tag.ToString() == "0"
               && picSunday.Tag.ToString() == "0")
            {
                picWeekdays.Tag =       "1";
                picWeekdays.Image =     Properties.Resources.Tick.ToBitmap();
            }
            else
            {
                picWeekdays.Tag =       "0";
                picWeekdays.Image =     Properties.Resources.Cross.ToBitmap();
            }
        }

        /// <summary>
        /// Shared Click handler for the seven day pictures; it flips whichever one was clicked and
        /// then re-derives Weekdays.
        /// </summary>
        private void clicked(object sender, EventArgs e)
        {
            PictureBox p = (PictureBox)sender;
            
            if (p.Tag.ToString() == "1")
            {
                p.Image = Properties.Resources.Cross.ToBitmap();
                p.Tag = "0";
            }
            else
            {
                p.Image = Properties.Resources.Tick.ToBitmap();
                p.Tag = "1";
            }

            checkWeekdays();
        }

        /// <summary>
        /// Click handler for the Weekdays picture; the switch itself is done by SetWeekdays so that
        /// the space-key path can share it.
        /// </summary>
        private void clickedWeekdays(object sender, EventArgs e)
        {
            SetWeekdays();
        }

        /// <summary>
        /// Switches the Weekdays choice on or off by its current Tag. Turning it off crosses Monday
        /// to Friday and leaves Saturday and Sunday as they were; turning it on ticks Monday to
        /// Friday and crosses the weekend, so if Saturday was ticked it is cleared.
        /// </summary>
        private void SetWeekdays()
        {
            if (picWeekdays.Tag.ToString() == "1")
            {
                picMonday.Image =       Properties.Resources.Cross.ToBitmap();
                picMonday.Tag =         "0";
                picTuesday.Image =      Properties.Resources.Cross.ToBitmap();
                picTuesday.Tag =        "0";
                picWednesday.Image =    Properties.Resources.Cross.ToBitmap();
                picWednesday.Tag =      "0";
                picThursday.Image =     Properties.Resources.Cross.ToBitmap();
                picThursday.Tag =       "0";
                picFriday.Image =       Properties.Resources.Cross.ToBitmap();
                picFriday.Tag =         "0";
                
                picWeekdays.Image =     Properties.Resources.Cross.ToBitmap();
                picWeekdays.Tag =       "0";
            }
            else
            {
                picMonday.Image =       Properties.Resources.Tick.ToBitmap();
                picMonday.Tag =         "1";
                picTuesday.Image =      Properties.Resources.Tick.ToBitmap();
                picTuesday.Tag =        "1";
                picWednesday.Image =    Properties.Resources.Tick.ToBitmap();
                picWednesday.Tag =      "1";
                picThursday.Image =     Properties.Resources.Tick.ToBitmap();
                picThursday.Tag =       "1";
                picFriday.Image =       Properties.Resources.Tick.ToBitmap();
                picFriday.Tag =         "1";
                picSaturday.Image =     Properties.Resources.Cross.ToBitmap();
                picSaturday.Tag =       "0";
                picSunday.Image =       Properties.Resources.Cross.ToBitmap();
                picSunday.Tag =         "0";

                picWeekdays.Image =     Properties.Resources.Tick.ToBitmap();
                picWeekdays.Tag =       "1";
            }
        }

        /// <summary>
        /// Resets every control and writes the result straight into CurrentEvent, skipping the
        /// Valid and GlobalValidate checks that OK runs.
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            txtDescription.Text =          "";
            dtpStart.Value =                TimerEvent.DefaultTime();
            dtpFinish.Value =               TimerEvent.DefaultTime();
            // Selects the list item whose Number is 0.
            cboOutput.SelectedValue =       0;

            picMonday.Image =               Properties.Resources.Cross.ToBitmap();
            picMonday.Tag =                 "0";
            picTuesday.Image =              Properties.Resources.Cross.ToBitmap();
            picTuesday.Tag =                "0";
            picWednesday.Image =            Properties.Resources.Cross.ToBitmap();
            picWednesday.Tag =              "0";
            picThursday.Image =             Properties.Resources.Cross.ToBitmap();
            picThursday.Tag =               "0";
            picFriday.Image =               Properties.Resources.Cross.ToBitmap();
            picFriday.Tag =                 "0";
            picSaturday.Image =             Properties.Resources.Cross.ToBitmap();
            picSaturday.Tag =               "0";
            picSunday.Image =               Properties.Resources.Cross.ToBitmap();
            picSunday.Tag =                 "0";

            UnbindEvent();

            this.Close();
        }
            
        /// <summary>
        /// Keyboard counterpart of the clicked handler, taking the picture box directly instead of
        /// reading it from sender.
        /// </summary>
        private void TogglePictureBox(PictureBox pb)
        {
            if (pb.Tag.ToString() == "1")
            {
                pb.Image =     Properties.Resources.Cross.ToBitmap();
                pb.Tag =       "0";
            }
            else
            {
                pb.Image =     Properties.Resources.Tick.ToBitmap();
                pb.Tag =       "1";
            }

            checkWeekdays();
        }

        /// <summary>
        /// The day labels are read-only text boxes in the tab order, so keyboard focus can rest on
        /// them; this maps the focused label to its picture. Only a space acts, and every other key
        /// is ignored here.
        /// </summary>
        private void txt_KeyPress(object sender, KeyPressEventArgs e)
        {
            PictureBox pb = null;

            if (sender == txtMonday) pb = picMonday;
            if (sender == txtTuesday) pb = picTuesday;
            if (sender == txtWednesday) pb = picWednesday;
            if (sender == txtThursday) pb = picThursday;
            if (sender == txtFriday) pb = picFriday;
            if (sender == txtSaturday) pb = picSaturday;
            if (sender == txtSunday) pb = picSunday;
            
            if (e.KeyChar == ' ')
            {
                if (pb != null) this.TogglePictureBox(pb);
                // txtWeekdays has no matching picture, so pb stays null for it and this line
                // switches the whole weekday set instead.
                if (sender == txtWeekdays) SetWeekdays();
            }
        }

        private void txtDescription_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Marks a typed comma as handled, so it never reaches the description text box.
            if (e.KeyChar == ',') e.Handled = true;
        }

        /// <summary>
        /// Builds a new ToolTip each time the form loads, with zero delays so a tip shows as soon
        /// as the pointer rests on a control.
        /// </summary>
        private void ToolTips()
        {
            tooltip = new ToolTip()
            {
                IsBalloon = true,
                AutomaticDelay = 0,
                InitialDelay = 0,
                BackColor = System.Drawing.Color.Yellow,
                ReshowDelay = 0
            };

            tooltip.SetToolTip(txtDescription,      "Enter the description for the event here.");
            tooltip.SetToolTip(dtpStart,            "Enter the start time for the event. It cannot be midnight.");
            tooltip.SetToolTip(dtpFinish,           "Enter the finish time for the event. It must be at least one second after the start time.");
            tooltip.SetToolTip(cboOutput,           "Select the event to occur.");
            tooltip.SetToolTip(picMonday,           "Select if the event should occur on a Monday.");
            tooltip.SetToolTip(picTuesday,          "Select if the event should occur on a Tuesday.");
            tooltip.SetToolTip(picWednesday,        "Select if the event should occur on a Wednesday.");
            tooltip.SetToolTip(picThursday,         "Select if the event should occur on a Thursday.");
            tooltip.SetToolTip(picFriday,           "Select if the event should occur on a Friday.");
            tooltip.SetToolTip(picSaturday,         "Select if the event should occur on a Saturday.");
            tooltip.SetToolTip(picSunday,           "Select if the event should occur on a Sunday.");
            tooltip.SetToolTip(picWeekdays,         "Select if the event should occur on all weekdays.");
            tooltip.SetToolTip(btnClear,            "Reset this event back to default values.");
            // A second SetToolTip call for the same control replaces its text, so this is the tip
            // txtDescription shows.
            tooltip.SetToolTip(txtDescription,      "Enter a description for the event (Required).");
        }
    }
}
