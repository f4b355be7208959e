/*
 * Holds the locally registered user and the login settings, stored as XML in user.dat and
 * userconfig.dat under the application's db folder, and forwards account and SMS calls to the
 * UserSev web service. The constructor reads a hardware string, loads the saved user, then loads
 * the config, which deletes both files when blLogin is false. Login and addUser replace model with
 * the server's answer and save it. getCount, like Mes, takes the registered path only for state 2
 * with isLogin set, and otherwise uses the hardware string. Login, addUser and checkEmail log
 * service failures instead of throwing.
 */
using System;
using System.Xml.Serialization;
using System.IO;
using SolbeRix.Helper.WebReference;
using SolbeRix.Library.SerializeHelper;

namespace SolbeRix.Helper
{
    public class UserInfo
    {
        public UserConfig uconfig = new UserConfig();



        public string configfileUrl = System.AppDomain.CurrentDomain.BaseDirectory + "\\db\\userconfig.dat";
        /// <summary>
        /// 数据序列化成字符也存储的文件地址
        /// </summary>
        public string fileUrl = System.AppDomain.CurrentDomain.BaseDirectory + "\\db\\user.dat";
        public UserSev us = new UserSev();
        /// <summary>
        /// //cpu硬软件配置字符
        /// </summary>
        public string yph = "";
        public Users model;
        public string ErrorMes = "";
        public string userBuyListUri = "";
        /// <summary>
        /// GetModel runs before LoadConfigFile, so a config with blLogin false can delete the model
        /// that was just loaded.
        /// </summary>
        public UserInfo()
        {

            try
            {
                yph = new HardwareUtility.CpuInfo().getStr();
            }
            catch (Exception)
            {
                yph = "";
            }
            GetModel();

            LoadConfigFile();
        }
        /// <summary>
        /// Returns -1 when the service call fails.
        /// </summary>
        public int checkEmail(string email)
        {
            int result = -1;
            try
            {
                result = us.checkEmail(email);
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
            return result;
        }
        public bool ExistsFile()
        {
            return System.IO.File.Exists(fileUrl);
        }
        /// <summary>
        /// SaveToFile runs even when Add fails. In that case it rewrites the file with the previous
        /// model, or leaves it empty when there is none.
        /// </summary>
        public void addUser(Users u)
        {
            try
            {
                model = us.Add(u);

            }
            catch (Exception ex)
            {
                ErrorMes = "添加用户失败！请检查网络";
                Log.Error(ex);
            }
            SaveToFile();
        }
        public void updateUser(Users u)
        {
            try
            {
                // Saves the edited registration passed in (the argument was ignored and only the old model re-saved).
                model = u;
                SaveToFile();

            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }

        }

        /// <summary>
        /// 删除注册信息
        /// </summary>
        public void delModel()
        {
            try
            {
                model = null;
                System.IO.FileInfo fi = new System.IO.FileInfo(fileUrl);
                if (fi.Exists)
                {
                    fi.Delete();
                }
                delModelConfig();
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
        }
        /// <summary>
        /// 数据序列化成字符也存储到文件
        /// </summary>
        public void SaveToFile()
        {
            // FileMode.Create truncates the file before model is checked, so a null model leaves
            // user.dat empty. GetModel then fails to deserialize, logs the error and keeps the
            // current model, while ExistsFile still returns true.
            FileStream fs = new FileStream(fileUrl, FileMode.Create, FileAccess.ReadWrite, FileShare.ReadWrite);
            XmlSerializer formatter = new XmlSerializer(typeof(Users));
            try
            {
                if (model != null)
                {
                    formatter.Serialize(fs, model);
                }

            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
            finally
            {
                fs.Close();
            }
        }
        /// <summary>
        /// 从文件获取注册用户信息，并将字符还原至对象
        /// </summary>
        public void GetModel()
        {
            if (!ExistsFile())
            {
                return;
            }         
            FileStream fs = new FileStream(fileUrl, FileMode.Open, FileAccess.Read);
            XmlSerializer fmt = new XmlSerializer(typeof(Users));
            try
            {
                // On failure, model keeps its previous value, which is null during construction.
                model = (Users)fmt.Deserialize(fs);

            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
            finally
            {
                fs.Close();
            }
        }
        /// <summary>
        /// Reloads the config first, which may delete everything, then refreshes from the server
        /// only for states 1 or 3 and saves the result. If the service returns null, the save
        /// leaves user.dat empty.
        /// </summary>
        public void UpdateUserState()
        {
            LoadConfigFile();
            if (!ExistsFile())
            {
                return;
            }
            GetModel();
            try
            {
                if (model == null) return;

                if (model.state != 2 && (model.state == 3 || model.state == 1))
                {
                    model = us.GetUser(model.CorpId, model.Email, model.Password);
                    SaveToFile();
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
        }
        /// <summary>
        /// isLogin is only ever set to true here, never back to false. When the service throws,
        /// model keeps its previous value and ErrorMes reports the connection failure.
        /// </summary>
        public void Login(string name, string pwd)
        {
            try
            {

                model = us.Login(name, pwd);

                if (model != null)
                {
                    if (model.state == 2)
                    {
                        uconfig.isLogin = true;
                    }
                    SaveToFile();
                    ConfigSaveToFile();
                }

                else
                {
                    ErrorMes = "登录失败!用户名或密码填写不正确";
                }
            }
            catch (Exception ex)
            {
                ErrorMes = "连接服务器失败!请检查网络连接";
                Log.Error(ex);
            }
        }

        #region 登录自动/手动配置
        /// <summary>
        /// Also truncates the file before checking model, so without a model userconfig.dat is left
        /// empty and the next load keeps the in-memory flags.
        /// </summary>
        public void ConfigSaveToFile()
        {
            FileStream fs = new FileStream(configfileUrl, FileMode.Create, FileAccess.ReadWrite, FileShare.ReadWrite);
            XmlSerializer formatter = new XmlSerializer(typeof(UserConfig));
            try
            {
                if (model != null)
                {
                    formatter.Serialize(fs, uconfig);
                }

            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
            finally
            {
                fs.Close();
            }
        }
        public void LoadConfigFile()
        {
            if (!File.Exists(configfileUrl))
            {
                return;
            }
            FileStream fs = new FileStream(configfileUrl, FileMode.Open, FileAccess.Read);
            XmlSerializer fmt = new XmlSerializer(typeof(UserConfig));
            try
            {
                uconfig = (UserConfig)fmt.Deserialize(fs);

            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
            finally
            {
                fs.Close();
            }

            // When blLogin is false, delModel clears model and deletes both files; the in-memory
            // uconfig keeps its values.
            if(!uconfig.blLogin)
            {
                delModel();
            }

        }
        /// <summary>
        /// 删除注册信息
        /// </summary>
        public void delModelConfig()
        {
            try
            {             
                System.IO.FileInfo fi = new System.IO.FileInfo(configfileUrl);
                if (fi.Exists)
                {
                    fi.Delete();
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
        }
        #endregion

        /// <summary>
        /// Uses the same rule as Mes.checkUserType to choose between the registered count and the
        /// hardware-based trial count.
        /// </summary>
        public int getCount()
        {
            if (model == null)
                return getTempCount();

            if (model.state == 2 && uconfig.isLogin)
            {
                return getUserCount();
            }

            else
            {
                return getTempCount();
            }

        }
        public int getTempCount()
        {
            return us.TempUserGetSmsCount(yph);
        }

        public int getUserCount()
        {
            // model must be non-null here; getCount checks this before calling.
            return us.regUserGetSmsCount(model.CorpId.ToString());
        }
        /// <summary>
        /// Windows wininet function that reports whether the machine has an Internet connection.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("wininet.dll", EntryPoint = "InternetGetConnectedState")]
        private extern static bool InternetGetConnectedState(out int connectionDescription, int reservedValue);
        /// <summary>
        /// 判断是否连通外网
        /// </summary>
        /// <returns>布尔值</returns>
        public static bool IsConnected()
        {
            int n = 0;
            // Only the returned flag is used; the connection description written to n is
            // discarded.
            bool bl = InternetGetConnectedState(out n, 0);
            return bl;
        }
    }
}
