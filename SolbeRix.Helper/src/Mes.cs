/*
 * Builds text messages for mobile numbers typed as a semicolon-separated list and sends them. Each
 * segment is searched with RegMobile. When a segment also holds a quoted name, the template in
 * content has its placeholders replaced with the name and job of the résumé in
 * SharedResumeCollection that has that number. loadCostomMobileList fills mobileList with each
 * number followed by its text. MesSend then passes that list to the UserSev service either as a
 * registered user or as a trial user identified by a hardware string, as chosen by checkUserType
 * when the object is built.
 */
using System;
using System.Collections.Generic;
using SolbeRix.Library.Entity;
using System.Net.NetworkInformation;
using SolbeRix.Library.SerializeHelper;
using System.Text.RegularExpressions;
namespace SolbeRix.Helper
{
    public class Mes
    {
        /// <summary>
        /// Unanchored: a 1 followed by ten digits anywhere in the text, so in a123456789012 the
        /// match is 12345678901.
        /// </summary>
        public static string RegMobile = @"(?<mobile>1\d{10})";
        /// <summary>
        /// Word characters between double quotes; the segment 12345678901"abc" gives abc.
        /// </summary>
        public static string RegName = @"""(?<name>[\w]+)""";
        /// <summary>
        /// Fixed in the constructor; call checkUserType again after the login state changes.
        /// </summary>
        public MesType mt;
        public string content = "";
        /// <summary>
        /// Only ever appended to, so calling loadCostomMobileList twice adds every entry twice.
        /// </summary>
        public List<string> mobileList = new List<string>();
        public UserInfo ui;
        public ResumeCollection SharedResumeCollection
        {
            get;
            set;
        }
        public Mes()
        {
            ui = new UserInfo();
            checkUserType();
        }
        /// <summary>
        /// Returns the first segment that holds no number, or "" when all do. An empty segment,
        /// such as the one after a trailing ';', also counts as having no number. For example,
        /// 12345678901;abc returns abc.
        /// </summary>
        public string checkCostomMobileList(string str)
        {
            string mobile = "";
            string[] arr = str.Split(';');
            for (int i = 0; i < arr.Length; i++)
            {
                mobile = GetStrByReg(arr[i], RegMobile, "mobile");
                if (mobile.Trim() == "")
                {
                    return arr[i];
                }
            }
            return "";
        }


        public void loadCostomMobileList(string str)
        {
            string mobile = "";
            string name = "";
            string mes = "";

            ResumeEntity entity = null;
            string[] arr = str.Split(';');
            for (int i = 0; i < arr.Length; i++)
            {
                // Reset to the raw template for each segment, so the replacements made for one
                // entity never carry over to the next.
                mes = content;
                mobile = GetStrByReg(arr[i], RegMobile, "mobile");
                if (mobile.Trim() == "")
                {
                    continue;
                }
                name = GetStrByReg(arr[i], RegName, "name");

                // The quoted name only decides whether a lookup happens; the lookup itself is by
                // number, and the name text is not used.
                if (name.Trim() != "")
                {
                    entity = getEntityByMobile(mobile);
                    if (entity != null)
                    {
                        mes = content.Replace(LumisoftHelper.StrFromName,entity.Name).Replace(LumisoftHelper.StrJobName, entity.JobName);
                    }
                }
                // Number and text are joined with no separator, so 12345678901 and Hello give
                // 12345678901Hello.
                mobileList.Add(mobile + mes);
            }

        }
        //检查输入自定义的手机号码有没有在简历库存中
        private bool checkCostomMobile(string strMobile)
        {

            // Returns false when the number is already in the collection, and true when it is
            // absent or the collection is null. Trimmed values are compared, and every entity's
            // Mobile must be non-null.
            bool res = true;
            if (SharedResumeCollection != null)
            {
                foreach (ResumeEntity entity in SharedResumeCollection)
                {
                    if (entity.Mobile.Trim() == strMobile.Trim())
                    {
                        res = false;
                    }
                }
            }

            return res;

        }

        /// <summary>
        /// Returns the first entity whose trimmed Mobile equals the number, or null when none
        /// matches or the collection is null.
        /// </summary>
        private ResumeEntity getEntityByMobile(string strMobile)
        {

      
            if (SharedResumeCollection != null)
            {
                foreach (ResumeEntity entity in SharedResumeCollection)
                {
                    if (entity.Mobile.Trim() == strMobile.Trim())
                    {
                        return entity;
                    }
                }
            }

            return null;

        }

        private string getNameByMobile(string strMobile)
        {

            string str = "";

            // SharedResumeCollection must be set before this runs. When several entities match,
            // the last one's name wins.
            foreach (ResumeEntity entity in SharedResumeCollection)
            {
                if (entity.Mobile.Trim() == strMobile.Trim())
                {
                    str = entity.Name;                    
                }
            }
            return str;
        }
        /// <summary>
        /// Returns "" rather than the unchanged template when no entity matches; when several
        /// match, the last one wins.
        /// </summary>
        private string ReplaceSignStr(string strContent, string strMobile)
        {
            string result = "";
            foreach (ResumeEntity entity in SharedResumeCollection)
            {
                if (entity.Mobile.Trim() == strMobile.Trim())
                {
                    result = strContent.Replace(LumisoftHelper.StrFromName, entity.Name).Replace(LumisoftHelper.StrJobName, entity.JobName);            
                }
            }
            return result;
        }

        public static bool checkOneMobile(string strTmpMobile)
        {

            string strMobile = GetStrByReg(strTmpMobile, RegMobile, "mobile");
            if (strMobile.Trim() != "")
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// Blank segments are skipped, and any other segment without a number makes the result
        /// false. For example, 12345678901;;x gives false and ; gives true.
        /// </summary>
        public static bool checkMobile(string MesStr)
        {
            string[] arr = MesStr.Split(';');
            bool res = true;
            string mobile="";
            if (arr.Length == 0)
            {
                res = false;
            }
            else
            {
                foreach (string str in arr)
                {
                    if (str.Trim() == "")
                    {
                        continue;
                    }
                     mobile = GetStrByReg(str, RegMobile, "mobile");
                    if (mobile == "")
                    {
                        res = false;
                    }
                }
            }
            return res;
        }

        /// <summary>
        /// Builds a new Regex on every call and reads the named group from the first match only,
        /// returning "" when nothing matches.
        /// </summary>
        public static string GetStrByReg(string str, string regStr, string regName)
        {
            string regResult = "";

            Regex r = new Regex(regStr);
            Match m = r.Match(str);
            if (m.Success)
            {
                regResult = m.Groups[regName].Value;

            }
            return regResult;
        }

        /// <summary>
        /// Registered only when a saved model exists with state 2 and the config says isLogin;
        /// every other case is a trial user.
        /// </summary>
        public void checkUserType()
        {
            if (ui.model == null)
            {
                mt = MesType.体验用户;
                return;
            }
            if (ui.model.state == 2 && ui.uconfig.isLogin)
            {
                mt = MesType.注册用户;
            }
            else
            {
                mt = MesType.体验用户;
            }
        }

        public int MesSend()
        {
            int result = 0;
            if (mt == MesType.注册用户)
            {
                result = RegUserMesSend();
            }
            else
            {
                result = NoRegUserMesSend();
            }
            return result;
        }
        /// <summary>
        /// ui.model must be non-null here; MesSend picks this path only when checkUserType found a
        /// model.
        /// </summary>
        public int RegUserMesSend()
        {
            string account = ui.model.Email;
            if (string.IsNullOrEmpty(account))
            {
                account = ui.model.Name;
            }

            // Sends the account worked out above (the name when there is no e-mail), not always the e-mail.
            return ui.us.regUserMesSend( ui.model.CorpId.ToString(),account, ui.model.Password, mobileList.ToArray());
        }
        /// <summary>
        /// The trial account is identified by UserInfo's hardware string, which is "" when reading
        /// it failed.
        /// </summary>
        public int NoRegUserMesSend()
        {
            return ui.us.TempUserMesSend(ui.yph, mobileList.ToArray());
        }
    }
}
