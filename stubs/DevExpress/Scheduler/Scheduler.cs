// Stand-in for DevExpress.XtraScheduler: appointment storage, a plain list view of it and the edit controller, written from the program's callers (not the vendor's library).
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraScheduler
{
    /// <summary>
    /// Only Normal is defined in this stub; DevExpress also has recurrence kinds such as Pattern
    /// and Occurrence.
    /// </summary>
    public enum AppointmentType
    {
        Normal
    }

    /// <summary>
    /// DevExpress has more views than these three, such as WorkWeek and Timeline.
    /// </summary>
    public enum SchedulerViewType
    {
        Day,
        Week,
        Month
    }

    public class Reminder
    {
        internal Reminder(Appointment appointment)
        {
            Appointment = appointment;
            TimeBeforeStart = TimeSpan.FromMinutes(15);
        }

        public Appointment Appointment { get; private set; }
        public TimeSpan TimeBeforeStart { get; set; }
    }

    public class ReminderCollection : Collection<Reminder>
    {
    }

    /// <summary>Named values the program keeps on an appointment; an unknown name reads as null.</summary>
    public class CustomFieldCollection
    {
        private readonly Dictionary<string, object> values = new Dictionary<string, object>();

        public object this[string name]
        {
            get { object value; return values.TryGetValue(name, out value) ? value : null; }
            set { values[name] = value; }
        }

        internal void CopyFrom(CustomFieldCollection other)
        {
            values.Clear();
            foreach (KeyValuePair<string, object> pair in other.values)
            {
                values[pair.Key] = pair.Value;
            }
        }
    }

    public class Appointment
    {
        internal Appointment(AppointmentType type)
        {
            Type = type;
            Start = DateTime.Today;
            End = Start.AddMinutes(30);
        }

        internal AppointmentType Type { get; private set; }
        public DateTime Start { get; set; }
        public DateTime End { get; set; }
        public string Subject { get; set; }
        public bool AllDay { get; set; }
        public bool HasReminder { get; set; }
        public ReminderCollection Reminders { get; } = new ReminderCollection();
        public CustomFieldCollection CustomFields { get; } = new CustomFieldCollection();

        public Reminder CreateNewReminder()
        {
            return new Reminder(this);
        }

        /// <summary>
        /// This stub's Assign copies only the times, AllDay, HasReminder and the reminders, and
        /// leaves Subject alone; DevExpress copies the other appointment properties too, Subject
        /// included.
        /// </summary>
        internal void Assign(Appointment source)
        {
            Start = source.Start;
            End = source.End;
            AllDay = source.AllDay;
            HasReminder = source.HasReminder;
            Reminders.Clear();
            foreach (Reminder reminder in source.Reminders)
            {
                Reminders.Add(new Reminder(this) { TimeBeforeStart = reminder.TimeBeforeStart });
            }
        }

        /// <summary>
        /// Only these four values are compared here, so a changed Subject reads as no change;
        /// DevExpress compares further appointment properties.
        /// </summary>
        internal bool SameAs(Appointment other)
        {
            return Start == other.Start && End == other.End && AllDay == other.AllDay && HasReminder == other.HasReminder;
        }
    }

    public class AppointmentCollection : Collection<Appointment>
    {
        internal event EventHandler Changed;

        protected override void InsertItem(int index, Appointment item)
        {
            base.InsertItem(index, item);
            OnChanged();
        }

        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            OnChanged();
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            OnChanged();
        }

        private void OnChanged()
        {
            if (Changed != null)
            {
                Changed(this, EventArgs.Empty);
            }
        }
    }

    public class AppointmentStorage
    {
        public AppointmentCollection Items { get; } = new AppointmentCollection();
    }

    public class SchedulerStorage : Component
    {
        public SchedulerStorage()
        {
        }

        public SchedulerStorage(IContainer container)
        {
            if (container != null)
            {
                container.Add(this);
            }
        }

        public AppointmentStorage Appointments { get; } = new AppointmentStorage();

        /// <summary>A new appointment, not yet in the storage.</summary>
        public Appointment CreateAppointment(AppointmentType type)
        {
            return new Appointment(type);
        }
    }

    public class Resource
    {
        private static readonly Resource empty = new Resource();

        public static Resource Empty
        {
            get { return empty; }
        }
    }

    public class TimeInterval
    {
        public TimeInterval(DateTime start, TimeSpan duration)
        {
            Start = start;
            Duration = duration;
        }

        public DateTime Start { get; private set; }
        public TimeSpan Duration { get; private set; }

        public DateTime End
        {
            get { return Start + Duration; }
        }
    }

    public class SchedulerViewBase
    {
        private readonly SchedulerControl control;

        internal SchedulerViewBase(SchedulerControl control)
        {
            this.control = control;
        }

        public TimeInterval SelectedInterval { get; private set; }
        public Resource SelectedResource { get; private set; }

        public void SetSelection(TimeInterval interval, Resource resource)
        {
            SelectedInterval = interval;
            SelectedResource = resource;
            control.Invalidate();
        }
    }

    /// <summary>
    /// These args have no Handled flag, and this stub opens no form of its own; in DevExpress a
    /// handler sets Handled to keep the built-in editing form from showing.
    /// </summary>
    public class AppointmentFormEventArgs : EventArgs
    {
        public AppointmentFormEventArgs(Appointment appointment)
        {
            Appointment = appointment;
        }

        public Appointment Appointment { get; private set; }
    }

    public delegate void AppointmentFormEventHandler(object sender, AppointmentFormEventArgs e);

    /// <summary>
    /// Lists the appointments of its storage that fall in the shown period (the day, week or month
    /// of Start), one line each with their times and subject; a double click on a line raises
    /// EditAppointmentFormShowing for its appointment.
    /// </summary>
    public class SchedulerControl : Control
    {
        private SchedulerStorage storage;
        private DateTime start = DateTime.Today;
        private SchedulerViewType activeViewType;

        public SchedulerControl()
        {
            ActiveView = new SchedulerViewBase(this);
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
            BackColor = Color.White;
        }

        public event AppointmentFormEventHandler EditAppointmentFormShowing;

        public SchedulerViewBase ActiveView { get; private set; }

        public SchedulerViewType ActiveViewType
        {
            get { return activeViewType; }
            set { activeViewType = value; Invalidate(); }
        }

        public DateTime Start
        {
            get { return start; }
            set { start = value; Invalidate(); }
        }

        public SchedulerStorage Storage
        {
            get { return storage; }
            set
            {
                if (storage != null)
                {
                    storage.Appointments.Items.Changed -= StorageChanged;
                }
                storage = value;
                if (storage != null)
                {
                    storage.Appointments.Items.Changed += StorageChanged;
                }
                Invalidate();
            }
        }

        /// <summary>The appointments in the shown period, by start time.</summary>
        public List<Appointment> VisibleAppointments
        {
            get
            {
                List<Appointment> list = new List<Appointment>();
                if (storage == null)
                {
                    return list;
                }
                DateTime from = start.Date;
                DateTime to = from.AddDays(1);
                if (activeViewType == SchedulerViewType.Week)
                {
                    from = from.AddDays(-(int)from.DayOfWeek);
                    to = from.AddDays(7);
                }
                else if (activeViewType == SchedulerViewType.Month)
                {
                    from = new DateTime(start.Year, start.Month, 1);
                    to = from.AddMonths(1);
                }
                foreach (Appointment appointment in storage.Appointments.Items)
                {
                    if (appointment.Start < to && appointment.End >= from)
                    {
                        list.Add(appointment);
                    }
                }
                list.Sort((a, b) => a.Start.CompareTo(b.Start));
                return list;
            }
        }

        private void StorageChanged(object sender, EventArgs e)
        {
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            string header = activeViewType == SchedulerViewType.Month ? start.ToString("yyyy-MM") : start.ToString("yyyy-MM-dd");
            e.Graphics.DrawString(header, Font, Brushes.Black, 4, 4);
            int y = 8 + Font.Height;
            foreach (Appointment appointment in VisibleAppointments)
            {
                string line = appointment.AllDay
                    ? appointment.Start.ToString("yyyy-MM-dd")
                    : appointment.Start.ToString("yyyy-MM-dd HH:mm") + " - " + appointment.End.ToString("HH:mm");
                e.Graphics.DrawString(line + "  " + appointment.Subject, Font, Brushes.Black, 8, y);
                y += Font.Height + 2;
            }
        }

        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            base.OnMouseDoubleClick(e);
            int top = 8 + Font.Height;
            List<Appointment> visible = VisibleAppointments;
            int index = (e.Y - top) / (Font.Height + 2);
            if (e.Y >= top && index < visible.Count && EditAppointmentFormShowing != null)
            {
                EditAppointmentFormShowing(this, new AppointmentFormEventArgs(visible[index]));
            }
        }
    }

    /// <summary>A month calendar that moves its scheduler to the chosen date.</summary>
    public class DateNavigator : MonthCalendar
    {
        public SchedulerControl SchedulerControl { get; set; }

        public DateTime DateTime
        {
            get { return SelectionStart; }
            set { SetDate(value); }
        }

        protected override void OnDateChanged(DateRangeEventArgs drevent)
        {
            base.OnDateChanged(drevent);
            if (SchedulerControl != null)
            {
                SchedulerControl.Start = drevent.Start;
            }
        }
    }
}

namespace DevExpress.XtraScheduler.UI
{
    /// <summary>Edits a copy of an appointment; ApplyChanges writes the copy back to the source.</summary>
    public class AppointmentFormController
    {
        public AppointmentFormController(SchedulerControl control, Appointment apt)
        {
            Control = control;
            SourceAppointment = apt;
            EditedAppointmentCopy = new Appointment(apt.Type);
            EditedAppointmentCopy.Assign(apt);
            EditedAppointmentCopy.CustomFields.CopyFrom(apt.CustomFields);
        }

        public SchedulerControl Control { get; private set; }
        public Appointment SourceAppointment { get; private set; }
        public Appointment EditedAppointmentCopy { get; private set; }

        public virtual bool IsAppointmentChanged()
        {
            return !EditedAppointmentCopy.SameAs(SourceAppointment);
        }

        public void ApplyChanges()
        {
            SourceAppointment.Assign(EditedAppointmentCopy);
            ApplyCustomFieldsValues();
        }

        protected virtual void ApplyCustomFieldsValues()
        {
            SourceAppointment.CustomFields.CopyFrom(EditedAppointmentCopy.CustomFields);
        }
    }
}

namespace DevExpress.XtraScheduler.Drawing
{
    // named by a using of the program; nothing in it is called
    internal static class DrawingNamespace
    {
    }
}

namespace DevExpress.XtraScheduler.Services
{
    // named by a using of the program; nothing in it is called
    internal static class ServicesNamespace
    {
    }
}

namespace DevExpress.XtraScheduler.Xml
{
    // named by a using of the program; nothing in it is called
    internal static class XmlNamespace
    {
    }
}
