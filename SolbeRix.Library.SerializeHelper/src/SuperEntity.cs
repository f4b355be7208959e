/*
 * Defines the serializable aggregate that LogBLL saves and loads: a list of UID strings plus three
 * typed record lists for errors, user and machine details, and operation history. Each record list
 * is a CollectionBase subclass that adds only a typed indexer and Add, and its property getter
 * creates it on first access. Every type is marked Serializable and lives in this assembly, which
 * lets the whole object graph pass LogBLL's binder.
 */
using System;
using System.Collections.Generic;
using System.Collections;

namespace SolbeRix.Library.SerializeHelper
{
    /// <summary>
    /// 大实体类
    /// </summary>
    [Serializable]
    public class SuperEntity
    {
        List<string> _UID;
        /// <summary>
        /// This property is read-only, so callers change the list's contents but never replace the
        /// list; a fresh empty list appears on first access.
        /// </summary>
        public List<string> UID
        {
            get
            {
                // This check also covers an entity deserialized from a file saved before the list
                // was ever created, where the field comes back null.
                if (_UID == null)
                { _UID = new List<string>(); }
                return _UID;
            }
        }

        #region Bug
        [Serializable]
        public class BugEntity
        {
            public string UID { get; set; }
            public string ErrorDetails { get; set; }
            public string ErrorSource { get; set; }
            public string Description { get; set; }
            public string HelpeInformation { get; set; }
            public string ErrorTargetType { get; set; }

            /// <summary>
            /// DateTime is among the framework types LogBLL's binder accepts, alongside the string
            /// properties.
            /// </summary>
            public DateTime Date { get; set; }

        }

        [Serializable]
        public class BugCollection : CollectionBase
        {
            /// <summary>
            /// 索引指示器
            /// </summary>
            public BugEntity this[int i]
            {
                // The as cast returns null rather than throwing if a slot holds another type; an
                // index outside 0..Count-1 throws ArgumentOutOfRangeException.
                get { return (List[i] as BugEntity); }
                set { List[i] = value; }
            }

            /// <summary>
            /// 添加方法
            /// </summary>
            /// <param name="item">Bug实体类</param>
            public void Add(BugEntity item)
            {
                // Adding through CollectionBase's List view means its default validation rejects
                // null with ArgumentNullException; duplicates are accepted.
                List.Add(item);
            }
        }
        BugCollection bugCollection;
        public BugCollection BugList
        {
            get
            {
                if (bugCollection == null)
                { bugCollection = new BugCollection(); }
                return bugCollection;
            }
            // Assigning null is allowed, and the next get then substitutes a new empty collection.
            set { bugCollection = value; }
        }
        #endregion

        #region 用户信息
        /// <summary>
        /// Each record carries its own UID string and Date, as BugEntity and ExperiencedEntity do.
        /// </summary>
        [Serializable]
        public class UserInformation
        {

            public string UID { get; set; }
            public string CurrentDirectory { get; set; }
            public string MachineName { get; set; }
            public string VersionString { get; set; }
            public string ServicePack { get; set; }
            public int ProcessorCount { get; set; }
            public string SystemDirectory { get; set; }
            public string UserDomainName { get; set; }
            public string UserName { get; set; }

            public DateTime Date { get; set; }
        }

        [Serializable]
        public class UserInformationCollection : CollectionBase
        {
            /// <summary>
            /// 索引指示器
            /// </summary>
            public UserInformation this[int i]
            {
                // This follows the same pattern as BugCollection, so a slot holding another type
                // reads as null.
                get { return (List[i] as UserInformation); }
                set { List[i] = value; }
            }

            /// <summary>
            /// 添加方法
            /// </summary>
            /// <param name="item">用户信息实体类</param>
            public void Add(UserInformation item)
            {
                List.Add(item);
            }
        }
        UserInformationCollection userInformationCollection;
        public UserInformationCollection UserInformationList
        {
            get
            {
                if (userInformationCollection == null)
                { userInformationCollection = new UserInformationCollection(); }
                return userInformationCollection;
            }
            set { userInformationCollection = value; }
        }
        #endregion

        #region 操作记录
        [Serializable]
        public class ExperiencedEntity
        {
            public string UID { get; set; }
            /// <summary>
            /// OperationDate plays the role that Date has in the other entity types.
            /// </summary>
            public DateTime OperationDate { get; set; }
            public string OperationType { get; set; }

        }

        [Serializable]
        public class ExperiencedCollection : CollectionBase
        {
            /// <summary>
            /// 索引指示器
            /// </summary>
            public ExperiencedEntity this[int i]
            {
                get { return (List[i] as ExperiencedEntity); }
                set { List[i] = value; }
            }

            /// <summary>
            /// 添加方法
            /// </summary>
            /// <param name="item">操作记录实体类</param>
            public void Add(ExperiencedEntity item)
            {
                List.Add(item);
            }
        }
        ExperiencedCollection experiencedCollection;
        /// <summary>
        /// This list is created lazily like BugList and UserInformationList, and setting it to null
        /// resets it to empty on the next read.
        /// </summary>
        public ExperiencedCollection ExperiencedList
        {
            get
            {
                if (experiencedCollection == null)
                { experiencedCollection = new ExperiencedCollection(); }
                return experiencedCollection;
            }
            set { experiencedCollection = value; }
        }
        #endregion
    }
}
