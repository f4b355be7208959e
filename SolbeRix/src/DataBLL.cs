/*
 * Stores the application's whole data set, a single DataEntity, as one binary file in the
 * application base directory and reads it back. Save serializes into a ".tmp" file beside the data
 * file and then moves it into place. Load falls back to freshly built defaults when the file is
 * missing, empty, unreadable or deserializes to null. CreateInitData builds those defaults: five
 * phase tabs and a root folder with three child folders. Save and Load log exceptions and keep
 * them from the caller, so a caller cannot tell a failed save or a default load from a normal one.
 */
using System;
using System.IO;
using SolbeRix.Helper;
using System.Xml;
using SolbeRix.Library.Entity;
using System.Data.Sql;
using System.Runtime.Serialization.Formatters.Binary;
using System.Runtime.Serialization;

namespace SolbeRix
{
    /// <summary>
    /// 数据管理器
    /// </summary>
    public class DataBLL
    {
        /// <summary>
        /// xml文件
        /// </summary>
        public static String FileName = String.Format("{0}beisendatabse.data", AppDomain.CurrentDomain.BaseDirectory);
        /// <summary>
        /// 对象同步锁
        /// </summary>
        private static Object obj = new Object();
        /// <summary>
        /// 保存数据
        /// </summary>
        /// <param name="entity"></param>
        public static void Save(DataEntity entity)
        {
            try
            {
                // The new data is written to a temporary file first and only then replaces the
                // old file, so a failure while writing leaves the previous data file in place.
                String tempFileName = DataBLL.FileName + ".tmp";
                IFormatter formatter = new BinaryFormatter();
                // The lock covers the write and the replace, and Load does not take it.
                lock (DataBLL.obj)
                {
                    // FileMode.Create truncates any temp file left by an earlier failed save.
                    // FileShare.None keeps other handles out while the object is written.
                    using (Stream stream = new FileStream(tempFileName, FileMode.Create, FileAccess.Write, FileShare.None))
                    {
                        formatter.Serialize(stream, entity);
                        stream.Close();
                    }
                    // File.Replace needs the destination to exist, so the very first save uses
                    // Move instead. The null backup name means no copy of the previous data is
                    // kept.
                    if (File.Exists(DataBLL.FileName))
                    {
                        File.Replace(tempFileName, DataBLL.FileName, null);
                    }
                    else
                    {
                        File.Move(tempFileName, DataBLL.FileName);
                    }
                }
            }
            catch (Exception ex)
            {
                // When serialization fails the caller gets no signal, and the partly written temp
                // file stays on disk until the next save truncates it.
                Log.Error(ex);
            }
        }
        /// <summary>
        /// 加载数据
        /// </summary>
        /// <returns></returns>
        public static DataEntity Load()
        {
            try
            {
                //如果文件不存在，创建初始化信息
                if (!File.Exists(DataBLL.FileName))
                {
                    // The default data returned here is not written to disk. It reaches the file
                    // only when something later calls Save.
                    return DataBLL.CreateInitData();
                }
                IFormatter formatter = new BinaryFormatter();
                  
                // FileShare.Read lets other readers in but refuses writers. A Save that tries to
                // replace the file while this stream is open fails, and that failure is only
                // logged.
                using (Stream stream = new FileStream(DataBLL.FileName, FileMode.Open, FileAccess.Read, FileShare.Read))
                {
                    // A zero-length file skips this block and reaches the CreateInitData call at
                    // the end, the same outcome as an exception.
                    if (stream.Length > 0)
                    {
                        stream.Position = 0;
                        stream.Seek(0, SeekOrigin.Begin);
                        DataEntity entity = (DataEntity)formatter.Deserialize(stream);
                        return entity == null ? DataBLL.CreateInitData() : entity;
                    }
                }
            }
            catch (Exception ex)
            {
                // Corrupt or incompatible data lands here. The defaults that follow replace it in
                // memory only, and the file on disk is overwritten only by the next Save.
                Log.Error(ex);
            }
            //出现了异常，创建新对象，弥补原有对象的丢失
            return DataBLL.CreateInitData();
        }

        /// <summary>
        /// Every phase gets Date = DateTime.Now plus an offset that grows 0, 1, 2, 3, 4 ms, so each
        /// tab is later than the one before even when the clock reads the same value twice. The
        /// tabs are keyed by DateSerial, and SortedDictionary.Add throws on a duplicate key.
        /// </summary>
        public static DataEntity CreateInitData() {
            DataEntity entity = new DataEntity();
            bool exit = false;

            //新建"全部"页签
            var time = 0;//偏移量
            string rootPath = AppDomain.CurrentDomain.BaseDirectory + "db\\";
            PhaseEntity phase = new PhaseEntity() { Name = "全部", IsSystemItem = true, Date = DateTime.Now.AddMilliseconds(time++) };
            // When this branch runs, Content is read from db\<Name>V.style under the base
            // directory, for example db\全部V.style for this tab. XmlDocument.Load throws if that
            // file is absent.
            if (exit)
            {
                XmlDocument doc = new XmlDocument();
                doc.Load(String.Format("{0}{1}V.style", rootPath, phase.Name));
                phase.Content = doc.InnerXml;
            }
            entity.PhaseCollection.Add(phase.DateSerial, phase);

            CommUtil.TagHelper.GetTagDictionary();
            // 全部 gets no TagID, while 未筛选, 备选, 面试 and 录用 each draw one from GetUnUseTag in that
            // order. Only 全部 and 未筛选 are marked as system items.
            phase = new PhaseEntity() { Name = "未筛选", IsSystemItem = true, TagID = CommUtil.TagHelper.GetUnUseTag(), Date = DateTime.Now.AddMilliseconds(time++) };
            if (exit)
            {
                XmlDocument doc = new XmlDocument();
                doc.Load(String.Format("{0}{1}V.style", rootPath, phase.Name));
                phase.Content = doc.InnerXml;
            }
            entity.PhaseCollection.Add(phase.DateSerial, phase);

            phase = new PhaseEntity() { Name = "备选", IsSystemItem = false, TagID = CommUtil.TagHelper.GetUnUseTag(), Date = DateTime.Now.AddMilliseconds(time++) };
            if (exit)
            {
                XmlDocument doc = new XmlDocument();
                doc.Load(String.Format("{0}{1}V.style", rootPath, phase.Name));
                phase.Content = doc.InnerXml;
            }
            entity.PhaseCollection.Add(phase.DateSerial, phase);

            phase = new PhaseEntity() { Name = "面试", IsSystemItem = false, TagID = CommUtil.TagHelper.GetUnUseTag(), Date = DateTime.Now.AddMilliseconds(time++) };
            if (exit)
            {
                XmlDocument doc = new XmlDocument();
                doc.Load(String.Format("{0}{1}V.style", rootPath, phase.Name));
                phase.Content = doc.InnerXml;
            }
            entity.PhaseCollection.Add(phase.DateSerial, phase);

            phase = new PhaseEntity() { Name = "录用", IsSystemItem = false, TagID = CommUtil.TagHelper.GetUnUseTag(), Date = DateTime.Now.AddMilliseconds(time++) };
            if (exit)
            {
                XmlDocument doc = new XmlDocument();
                doc.Load(String.Format("{0}{1}V.style", rootPath, phase.Name));
                phase.Content = doc.InnerXml;
            }
            entity.PhaseCollection.Add(phase.DateSerial, phase);

            var jorder = new JORDER();

            //创建新的树状结构
            var temp = new FolderNodeEntity();
            temp.Name = "root";
            //默认分类文件夹
            var sortFolder = new FolderNodeEntity() { DisplayName = "已分类简历", Name = "已分类简历", ImageIndex = JIMAGE.筛选库 };
            // The root's children end up in this order: the 未分类简历 folder, then 已分类简历, then the
            // deleted folder. UpdateData_Version_1_2 finds the classified folder by its ImageIndex
            // of 筛选库, not by its name.
            var defualtFolder = new FolderNodeEntity() { DisplayName = JOBTREE.未分类简历, Name = JOBTREE.未分类简历, ImageIndex = JIMAGE.未归档 };
            temp.BNodes.Add(defualtFolder);
            temp.BNodes.Add(sortFolder);
            var deleteFolder = new FolderNodeEntity() { DisplayName = JOBTREE.已删除简历, Name = JOBTREE.已删除简历, ImageIndex = JIMAGE.已删除简历 };
            temp.BNodes.Add(deleteFolder);
            entity.FolderNodeEntity = temp;
            return entity;
        }
    }
}
