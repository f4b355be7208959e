/*
 * Persists one SuperEntity to a binary file in the application's base directory and reads it back,
 * with a lazily loaded static copy exposed through Data. Save overwrites the file with the given
 * entity. Load deserializes the file through a binder that admits only SuperEntity's assembly and
 * a few framework types. Load never throws: a missing, empty or unreadable file yields a new empty
 * SuperEntity. Data is written to disk only when a caller passes it to Save.
 */
using System;

namespace SolbeRix.Library.SerializeHelper
{
    public class LogBLL
    {
        /// <summary>
        /// The base directory and the fixed file name are joined with no separator inserted.
        /// </summary>
        public static string FileName = string.Format("{0}Experienced.data", AppDomain.CurrentDomain.BaseDirectory);

        static SuperEntity _Data;

        #region 保存数据到二进制文件
        /// <summary>
        /// 保存数据到二进制文件
        /// </summary>
        /// <param name="entity">要保存的实体</param>
        public static void Save(SuperEntity entity)
        {
            // Any exception, including I/O and serialization errors, is discarded, and Save
            // returns normally.
            try
            {
                //若文件已存在,先删除,再生成(防止多执行求和操作)
                if (System.IO.File.Exists(FileName))
                {
                    // FileMode.OpenOrCreate below does not truncate, so without this delete a
                    // shorter new payload would leave old bytes after it.
                    System.IO.File.Delete(FileName);
                }

                System.Runtime.Serialization.IFormatter iformater =
                    new
                      System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
                using (System.IO.Stream stream = new System.IO.FileStream
                     (FileName, System.IO.FileMode.OpenOrCreate, System.IO.FileAccess.Write, System.IO.FileShare.None))
                {
                    iformater.Serialize(stream, entity);
                    stream.Close();
                }
            }
            catch (Exception ex)
            {
            }
        }
        #endregion

        #region 二进制文件中加载当前会话
        /// <summary>
        /// 加载当前会话
        /// </summary>
        /// <returns>会话</returns>
        public static SuperEntity Load(string fileName)
        {
            SuperEntity returnItem = new SuperEntity();

            try
            {
                if (!System.IO.File.Exists(fileName))
                { return returnItem; }

                System.Runtime.Serialization.IFormatter iformatter = new
                System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
                // Restricts which types the stream may instantiate; a disallowed type raises
                // SerializationException, which the catch below turns into an empty result.
                iformatter.Binder = new AllowedTypesBinder();
                using (System.IO.Stream stream = new System.IO.FileStream
                       (fileName, System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.Read))
                {
                    // A zero-length file is treated like a missing one and falls through to the
                    // empty entity.
                    if (stream.Length > 0)
                    {
                        returnItem = (SuperEntity)iformatter.Deserialize(stream);
                        return returnItem;
                    }
                }
            }
            catch (Exception ex)
            {
            }

            return returnItem;
        }

        /// <summary>
        /// 加载当前会话
        /// </summary>
        /// <returns>会话</returns>
        public static SuperEntity Load()
        {
            return Load(FileName);
        }
        #endregion


        public static SuperEntity Data
        {
            // The first read calls Load() and later reads return the cached instance; assigning
            // null makes the next read reload from disk.
            get { if (_Data == null) { _Data = Load(); } return LogBLL._Data; }
            set { LogBLL._Data = value; }
        }

        /// <summary>
        /// 只允许反序列化实体相关的类型
        /// </summary>
        private sealed class AllowedTypesBinder : System.Runtime.Serialization.SerializationBinder
        {
            public override Type BindToType(string assemblyName, string typeName)
            {
                // Resolves the assembly-qualified name, e.g. "System.String, mscorlib" becomes
                // typeof(string); a name that cannot be resolved gives null and is rejected.
                Type type = Type.GetType(string.Format("{0}, {1}", typeName, assemblyName));
                // ArrayList is admitted because the CollectionBase-derived lists in SuperEntity
                // keep their items in one; List<string> covers the UID list.
                if (type != null
                    && (type.Assembly == typeof(SuperEntity).Assembly
                        || type == typeof(System.Collections.Generic.List<string>)
                        || type == typeof(System.Collections.ArrayList)
                        || type == typeof(string)
                        || type == typeof(DateTime)))
                {
                    return type;
                }
                throw new System.Runtime.Serialization.SerializationException("不允许的类型: " + typeName);
            }
        }
    }
}
