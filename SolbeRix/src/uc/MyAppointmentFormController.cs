/*
 * Extends the scheduler's appointment form controller so that an "id" custom field travels between
 * the edited copy and the source appointment, and so that reminders can be added by minute count.
 * CustomId works on the copy and SourceCustomId on the source. The change check compares the two,
 * and applying custom fields copies the id back.
 */
using System;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraScheduler.UI;
using DevExpress.XtraScheduler;
using DevExpress.XtraScheduler.Drawing;

namespace SolbeRix.uc
{
    public class MyAppointmentFormController : AppointmentFormController
    {
        public object CustomId
        {
            get
            {
                return EditedAppointmentCopy.CustomFields["id"];
            }
            set
            {
                EditedAppointmentCopy.CustomFields["id"] = value;
            }
        }

        private object SourceCustomId
        {
            get
            {
                return SourceAppointment.CustomFields["id"];
            }
            set
            {
                SourceAppointment.CustomFields["id"] = value;
            }
        }

        public MyAppointmentFormController(SchedulerControl control, Appointment apt)
            : base(control, apt)
        {
        }
        public void addreminder(int reminderValue)
        {
            Reminder reminder = base.EditedAppointmentCopy.CreateNewReminder();
            // reminderValue is a number of minutes before the start, e.g. 30 gives a
            // TimeBeforeStart of 30 minutes; the reminder goes on the edited copy, not on the
            // source.
            reminder.TimeBeforeStart = TimeSpan.FromMinutes(Convert.ToDouble(reminderValue));
            base.EditedAppointmentCopy.Reminders.Add(reminder);
            base.EditedAppointmentCopy.HasReminder = true;
        }
       

        public override bool IsAppointmentChanged()
        {
            if (base.IsAppointmentChanged()) return true;
            // The appointment also counts as changed when the id differs; == on object compares
            // references, so only the same object on both sides counts as unchanged.
            return !(this.SourceCustomId == this.CustomId);
        }

        protected override void ApplyCustomFieldsValues()
        {
            this.SourceCustomId = this.CustomId;
        }
    }
}
