/*
 * Holds shared static constants for tab names, image indices, job-tree storage paths, node names
 * and captions, plus a serializable order counter. TABENUM lazily builds a list of three reserved
 * tab names that IsConstTab checks. ImportResumeHelper compares job names against the values in
 * CON. Every field is public static and not readonly, so an assignment anywhere changes it for all
 * users.
 */
using System;
using System.Linq;
using System.Collections.Generic;

namespace SolbeRix.Helper 
{    
    public class TABENUM
    {
        public TABENUM()
        {
        }

        #region 变量

        private static List<string> dictionary;
        #endregion

        #region 常量池

        public static string 全部 = "全部";
        public static string 未筛选 = "未筛选";
        public static string 增加 = "+";

        #endregion

        #region 功能函数

        public static bool IsConstTab(string tabName)
        {
            return Dictionary.Contains(tabName);
        }
        #endregion

        #region 属性访问器

        public static List<string> Dictionary
        {
            get
            {
                // The list is built once from the values 全部, 未筛选 and 增加 hold at first access, so
                // later changes to those fields are not reflected. The list itself is returned, so
                // a caller that adds or removes items changes what IsConstTab accepts.
                if (dictionary == null)
                {
                    dictionary = new List<string>();

                    dictionary.AddRange(new string[] { 全部, 未筛选,增加});
                }

                return dictionary;
            }
        }

        #endregion
    }

  [Serializable]
  public class JORDER
  {
      public JORDER()
      {
      }

      /// <summary>
      /// Each read of File or Folder returns the current value and then decrements it. Files count
      /// down 9999, 9998, and so on, folders count down from 4999, and SpecialFile stays 5000.
      /// Folder values therefore stay below SpecialFile, and the first 4999 file values stay above
      /// it; the 5000th read of File returns 5000. Because the class is [Serializable], an instance
      /// keeps its current counters when serialized.
      /// </summary>
      int _File = 9999;
      int _Folder = 4999;
      int _SpecialFile = 5000;      

      public int File
      {
          get
          {
              return _File--;
          }
      }

      public int Folder
      {
          get
          {
              return _Folder--;
          }
      }

      public int SpecialFile
      {
          get
          {
              return _SpecialFile;
          }
      }
  }

  public class JIMAGE
  {
      public JIMAGE()
      {
      }


      public static int 职位文件夹 = 42;
      public static int 分类 = 41;
      [Obsolete]
      public static int 数据库 = 37;
      public static int 筛选库 = 39;
      public static int 未归档 = 40;
      public static int 已删除简历 = 38;
  }

  public class JOBTREE
  {
      public JOBTREE()
      {
      }

      public static string Data_Gridview = "db/gridview.data";
      public static string Data_Folder = "db/folder.data";
      public static string Layout_Folder = "db/folder.layout";

      public static string 未分类简历 = "未分类简历";
      public static string 已删除简历 = "已删除简历";
       
      public static string 筛选库 = "已分类简历";

      public static string Name = "Name";
      public static string DisplayName = "Displayname";
      public static string OrderBy = "OrderBy";

      public static string 节点名称相同 = "节点名称相同!";
      public static string 非法名称 = "非法名称!";
      public static string 名称不可为空 = "名称不可为空!";
      public static string 同名职位已存在 = "同名职位已存在,请使用其它名称!";
      public static string 同名分类已存在 = "同名分类已存在,请使用其它名称!";
  }

  public class NAVTAB
  {
      public NAVTAB()
      {
      }

      public static string 日程管理 = "面试管理";
      public static string 统计报表 = "统计报表";
      public static string 简历管理 = "简历管理";
  }

    public class CON
    {
        public CON()
        {
        }

        public static string 空 = string.Empty;

        public static string 未分类简历 = "未分类简历";
        /// <summary>
        /// Holds "已删除", which differs from JOBTREE.已删除简历 ("已删除简历").
        /// </summary>
        public static string 已删除简历 = "已删除";
        public static string 全部 = "全部";
    }
}
