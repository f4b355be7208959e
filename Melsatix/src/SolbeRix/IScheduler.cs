/*
 * Defines the contract for interview scheduling on a DevExpress scheduler: arranging, updating and
 * deleting appointments, opening the arrangement window, and exposing the scheduler storage and
 * control.
 */
using DevExpress.XtraScheduler;
using SolbeRix.Helper;

namespace SolbeRix
{
    public interface IScheduler
    {
        /// <summary>
        /// 安排面试.
        /// </summary>
        /// <param name="app"></param>
        void ArrangeInterview(Appointment app);
        /// <summary>
        /// Takes a date plus an Appointment, with OperationType choosing the operation.
        /// </summary>
        void OpenArrangeInterviewWindow(System.DateTime dt, Appointment app, OperationType type);
        /// <summary>
        /// Takes AppMother and an interview id instead of an Appointment.
        /// </summary>
        void OpenArrangeInterviewWindows(System.DateTime dt, AppMother app, OperationType type, int interviewID);
        /// <summary>
        /// 删除面试安排.
        /// </summary>
        /// <param name="app"></param>
        void DeleteInterview(Appointment app);

        /// <summary>
        /// 更新面试安排.
        /// </summary>
        /// <param name="app"></param>
        void UpdateInterview(Appointment app);
        /// <summary>
        /// Exposes the DevExpress storage behind the scheduler.
        /// </summary>
        SchedulerStorage SchedulerStorageControl
        {
            get;
        }

        SchedulerControl SchedulerControl
        {
            get;
        }
    }
}
