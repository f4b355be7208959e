/*
 * Feeds three sample résumé mails (an HTML table layout, an HTML paragraph layout and a labelled
 * plain-text body) through the analyser and checks the attribute values it extracts. It also
 * checks how a template is chosen from body text or from the sender. Each test builds a
 * BeResolvedBy from sender, subject and body, runs Analyser.GetResume, and reads attributes by
 * their Chinese names from the returned Resume. The templates must be loaded from db\template
 * before any analysis, which the constructor does.
 */
using System;
using System.IO;
using SolbeRix.ResumeAnalyze.Extender;
using SolbeRix.ResumeAnalyzes;
using Xunit;

namespace SolbeRix.Tests
{
    public class ResumeAnalyzeTests
    {
        const string Job51Html = "<html><body><table>"
            + "<tr><td>孙七 | 男 | 28岁（1990年5月3日） | 3年以上工作经验</td></tr>"
            + "<tr><td>居住地：</td><td>上海</td><td>电话：</td><td>138-0000-1111（手机）</td></tr>"
            + "<tr><td>E-mail：</td><td>sunqi@example.com</td></tr>"
            + "<tr><td>职位：</td><td>测试工程师</td><td>学历：</td><td>本科</td></tr>"
            + "<tr><td>工作经验</td></tr><tr><td>2015/7--至今：某软件公司</td></tr>"
            + "<tr><td>教育经历</td></tr><tr><td>2008/9--2012/7</td><td>同济大学</td><td>计算机科学</td></tr>"
            + "<tr><td>自我评价</td><td>细心，&nbsp;有耐心。</td></tr></table></body></html>";

        const string ZhaopinHtml = "<html><body><p>张三</p>"
            + "<p>男 | 未婚 | 1990年05月生 | 现居住地：北京 | 3年工作经验 | 本科</p>"
            + "<p>手机：139 0000 2222<br>E-mail：zhangsan@example.com</p>"
            + "<h3>工作经历</h3><p>2012.07 - 至今 某网络公司 | Java开发</p>"
            + "<h3>求职意向</h3><p>期望月薪：10000元</p></body></html>";

        const string ChinahrText = "中华英才网\r\n姓名：王五\r\n性别：男\r\n出生日期：1988/11/2\r\n现所在地：广州\r\n"
            + "最高学历：硕士研究生\r\n毕业学校：中山大学\r\n所学专业：软件工程\r\n工作年限：五年\r\n"
            + "手机号码：+86 139 0000 3333\r\n联系电话：020-88886666\r\n婚姻状况：已婚\r\n政治面貌：党员\r\n"
            + "电子邮件：wangwu@example.com\r\n应聘职位：软件工程师\r\n工作经验\r\n2013-2018 某科技公司 开发\r\n自我评价：积极主动";

        public ResumeAnalyzeTests()
        {
            // xUnit creates a new instance for each test, so the templates are loaded again before
            // every test, from a path relative to the test binaries' folder.
            AnalysisIniter.Load(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"db\template\"));
        }

        static Resume Analyse(string from, string subject, string content)
        {
            return Analyser.GetResume(new BeResolvedBy { Email = from, Title = subject, Content = content }, false);
        }

        static void AssertAtts(Resume resume, params string[] pairs)
        {
            // Arguments are a name followed by its expected value, so an odd count throws
            // IndexOutOfRangeException at the last name. The null check runs first so that a
            // missing attribute fails with its name rather than a NullReferenceException.
            for (int i = 0; i < pairs.Length; i += 2)
            {
                Assert.True(resume[pairs[i]] != null, pairs[i] + " missing");
                Assert.Equal(pairs[i + 1], resume[pairs[i]].Val);
            }
        }

        [Fact]
        public void Job51MailGivesAttributesAndSubjectPositionAndName()
        {
            Resume r = Analyse("\"前程无忧\" <resume@51job.com>;", "51job.com－申请贵公司软件测试工程师－孙七", Job51Html);
            // Values come out normalized: 1990年5月3日 becomes 1990-05, 3年以上 becomes 3, the phone
            // loses its dashes and its (手机) suffix, and &nbsp; becomes a plain space.
            AssertAtts(r, "姓名", "孙七", "投递职位", "软件测试工程师", "性别", "男", "出生年月", "1990-05", "工作年限", "3",
                "居住地", "上海", "手机", "13800001111", "电子邮件", "sunqi@example.com", "现从事职业", "测试工程师",
                "学历", "本科", "自我评价", "细心， 有耐心。");
            Assert.Contains("某软件公司", r["工作经验"].Val);
            Assert.Contains("同济大学", r["教育经历"].Val);
        }

        [Fact]
        public void ZhaopinMailGivesHeaderValuesAndSubjectPositionAndName()
        {
            Resume r = Analyse("\"智联招聘\" <noreply@zhaopin.com>;", "(Zhaopin.com) 应聘 Java开发工程师-张三", ZhaopinHtml);
            // The position is read from the subject after 应聘 and upper-cased, so Java becomes
            // JAVA; the name is read from after the hyphen.
            AssertAtts(r, "姓名", "张三", "投递职位", "JAVA开发工程师", "性别", "男", "婚姻状况", "未婚", "出生年月", "1990-05",
                "居住地", "北京", "工作年限", "3", "学历", "本科", "手机", "13900002222", "电子邮件", "zhangsan@example.com");
            Assert.Contains("某网络公司", r["工作经验"].Val);
            // The work section ends at the next heading, so the 求职意向 paragraph is not added to it.
            Assert.DoesNotContain("期望月薪", r["工作经验"].Val);
        }

        [Fact]
        public void ChinahrTextGivesLabelledValuesAndSubjectWins()
        {
            Resume r = Analyse("\"中华英才网\" <service@chinahr.com>;", "ChinaHR 应聘 java工程师 王五 13800001111", ChinahrText);
            // The subject's position overrides the body's 应聘职位, but the mobile comes from the body
            // with its +86 prefix and spaces dropped, not from the number in the subject; 硕士研究生
            // shortens to 硕士 and 五年 becomes 5.
            AssertAtts(r, "姓名", "王五", "投递职位", "JAVA工程师", "性别", "男", "出生年月", "1988-11", "居住地", "广州",
                "学历", "硕士", "学校名称", "中山大学", "专业名称", "软件工程", "工作年限", "5", "手机", "13900003333",
                "其它联系电话", "020-88886666", "婚姻状况", "已婚", "政治面貌", "党员", "电子邮件", "wangwu@example.com",
                "自我评价", "积极主动");
        }

        [Fact]
        public void SubjectWithoutPositionKeepsTheBodysPosition()
        {
            Resume r = Analyse("", "ChinaHR 应聘 王五 13800001111", ChinahrText);
            AssertAtts(r, "投递职位", "软件工程师", "姓名", "王五");
        }

        [Fact]
        public void MailLackingFieldsLeavesThemEmpty()
        {
            // The empty 性别 label and the short 010 number give no value, while 应届毕业生 counts as
            // zero years.
            Resume r = Analyse("\"李四\" <lisi@example.com>;", "求职", "<p>姓名：李四 性别： 工作年限：应届毕业生</p><p>手机：010-1234</p>");
            AssertAtts(r, "姓名", "李四", "工作年限", "0");
            foreach (string name in new[] { "性别", "手机", "学历", "电子邮件", "投递职位", "工作经验", "教育经历", "自我评价" })
            {
                Assert.Null(r[name]);
            }
            Assert.False(Analyser.IsResume(r));
        }

        [Fact]
        public void StringAnalyzerPicksTemplateByTextAndForgetsItBetweenCalls()
        {
            ResumeStringAnalyzer analyzer = new ResumeStringAnalyzer();
            // One analyzer instance returns a different template for each text, so a template
            // found earlier does not stick; text with no site marker falls back to general.
            Assert.Equal("zhaopin", analyzer.GetResumeTemplate("来自智联招聘的简历").Name);
            Assert.Equal("51job", analyzer.GetResumeTemplate("http://www.51job.com/").Name);
            Assert.Equal("general", analyzer.GetResumeTemplate("姓名：李四").Name);
        }

        [Fact]
        public void SelectorPicksTemplateByStoredSender()
        {
            Assert.Equal("chinahr", TemplateSelector.Instance(new BeResolvedBy { Email = "\"中华英才网\" <service@chinahr.com>;" }).Name);
            // An unknown sender gives null rather than general, while an empty Resume gives
            // general.
            Assert.Null(TemplateSelector.Instance(new BeResolvedBy { Email = "\"李四\" <lisi@example.com>;" }));
            Assert.Equal("general", TemplateSelector.Instance(new Resume()).Name);
        }
    }
}
