/*
 * Checks the program's account, SMS and error-reporting classes directly against the local test
 * web service, found from the UserSev URL. Register clears the saved user, adds a new one with a
 * unique e-mail and returns the model that UserInfo keeps. The tests then log in, change an
 * account's state or SMS quota through test-only POST calls, and check what UserInfo and Mes
 * report. The saved user is shared between UserInfo instances, so several tests start or end with
 * delModel.
 */
using System;
using System.Net;
using System.Threading;
using SolbeRix.Helper;
using SolbeRix.Helper.WebReference;
using Xunit;

namespace SolbeRix.Tests
{
    /// <summary>
    /// Sign-in, SMS billing and error reports through the program's classes, against the local
    /// stand-in (scripts/web-standin.sh start) that the test config points them at.
    /// </summary>
    public class WebServiceTests
    {
        /// <summary>
        /// The scheme, host and port of the user service URL; the test paths are appended to it.
        /// </summary>
        static readonly string standIn = new Uri(new UserSev().Url).GetLeftPart(UriPartial.Authority);

        // The stand-in's test-only calls (quota, the operator's approval), never part of the service.
        static void Call(string pathAndQuery)
        {
            using (WebClient client = new WebClient())
            {
                client.UploadString(standIn + pathAndQuery, "");
            }
        }

        static string ErrorsReceived()
        {
            using (WebClient client = new WebClient())
            {
                return client.DownloadString(standIn + "/test/errors");
            }
        }

        static Users Register(string name)
        {
            UserInfo ui = new UserInfo();
            ui.delModel();
            Users user = new Users { Email = Guid.NewGuid().ToString("N") + "@example.test", Password = "pw", Name = name, CorpName = "测试公司", CreateDate = DateTime.Now, UpdateDate = DateTime.Now, IsEnabled = 1 };
            // checkEmail returns -1 for an unknown address and a different value once the user has
            // been added.
            Assert.Equal(-1, ui.checkEmail(user.Email));
            ui.addUser(user);
            Assert.Equal("", ui.ErrorMes);
            Assert.NotEqual(-1, ui.checkEmail(user.Email));
            // After addUser, ui.model holds the added user with its state and CorpId.
            return ui.model;
        }

        [Fact]
        public void RegisterLogInAndReadTheStateAfterApproval()
        {
            Users added = Register("张三");
            Assert.Equal((int)userState.申请, added.state);

            UserInfo ui = new UserInfo();
            ui.Login(added.Email, "pw");
            Assert.Equal("", ui.ErrorMes);
            Assert.Equal("测试公司", ui.model.CorpName);
            // A freshly registered account is still in the applied state, so the login fills the
            // model but isLogin stays false.
            Assert.False(ui.uconfig.isLogin);

            Call("/test/state?email=" + added.Email + "&state=2");
            ui.UpdateUserState();
            // UpdateUserState reads the state again from the service, and state 2 shows there as
            // the approved state.
            Assert.Equal((int)userState.通过, ui.model.state);
        }

        [Fact]
        public void WrongPasswordGetsNoUser()
        {
            Users added = Register("李四");
            UserInfo ui = new UserInfo();
            ui.Login(added.Email, "wrong");
            Assert.Null(ui.model);
            Assert.Equal("登录失败!用户名或密码填写不正确", ui.ErrorMes);
        }

        [Fact]
        public void UnregisteredMachineSendsOnlyWithinItsQuota()
        {
            // With no saved user, Mes treats the machine as a trial user, whose quota is keyed by
            // its yph value.
            new UserInfo().delModel();
            Mes mes = new Mes { content = "请明天来面试" };
            mes.loadCostomMobileList("13800001111");
            Assert.Equal(MesType.体验用户, mes.mt);
            Call("/test/quota?yph=" + Uri.EscapeDataString(mes.ui.yph) + "&count=0");
            // With a quota of 0 the send must not return 100, the result that the quota of 2 below
            // produces.
            Assert.NotEqual(100, mes.MesSend());

            Call("/test/quota?yph=" + Uri.EscapeDataString(mes.ui.yph) + "&count=2");
            Assert.Equal(100, mes.MesSend());
            // The successful send is also counted by the machine itself, so getCount reads 1.
            Assert.Equal(1, mes.ui.getCount());
        }

        [Fact]
        public void RegisteredCompanyIsBilledByItsAccountName()
        {
            Users added = Register("王五");
            Call("/test/state?email=" + added.Email + "&state=2");
            UserInfo ui = new UserInfo();
            ui.Login(added.Email, "pw");
            // Only after approval does the login set isLogin, so Mes then treats the sender as a
            // registered user.
            Assert.True(ui.uconfig.isLogin);

            Mes mes = new Mes { content = "面试通知" };
            mes.loadCostomMobileList("13800001111");
            Assert.Equal(MesType.注册用户, mes.mt);
            Assert.Equal(0, mes.ui.getCount());
            // No quota has been given to the company yet, so this first send must not return 100.
            Assert.NotEqual(100, mes.MesSend());

            // Without an e-mail the account is the name (the mended slip in Mes.RegUserMesSend).
            mes.ui.model.Email = "";
            // For a registered user the quota is keyed by the company's CorpId.
            Call("/test/quota?corpId=" + added.CorpId + "&count=1");
            Assert.Equal(100, mes.MesSend());
            // A registered user's send leaves the machine's own count at 0, unlike a trial user's
            // send.
            Assert.Equal(0, mes.ui.getCount());
            // Clears the logged-in user so later tests start as an unregistered machine.
            new UserInfo().delModel();
        }

        [Fact]
        public void UpdateUserSavesTheGivenRegistration()
        {
            UserInfo ui = new UserInfo();
            ui.delModel();
            // updateUser saves the given model, and a new UserInfo then loads it.
            ui.updateUser(new Users { Name = "赵六", Email = "zhao@example.test" });
            Assert.Equal("赵六", new UserInfo().model.Name);
            ui.delModel();
        }

        [Fact]
        public void LogErrorReachesTheErrorService()
        {
            string message = "测试错误 " + Guid.NewGuid();
            Log.Error(new InvalidOperationException(message));
            // The logged error may reach the service later, so the received errors are polled up
            // to 50 times, 100 ms apart, before the final check.
            for (int i = 0; i < 50 && !ErrorsReceived().Contains(message); i++)
            {
                Thread.Sleep(100);
            }
            Assert.Contains(message, ErrorsReceived());
        }
    }
}
