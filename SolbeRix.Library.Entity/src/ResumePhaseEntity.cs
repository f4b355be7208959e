/*
 * Serializable pair of a phase id and a phase name. Its setters store a field and raise
 * PropertyChanged through FirePropertyChanged. Empty is a shared instance that IsNullOrEmpty
 * matches by reference.
 */
using System;
using System.ComponentModel;

namespace SolbeRix.Library.Entity
{
    /// <summary>
    /// UQSAM_ResumePhase entity Class.
    /// </summary>
    [Serializable]
    public class ResumePhaseEntity
    {
        public static readonly ResumePhaseEntity Empty = new ResumePhaseEntity();

        #region Defined Variables
        /// <summary>
        /// PhaseId is a byte, which limits ids to 0 through 255.
        /// </summary>
        private byte _PhaseId;
        private string _PhaseName;
        #endregion
        #region Constructor
        public ResumePhaseEntity() { }

        /// <summary>
        /// Assigns fields directly, so no PropertyChanged is raised while constructing.
        /// </summary>
        public ResumePhaseEntity(byte PhaseId, string PhaseName)
        {
            _PhaseId = PhaseId; _PhaseName = PhaseName;
        }
        #endregion
        #region Properties

        [System.ComponentModel.Description("阶段ID")]
        public byte PhaseId
        {
            set
            {
                _PhaseId = value;
                FirePropertyChanged("PhaseId");
            }
            get { return _PhaseId; }
        }
        [System.ComponentModel.Description("阶段名称")]
        public string PhaseName
        {
            set
            {
                _PhaseName = value;
                FirePropertyChanged("PhaseName");
            }
            get { return _PhaseName; }
        }

        #endregion
        /// <summary>
        /// True for null or the Empty object itself; a separately built blank phase is not treated
        /// as empty.
        /// </summary>
        public static bool IsNullOrEmpty(ResumePhaseEntity e)
        {
            return ((e == null) || (e == Empty));
        }
        #region IChangeTracking Members
        /// <summary>
        /// NonSerialized keeps subscribers out of the serialized data, so a deserialized phase has
        /// no handlers.
        /// </summary>
        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;

        protected void FirePropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion
    }
}
