using DevExpress.XtraScheduler;

namespace SolbeRix
{
    /// <summary>
    /// What the arrange-interview window is opened on: the appointment of the interview.
    /// </summary>
    public class AppMother
    {
        public Appointment SharedAppointment { get; set; }
    }
}
