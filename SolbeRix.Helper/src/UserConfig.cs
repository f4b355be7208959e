/*
 * Login flags that UserInfo saves to and reloads from XML.
 */
using System;

namespace SolbeRix.Helper
{
    //是否自动登录
    [Serializable]
    public class UserConfig
    {
        public bool isLogin = false;
        public bool blLogin = true;
    }
}
