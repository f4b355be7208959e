/*
 * Declares one method that adds a record from a résumé ID, a RecordType and a NotifyLogEntity.
 */
using System;

using SolbeRix.Library.Entity;

namespace SolbeRix.Helper
{
    public interface ICommunicationRecord
    {
        void AddRecord(Int32 ResumeID, RecordType recordType, NotifyLogEntity notifyEntity);
    }
}
