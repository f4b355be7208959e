/*
 * Runs the data layer against the real database through the BLL singletons, plus one DAL call, and
 * checks the log file on disk. The first test checks that the database file appears beside the
 * shipped schema once a query has run. The others insert rows, read them back through filter
 * entities, update them, delete them and check the results. The tests share one database, so most
 * work only with rows they create, keyed by a random résumé id or a GUID name, and filter by those
 * instead of expecting empty tables.
 */
using System;
using System.IO;
using System.Linq;
using SolbeRix.Library.BLL;
using SolbeRix.Library.DAL;
using SolbeRix.Library.Entity;
using SolbeRix.Library.SerializeHelper;
using SolbeRix.Utility;
using Xunit;

namespace SolbeRix.Tests
{
    public class DataLayerTests
    {
        [Fact]
        public void DatabaseIsMadeFromTheShippedSchema()
        {
            Assert.True(File.Exists(Path.Combine(DataBaseOperatorII.DataDir, "schema.sql")));
            // This select only makes the data layer open the database; the next assertion expects
            // the database file to exist only after this call.
            TemplateBLL.Singleton.Select(TemplateEntity.Empty);
            Assert.True(File.Exists(Path.Combine(DataBaseOperatorII.DataDir, DataBaseOperatorII.FileName)));
        }

        [Fact]
        public void SmsTemplateInsertSelectUpdateDelete()
        {
            // Insert returns the new row's id, and the test keeps it for every later filter; type
            // 2 is the value the select by TemplateType filters on below.
            int id = TemplateBLL.Singleton.Insert(new TemplateEntity(0, 2, "面试通知", "请于明天上午来面试"));
            Assert.True(id > 0);
            // An entity with only TemplateId set serves as the filter, and [0] expects at least
            // one match.
            TemplateEntity saved = TemplateBLL.Singleton.Select(new TemplateEntity { TemplateId = id })[0];
            Assert.Equal("请于明天上午来面试", saved.TemplateText);

            // an empty text leaves the stored one, as FrmMesTmp passes whole entities
            Assert.True(TemplateBLL.Singleton.Update(new TemplateEntity(id, 2, "复试通知", "")));
            // The template is read again after the update, so the checks see the stored row and
            // not the entity that was passed in.
            saved = TemplateBLL.Singleton.Select(new TemplateEntity { TemplateId = id })[0];
            Assert.Equal("复试通知", saved.TemplateName);
            Assert.Equal("请于明天上午来面试", saved.TemplateText);

            TemplateCollection sms = TemplateBLL.Singleton.Select(new TemplateEntity { TemplateType = 2 });
            // The new template is expected to be the first row of type 2 returned.
            Assert.Equal(id, sms[0].TemplateId);

            Assert.True(TemplateBLL.Singleton.Delete(saved));
            // After the delete, the same id filter must return an empty collection rather than
            // fail.
            Assert.Equal(0, TemplateBLL.Singleton.Select(new TemplateEntity { TemplateId = id }).Count);
        }

        [Fact]
        public void NoticeRecordsAreListedPerResume()
        {
            // A random id between 100000 and 899999 keeps log rows from earlier runs from matching
            // the filter.
            int resumeId = new Random().Next(100000, 900000);
            Assert.True(NotifyLogBLL.Singleton.Insert(new NotifyLogEntity(0, resumeId, 1, "短信", "面试通知", DateTime.Now)) > 0);
            // This row, for the next résumé id, must not show up, which proves the filter matches
            // the id exactly.
            NotifyLogBLL.Singleton.Insert(new NotifyLogEntity(0, resumeId + 1, 1, "短信", "其他", DateTime.Now));

            NotifyLogCollection records = NotifyLogBLL.Singleton.Select(new NotifyLogEntity { ResumeId = resumeId });
            Assert.Equal(1, records.Count);
            Assert.Equal("面试通知", records[0].NotifyText);
        }

        [Fact]
        public void InboxAndResumeInsertsReturnNewIds()
        {
            int inbox1 = InboxBLL.Singleton.Insert(new InboxEntity { Subject = "应聘", From = "\"张三\" <a@b.c>;" });
            int inbox2 = InboxBLL.Singleton.Insert(new InboxEntity { Subject = "应聘2" });
            Assert.True(inbox1 > 0);
            // Two inserts in a row get consecutive ids, e.g. 41 then 42, so Insert returns the id
            // of the new row.
            Assert.Equal(inbox1 + 1, inbox2);

            ResumeEntity resume = new ResumeEntity { Name = "张三", Mobile = "13800000000", ResumeTilte = "应聘", MailRecriveTime = DateTime.Now };
            int resumeId = ResumeBLL.Singleton.Insert(resume);
            Assert.True(resumeId > 0);
            // Exists takes the id as a string.
            Assert.True(ResumeBLL.Singleton.Exists(resumeId.ToString()));
        }

        [Fact]
        public void PhaseRenameRunsOnTheDatabase()
        {
            // the phases live in the data file, so the rename matches no row but must not fail
            Assert.False(PhaseBLL.Singleton.Update(new PhaseEntity(null, 999999, false, "复试", "", DateTime.Now)));
        }

        [Fact]
        public void RowsWithEmptyColumnsAreFoundAndSettingsAreChangedByTheirId()
        {
            // The GUID in "N" form, 32 hex digits, gives a name no earlier row can share.
            string name = Guid.NewGuid().ToString("N");
            int phaseId = PhaseBLL.Singleton.Insert(new PhaseEntity { Name = name, Date = DateTime.MinValue });
            Assert.True(PhaseBLL.Singleton.Exists(phaseId.ToString()));
            // A filter with the same unique name and minimum date must find exactly the one
            // inserted row.
            Assert.Equal(1, PhaseBLL.Singleton.Select(new PhaseEntity { Name = name, Date = DateTime.MinValue }).Count);

            // The account reuses the unique name, so a select by this entity can match only this
            // row.
            AccountEntity account = new AccountEntity(0, 0, true, name, "smtp.test", 25, false, "pop.test", 110, false, "hr", "pw", DateTime.MinValue, true, false, false, false, false, 3);
            // AccountBLL leaves the accounts to the data file; the table is reached through its DAL
            AccountDAL.Singleton.Insert(account);
            Assert.Equal(1, AccountDAL.Singleton.Select(account).Count);

            int id = SysSettingsBLL.Singleton.Insert(new SysSettingsEntity(name, "王经理", true, "", ""));
            // CorpName is null in this update, and the check below expects the stored GUID name to
            // stay while LinkName becomes 李经理.
            Assert.True(SysSettingsBLL.Singleton.Update(new SysSettingsEntity(null, "李经理", true, "", "") { ActionId = id }));
            // Select with Empty lists all settings, and Single fails if the new id is missing or
            // appears twice.
            SysSettingsEntity saved = SysSettingsBLL.Singleton.Select(SysSettingsEntity.Empty).Cast<SysSettingsEntity>().Single(s => s.ActionId == id);
            Assert.Equal(new[] { name, "李经理" }, new[] { saved.CorpName, saved.LinkName });
            Assert.True(SysSettingsBLL.Singleton.Delete(saved));
            Assert.False(SysSettingsBLL.Singleton.Exists(id.ToString()));
        }

        [Fact]
        public void ExperienceLogSavesAndLoads()
        {
            string file = Path.GetTempFileName();
            // LogBLL.FileName is static, so it is saved here and put back in finally for other
            // tests.
            string saved = LogBLL.FileName;
            try
            {
                LogBLL.FileName = file;
                SuperEntity entity = new SuperEntity();
                entity.UID.Add("machine-1");
                LogBLL.Save(entity);
                // Load reads the path it is given; the saved UID must come back in its first slot.
                Assert.Equal("machine-1", LogBLL.Load(file).UID[0]);

                File.WriteAllText(file, "not a log");
                // A file that isn't a log loads as an entity with an empty UID list instead of
                // throwing.
                Assert.Empty(LogBLL.Load(file).UID);
            }
            finally
            {
                LogBLL.FileName = saved;
                File.Delete(file);
            }
        }
    }
}
