/*
 * Static helpers for a WinForms job tree built on DevExpress TreeList. They save and rebuild that
 * tree and count ResumeEntity records into DataTables and dictionaries for grids and charts. They
 * also check for a newer release and read or write small XML settings files. Most methods share
 * the lazily loaded Data archive, so tree state, expanded-node paths and the counts all read from
 * and write to that one object. DeserialXtraTreeList stores the folder hierarchy and expanded
 * paths into Data, and InitializeXtraTreeList reads both back to rebuild the tree. Tree queries
 * run TreeListOperation subclasses over every node through NodesIterator and return what they
 * collected.
 */
#region

#region Using

using System;
using System.Collections.Generic;
using System.IO;
using System.Management;
using System.Text.RegularExpressions;
using System.Xml;

using DevExpress.XtraNavBar;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList.Nodes.Operations;
using DevExpress.XtraWizard;

using SolbeRix.Helper;
using System.Drawing;
using SolbeRix.Library.BLL;
using SolbeRix.Library.Entity;
using System.Windows.Forms;
using DevExpress.XtraRichEdit;
using System.Data;

#endregion

#endregion
namespace SolbeRix
{
    /// <summary>
    /// All members are static, so every field below is process-wide state shared by each form that
    /// calls in; the lazily created collections appear on first read and live until replaced.
    /// </summary>
    public class CommUtil
    {
        #region 字段 常量 构造方法

        public static int PhaseMaxCount = 8;
        /// <summary>
        /// Sizes the array GetImages returns and is written back to its imageCount, so tag files
        /// numbered 0 through 6 fit; GetImages still checks the index against a literal 7, so
        /// raising this value alone does not load higher numbers.
        /// </summary>
        public static int TagImageCount = 7;
        // 升级组件--xml文件路径
        public static string LocalVersionXML = string.Format("{0}SolbeRixUpdate.xml", AppDomain.CurrentDomain.BaseDirectory);
        /// <summary>
        /// Read from application settings once, when the class is first touched; CheckUpdate hands
        /// it to GetVersion, whose XmlDocument.Load accepts a file path or a URL, and an empty
        /// setting makes GetVersion return its fixed fallback version.
        /// </summary>
        public static string RemoteVersionXML = Properties.Settings.Default.RemoteVersionXML;

        // 升级组件--exe文件路径
        public static string LocalUpdateExe = string.Format("{0}SolbeRixUpdate.exe", AppDomain.CurrentDomain.BaseDirectory);
        public static string RemoteUpdateExe = Properties.Settings.Default.RemoteUpdateExe;

        /// <summary>
        /// Read by LoadDefaultTemplate and rewritten by it after a successful import, so this file
        /// also records whether the examples were already loaded.
        /// </summary>
        public static string TempleteXML = AppDomain.CurrentDomain.BaseDirectory + "db\\template\\example.xml";

        /// <summary>
        /// Holds one integer per Horizontal or Vertical pattern; LoadViewFromXml reads it and
        /// SaveViewToXML writes it back.
        /// </summary>
        public static string ViewConfigXML = string.Format("{0}db\\ViewConfig.xml", AppDomain.CurrentDomain.BaseDirectory);

        /// <summary>
        /// 匹配 数字 文字 和下划线 或字符串
        /// </summary>
        private static Regex rnValidName = new Regex(@"^\w{1,500}$");

        /// <summary>
        /// 匹配Email地址 
        /// </summary>
        private static Regex rnValidEmail = new Regex(@"^\w+@\w+\.\w+$");
        /// <summary>
        /// 匹配数字字符串
        /// </summary>
        private static Regex rnValidPort = new Regex(@"^[-]?\d+[.]?\d*$");

        static List<string> Expanded = new List<string>();

        #region 处理展开方式的类

        /// <summary>
        /// Collects a name path (GetPath with mode true) for every expanded node;
        /// DeserialXtraTreeList stores the list in Data.Expanded so expansion can be matched by
        /// names after the tree is rebuilt, because AppendNode hands out node ids afresh.
        /// </summary>
        private class OperationSaveExpaned : TreeListOperation
        {
            private List<string> xnodes = new List<string>();

            public OperationSaveExpaned()
            {
                xnodes.Clear();
            }

            public override void Execute(TreeListNode node)
            {
                if (node.Expanded)
                {
                    xnodes.Add(CommUtil.GetPath(node, true));
                }
            }

            public List<string> Nodes
            {
                get { return xnodes; }
            }
        }

        /// <summary>
        /// Counterpart of OperationSaveExpaned: it expands each node whose name path is in
        /// Data.Expanded, so it must run after the nodes have been appended. It only ever sets
        /// Expanded to true, so nodes already open stay open.
        /// </summary>
        private class OperationSetExpaned : TreeListOperation
        {
            private List<string> xnodes = new List<string>();

            public OperationSetExpaned()
            {
                xnodes.Clear();
            }

            public override void Execute(TreeListNode node)
            {
                // Two siblings with the same job name share one path, so saving either one
                // expanded reopens both.
                if (Data.Expanded.Contains(CommUtil.GetPath(node, true)))
                {
                    node.Expanded = true;
                }
            }

            public List<string> Nodes
            {
                get { return xnodes; }
            }
        }

        /// <summary>
        /// Records ids of expanded nodes that have children, so a leaf's Expanded flag is ignored;
        /// GetJobFolderExpanded is its only user here.
        /// </summary>
        private class OperationJobFolderExpaned : TreeListOperation
        {
            private List<int> xnodes = new List<int>();

            public OperationJobFolderExpaned()
            {
                xnodes.Clear();
            }

            public override void Execute(TreeListNode node)
            {
                if (node.HasChildren && node.Expanded)
                {
                    xnodes.Add(node.Id);
                }
            }

            public List<int> Nodes
            {
                get { return xnodes; }
            }
        }

        /// <summary>
        /// Same test as OperationJobFolderExpaned, returned by GetExpanded; the ids are valid only
        /// for the tree as currently built.
        /// </summary>
        private class OperationSaveExpanded : TreeListOperation
        {
            private List<int> xnodes = new List<int>();

            public OperationSaveExpanded()
            {
                xnodes.Clear();
            }

            public override void Execute(TreeListNode node)
            {
                if (node.HasChildren && node.Expanded)
                {
                    xnodes.Add(node.Id);
                }
            }

            public List<int> Nodes
            {
                get { return xnodes; }
            }
        }

        /// <summary>
        /// Maps each node's column-0 display text to its id. When two nodes show the same text, the
        /// one visited first keeps the entry and later ones are ignored. CreateJobFile uses it to
        /// find an unused name.
        /// </summary>
        private class OperationAllNodes : TreeListOperation
        {
            private Dictionary<string, int> xnodes = new Dictionary<string, int>();

            public OperationAllNodes()
            {
                xnodes.Clear();
            }

            public override void Execute(TreeListNode node)
            {
                string name = node.GetDisplayText(0);
                if (!xnodes.ContainsKey(name))
                {
                    xnodes.Add(name, node.Id);
                }
            }

            public Dictionary<string, int> Nodes
            {
                get { return xnodes; }
            }
        }

        /// <summary>
        /// Maps names of nodes whose image is 未归档 or 职位文件夹 to their ids. The key is what
        /// MelsatixMail.GetJobName returns for the display text, and the first node per name wins.
        /// </summary>
        private class OperationJobNode : TreeListOperation
        {
            private Dictionary<string, int> xnodes = new Dictionary<string, int>();

            public OperationJobNode()
            {
                xnodes.Clear();
            }

            public override void Execute(TreeListNode node)
            {
                if (node.ImageIndex == JIMAGE.未归档 || node.ImageIndex == JIMAGE.职位文件夹)
                {
                    string name = MelsatixMail.GetJobName(node.GetDisplayText(0));

                    if (!xnodes.ContainsKey(name))
                    {
                        xnodes.Add(name, node.Id);
                    }
                }
            }

            public Dictionary<string, int> Nodes
            {
                get { return xnodes; }
            }
        }

        /// <summary>
        /// Same as OperationJobNode but for nodes whose image is 分类; both IsValidFolderName
        /// overloads check names against it.
        /// </summary>
        private class OperationJobFolder : TreeListOperation
        {
            private Dictionary<string, int> xnodes = new Dictionary<string, int>();

            public OperationJobFolder()
            {
                xnodes.Clear();
            }

            public override void Execute(TreeListNode node)
            {
                if (node.ImageIndex == JIMAGE.分类)
                {
                    string name = MelsatixMail.GetJobName(node.GetDisplayText(0));

                    if (!xnodes.ContainsKey(name))
                    {
                        xnodes.Add(name, node.Id);
                    }
                }
            }

            public Dictionary<string, int> Nodes
            {
                get { return xnodes; }
            }
        }

        #endregion

        #endregion

        #region 属性 字段

        private static List<int> _FolderExpanded;
        /// <summary>
        /// Created empty on first read. The setter clears the previous list before swapping in the
        /// new one, so a caller still holding the old reference sees it emptied; assigning the
        /// current list back to itself therefore leaves it empty.
        /// </summary>
        public static List<int> FolderExpanded
        {
            get
            {
                if (_FolderExpanded == null)
                {
                    _FolderExpanded = new List<int>();
                }

                return _FolderExpanded;
            }
            internal set
            {
                if (_FolderExpanded != null)
                {
                    _FolderExpanded.Clear();
                }

                _FolderExpanded = value;
            }
        }
        private static SortedDictionary<TreeListNode, string> _PhysicalTreeNodeList;
        private static List<TreeListNode> _PhysicalNodeList;
        /// <summary>
        /// Same lazy-create and clear-on-replace rules as FolderExpanded.
        /// CalculateUnreadResumeNumber walks this list, so it must hold the tree's nodes before
        /// that call can change anything.
        /// </summary>
        public static List<TreeListNode> PhysicalNodeList
        {
            get
            {
                if (_PhysicalNodeList == null)
                {
                    _PhysicalNodeList = new List<TreeListNode>();
                }

                return _PhysicalNodeList;
            }
            set
            {
                if (_PhysicalNodeList != null)
                {
                    _PhysicalNodeList.Clear();
                }

                _PhysicalNodeList = value;
            }
        }
        /// <summary>
        /// 记录真实的节点
        /// </summary>
        public static SortedDictionary<TreeListNode, string> PhysicalTreeNodeList
        {
            // Lazily created; InitializeXtraTreeList clears it at each rebuild, and the setter
            // clears the old dictionary before replacing it.
            get
            {
                if (_PhysicalTreeNodeList == null)
                {
                    _PhysicalTreeNodeList = new SortedDictionary<TreeListNode, string>();
                }

                return _PhysicalTreeNodeList;
            }
            set
            {
                if (_PhysicalTreeNodeList != null)
                {
                    _PhysicalTreeNodeList.Clear();
                }

                _PhysicalTreeNodeList = value;
            }
        }

        /// <summary>
        /// Built on first read by the matching properties below and then kept for the life of the
        /// process.
        /// </summary>
        private static Dictionary<string, AccountEntity> _FrequentlyUsedAccountConfig;
        private static Dictionary<string, POP3Entity> _FrequentlyUsedPOP3Config;
        private static Dictionary<string, SMTPEntity> _FrequentlyUsedSMTPConfig;

        /// <summary>
        /// Backing store for Data; null means not loaded yet, and the next read of Data loads it.
        /// </summary>
        private static DataEntity _Data;

        #endregion


        #region 职位树恢复

        /// <summary>
        /// Returns ids of expanded parent nodes in iterator order; an empty tree yields an empty
        /// list.
        /// </summary>
        private static List<int> GetJobFolderExpanded(TreeList oTree)
        {
            OperationJobFolderExpaned Osave = new OperationJobFolderExpaned();
            oTree.NodesIterator.DoOperation(Osave);
            return Osave.Nodes;
        }

        /// <summary>
        /// Same result as GetJobFolderExpanded, exposed publicly; the ids refer to this tree
        /// instance only.
        /// </summary>
        public static List<int> GetExpanded(TreeList oTree)
        {
            OperationSaveExpanded Osave = new OperationSaveExpanded();
            oTree.NodesIterator.DoOperation(Osave);
            return Osave.Nodes;
        }

        /// <summary>
        /// Ids of the nodes in the tree's current selection, in Selection order; no selection gives
        /// an empty list.
        /// </summary>
        public static List<int> GetSelected(TreeList oTree)
        {
            List<int> nodeIds = new List<int>();
            foreach (TreeListNode node in oTree.Selection)
            {
                nodeIds.Add(node.Id);
            }

            return nodeIds;
        }

        /// <summary>
        /// Job name to id for 未归档 and 职位文件夹 nodes. BindGridViewJob, BindCharJob and
        /// BindGridViewJob_Source take their rows or keys from it, and IsValidNodeName checks names
        /// against it.
        /// </summary>
        public static Dictionary<string, int> GetJobNodes(TreeList oTree)
        {
            OperationJobNode Osave = new OperationJobNode();
            oTree.NodesIterator.DoOperation(Osave);
            return Osave.Nodes;
        }

        public static Dictionary<string, int> GetJobFolders(TreeList oTree)
        {
            OperationJobFolder Osave = new OperationJobFolder();
            oTree.NodesIterator.DoOperation(Osave);
            return Osave.Nodes;
        }

        /// <summary>
        /// Raw column-0 display text to id for every node, unlike the job-name keys of GetJobNodes.
        /// </summary>
        public static Dictionary<string, int> GetAllNodes(TreeList oTree)
        {
            OperationAllNodes Osave = new OperationAllNodes();
            oTree.NodesIterator.DoOperation(Osave);
            return Osave.Nodes;
        }

        /// <summary>
        /// Copies one node and its whole subtree into FolderNodeEntity objects. DisplayName and
        /// Name both get the job name taken from column 0. OrderBy is set only when column 2 parses
        /// as an int, so a blank or text value leaves the entity's default. These are the fields
        /// RecursiveInitialize writes back into columns 0, 1 and 2.
        /// </summary>
        private static FolderNodeEntity RecursiveDeserial(TreeListNode node)
        {
            FolderNodeEntity tNode = new FolderNodeEntity();

            tNode.ImageIndex = node.ImageIndex;

            tNode.DisplayName = MelsatixMail.GetJobName(node.GetDisplayText(0));
            tNode.Name = MelsatixMail.GetJobName(node.GetDisplayText(0));
            int temp;
            if (int.TryParse(node.GetDisplayText(2), out temp))
            {
                tNode.OrderBy = temp;
            }
            foreach (TreeListNode cNode in node.Nodes)
            {
                tNode.BNodes.Add(RecursiveDeserial(cNode));
            }

            return tNode;
        }

        /// <summary>
        /// Builds a name path by recursing up to the root: the root contributes "|" and its name,
        /// and each lower level adds its name plus "-&gt;". With a root named A and a child B, mode
        /// true gives "|A" + "B-&gt;" = "|AB-&gt;". With mode false an expanded node contributes
        /// nothing, so a collapsed B under an expanded A gives "B-&gt;".
        /// </summary>
        private static string GetPath(TreeListNode oNode, bool mode)
        {
            if (mode || !oNode.Expanded)
            {
                if (oNode.ParentNode != null)
                {
                    return GetPath(oNode.ParentNode, mode) + MelsatixMail.GetJobName(oNode.GetDisplayText(0)) + "->";
                }
                else
                {
                    return "|" + MelsatixMail.GetJobName(oNode.GetDisplayText(0));
                }
            }
            return string.Empty;
        }

        /// <summary>
        /// Writes the tree's state into Data in two steps. First the name paths of expanded nodes
        /// replace Data.Expanded. Then a new root FolderNodeEntity holding every top-level subtree
        /// replaces Data.FolderNodeEntity. The root's Name is the focused node's raw display text,
        /// left unset when nothing is focused, and InitializeXtraTreeList uses it to refocus. An
        /// exception is logged; if it comes after the first step, Data.Expanded is already updated
        /// while the folder tree is not.
        /// </summary>
        public static void DeserialXtraTreeList(TreeList oTreelist)
        {
            try
            {
                OperationSaveExpaned Operation = new OperationSaveExpaned();
                oTreelist.NodesIterator.DoOperation(Operation);
                Data.Expanded = Operation.Nodes;

                FolderNodeEntity tFolder = new FolderNodeEntity();
                if (oTreelist.FocusedNode != null)
                {
                    tFolder.Name = oTreelist.FocusedNode.GetDisplayText(0);
                }

                foreach (TreeListNode node in oTreelist.Nodes)
                {
                    tFolder.BNodes.Add(RecursiveDeserial(node));
                }

                Data.FolderNodeEntity = tFolder;
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
        }

        /// <summary>
        /// Appends the entity under parentID and then its children under the new node's id, so a
        /// parent always exists before its children. When jobFile is false, a 职位文件夹 entity is
        /// skipped together with its whole subtree; InitializeXtraTreeList passes true, so every
        /// entity is added there.
        /// </summary>
        private static void RecursiveInitialize(FolderNodeEntity node, int parentID, TreeList oTreelist, bool jobFile)
        {
            if (jobFile || JIMAGE.职位文件夹 != node.ImageIndex)
            {
                // Columns 0 and 1 both receive DisplayName and column 2 receives OrderBy; the
                // image index fills all three image slots.
                TreeListNode nNode = oTreelist.AppendNode(new object[] { node.DisplayName, node.DisplayName, node.OrderBy }, parentID, node.ImageIndex, node.ImageIndex, node.ImageIndex);

                foreach (FolderNodeEntity cNode in node.BNodes)
                {
                    RecursiveInitialize(cNode, nNode.Id, oTreelist, jobFile);
                }
            }
        }

        /// <summary>
        /// Signature of CheckUpdate, so that it can run through delegate BeginInvoke on a
        /// thread-pool thread.
        /// </summary>
        private delegate bool CheckUpdateHandler();
        /// <summary>
        /// Rebuilds the tree from Data.FolderNodeEntity. It clears the nodes and
        /// PhysicalTreeNodeList, appends every saved subtree at the top level with parent id -1,
        /// and reapplies the saved expansion. It then focuses the node whose JOBTREE.Name field
        /// equals the root entity's Name. Errors are logged, and the tree is left as far as the
        /// rebuild got.
        /// </summary>
        public static void InitializeXtraTreeList(TreeList oTree)
        {
            try
            {
                // Layout and node updates are suspended so the tree redraws once after EndUpdate,
                // not once for each appended node.
                oTree.SuspendLayout();

                oTree.BeginUpdate();
                oTree.Nodes.Clear();
                PhysicalTreeNodeList.Clear();

                foreach (FolderNodeEntity node in Data.FolderNodeEntity.BNodes)
                {
                    RecursiveInitialize(node, -1, oTree, true);
                }

                // Expansion is restored only after all appends, because the paths compared against
                // Data.Expanded are computed from the new nodes and their parents.
                OperationSetExpaned operation = new OperationSetExpaned();
                oTree.NodesIterator.DoOperation(operation);

                oTree.EndUpdate();
                oTree.ResumeLayout(false);

                // When no node matches the saved name, j is null and focus stays wherever the
                // rebuild left it.
                TreeListNode j = oTree.FindNodeByFieldValue(JOBTREE.Name, Data.FolderNodeEntity.Name);
                if (j != null)
                {
                    oTree.FocusedNode = j;
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
        }

        /// <summary>
        /// Finds the first node in PhysicalNodeList whose column-0 text equals entity.JobName
        /// exactly, sets that text to the name followed by "(0)", and stops; "Sales" becomes
        /// "Sales(0)". After that, a later call with the same job name no longer matches the node
        /// exactly. Any exception ends the method quietly, and nothing is logged.
        /// </summary>
        public static void CalculateUnreadResumeNumber(ResumeEntity entity)
        {
            try
            {
                string jobname = null;
                foreach (TreeListNode node in PhysicalNodeList)
                {
                    jobname = node.GetDisplayText(0);
                    if (jobname == entity.JobName)
                    {
                        node.SetValue(0, string.Format("{0}(0)", jobname));
                        break;
                    }
                    else if (jobname.Contains(entity.JobName))
                    {
                        jobname.Replace(entity.JobName, string.Empty);
                        jobname.Replace("(", "");
                        jobname.Replace(")", string.Empty);
                    }
                    else
                    {
                        continue;
                    }
                }
            }
            catch (Exception)
            {
                return;
            }
        }

        /// <summary>
        /// Appends a node named "新职位" for a 职位文件夹 image, with order Data.JORDER.File, or "新分类" for
        /// a 分类 image, with order Data.JORDER.Folder. When nothing is focused, the first top-level
        /// node stands in for the focused node.
        /// </summary>
        public static TreeListNode CreateJobFile(TreeList tree, int imageIndex)
        {
            string Str = string.Empty;
            int order = Data.JORDER.File;
            if (imageIndex == JIMAGE.职位文件夹)
            {
                Str = "新职位";
                order = Data.JORDER.File;
            }

            if (imageIndex == JIMAGE.分类)
            {
                Str = "新分类";
                order = Data.JORDER.Folder;
            }

            TreeListNode node = tree.FocusedNode;

            if (node == null && tree.Nodes.Count > 0)
            {
                node = tree.Nodes[0];
            }

            // The new node goes under the focused node only when that node is a 分类; for any other
            // focused node it goes under id 1 instead of beside the focused node.
            int parentID = node.ImageIndex == JIMAGE.分类 ? node.Id : 1;

            //Create new folder based on parent feedback and image index.
            if (tree.FindNodeByFieldValue(JOBTREE.Name, Str) == null)
            {
                return tree.AppendNode(new object[] { Str, Str, order }, parentID, imageIndex, imageIndex, imageIndex);
            }
            else
            {
                // The base name is taken, so numbered names are tried against every node's display
                // text. With "新职位" and "新职位1" present, j = 1 is taken and "新职位2" is appended. Null
                // comes back only if every number up to int.MaxValue - 2 is in use.
                Dictionary<string, int> tDictionary = GetAllNodes(tree);
                for (int j = 1; j < int.MaxValue - 1; j++)
                {
                    if (!tDictionary.ContainsKey(Str + j))
                    {
                        return tree.AppendNode(new object[] { Str + j, Str + j, order }, parentID, imageIndex, imageIndex, imageIndex);
                    }
                }
                return null;
            }
        }

        #endregion

        #region 获取当前常用帐户配置信息列表
        /// <summary>
        /// Built once on first read: sixteen preset entries keyed by mail domain, each holding POP3
        /// and SMTP host, port and SSL flags. The same dictionary and entity objects are returned
        /// every time, so a caller that edits an entry changes it for the rest of the process. Add
        /// throws on a repeated key, so a duplicated domain would make the first read fail.
        /// </summary>
        public static Dictionary<string, AccountEntity> FrequentlyUsedAccountConfig
        {
            get
            {
                if (_FrequentlyUsedAccountConfig == null)
                {
                    _FrequentlyUsedAccountConfig = new Dictionary<string, AccountEntity>();

                    //melsatix
                    AccountEntity melsatix = new AccountEntity();
                    melsatix.IsAuthentication = false;
                    melsatix.POP3Address = "pop3.mail.example";
                    melsatix.POP3Port = 110;
                    melsatix.IsPOP3UsingSSL = false;
                    melsatix.SMTPAddress = "smtp.mail.example";
                    melsatix.SMTPPort = 25;
                    melsatix.IsSMTPUsingSSL = false;
                    melsatix.Username = string.Empty;
                    _FrequentlyUsedAccountConfig.Add("melsatix.com", melsatix);

                    //sina
                    AccountEntity sina = new AccountEntity();
                    sina.IsAuthentication = false;
                    sina.POP3Address = "pop3.sina.com";
                    sina.POP3Port = 110;
                    sina.IsPOP3UsingSSL = false;
                    sina.SMTPAddress = "smtp.sina.com";
                    sina.SMTPPort = 25;
                    sina.IsSMTPUsingSSL = false;
                    sina.Username = string.Empty;
                    _FrequentlyUsedAccountConfig.Add("sina.com", sina);

                    //sinavip
                    AccountEntity sinavip = new AccountEntity();
                    sinavip.IsAuthentication = false;
                    sinavip.POP3Address = "pop3.vip.sina.com";
                    sinavip.POP3Port = 110;
                    sinavip.IsPOP3UsingSSL = false;
                    sinavip.SMTPAddress = "smtp.vip.sina.com";
                    sinavip.SMTPPort = 25;
                    sinavip.IsSMTPUsingSSL = true;
                    sinavip.Username = string.Empty;
                    _FrequentlyUsedAccountConfig.Add("vip.sina.com", sinavip);

                    //yaho
                    AccountEntity yaho = new AccountEntity();
                    yaho.IsAuthentication = false;
                    yaho.POP3Address = "pop3.mail.yahoo.com.cn";
                    yaho.POP3Port = 110;
                    yaho.IsPOP3UsingSSL = false;
                    yaho.SMTPAddress = "smtp.mail.yahoo.com.cn";
                    yaho.SMTPPort = 25;
                    yaho.IsSMTPUsingSSL = false;
                    yaho.Username = string.Empty;
                    _FrequentlyUsedAccountConfig.Add("yahoo.com.cn", yaho);

                    //163
                    AccountEntity net163 = new AccountEntity();
                    net163.IsAuthentication = false;
                    net163.POP3Address = "pop3.163.com";
                    net163.POP3Port = 110;
                    net163.IsPOP3UsingSSL = false;
                    net163.SMTPAddress = "smtp.163.com";
                    net163.SMTPPort = 25;
                    net163.IsSMTPUsingSSL = false;
                    net163.Username = string.Empty;
                    _FrequentlyUsedAccountConfig.Add("163.com", net163);

                    //126
                    AccountEntity net126 = new AccountEntity();
                    net126.IsAuthentication = false;
                    net126.POP3Address = "pop3.126.com";
                    net126.POP3Port = 110;
                    net126.IsPOP3UsingSSL = false;
                    net126.SMTPAddress = "smtp.126.com";
                    net126.SMTPPort = 25;
                    net126.IsSMTPUsingSSL = false;
                    net126.Username = string.Empty;
                    _FrequentlyUsedAccountConfig.Add("126.com", net126);

                    //yeah
                    AccountEntity yeah = new AccountEntity();
                    yeah.IsAuthentication = false;
                    yeah.POP3Address = "pop3.yeah.net";
                    yeah.POP3Port = 110;
                    yeah.IsPOP3UsingSSL = false;
                    yeah.SMTPAddress = "smtp.yeah.net";
                    yeah.SMTPPort = 25;
                    yeah.IsSMTPUsingSSL = false;
                    yeah.Username = string.Empty;
                    _FrequentlyUsedAccountConfig.Add("yeah.net", yeah);

                    //sohu
                    AccountEntity sohu = new AccountEntity();
                    sohu.IsAuthentication = false;
                    sohu.POP3Address = "pop3.sohu.com";
                    sohu.POP3Port = 110;
                    sohu.IsPOP3UsingSSL = false;
                    sohu.SMTPAddress = "smtp.sohu.com";
                    sohu.SMTPPort = 25;
                    sohu.IsSMTPUsingSSL = false;
                    sohu.Username = string.Empty;
                    _FrequentlyUsedAccountConfig.Add("sohu.com", sohu);

                    //gmail
                    AccountEntity gmail = new AccountEntity();
                    gmail.IsAuthentication = true;
                    gmail.POP3Address = "pop.gmail.com";
                    gmail.POP3Port = 995;
                    gmail.IsPOP3UsingSSL = true;
                    gmail.SMTPAddress = "smtp.gmail.com";
                    gmail.SMTPPort = 465;
                    gmail.IsSMTPUsingSSL = true;
                    // The only non-empty Username in this dictionary: it holds a string beginning
                    // with "@" where every other entry has an empty string.
                    gmail.Username = "@gmail.com";
                    _FrequentlyUsedAccountConfig.Add("gmail.com", gmail);

                    //tom
                    AccountEntity tom = new AccountEntity();
                    tom.IsAuthentication = false;
                    tom.POP3Address = "pop.tom.com";
                    tom.POP3Port = 110;
                    tom.IsPOP3UsingSSL = false;
                    tom.SMTPAddress = "smtp.tom.com";
                    tom.SMTPPort = 25;
                    tom.IsSMTPUsingSSL = false;
                    tom.Username = string.Empty;
                    _FrequentlyUsedAccountConfig.Add("tom.com", tom);

                    //263
                    AccountEntity net263 = new AccountEntity();
                    net263.IsAuthentication = false;
                    net263.POP3Address = "pop3.263.net";
                    net263.POP3Port = 110;
                    net263.IsPOP3UsingSSL = false;
                    net263.SMTPAddress = "smtp.263.net";
                    net263.SMTPPort = 25;
                    net263.IsSMTPUsingSSL = true;
                    net263.Username = string.Empty;
                    _FrequentlyUsedAccountConfig.Add("263.net", net263);

                    //21cn
                    AccountEntity cn21 = new AccountEntity();
                    cn21.IsAuthentication = false;
                    cn21.POP3Address = "pop3.21cn.com";
                    cn21.POP3Port = 110;
                    cn21.IsPOP3UsingSSL = false;
                    cn21.SMTPAddress = "smtp.21cn.com";
                    cn21.SMTPPort = 25;
                    cn21.IsSMTPUsingSSL = true;
                    cn21.Username = string.Empty;
                    _FrequentlyUsedAccountConfig.Add("21cn.com", cn21);

                    //eyou
                    AccountEntity eyou = new AccountEntity();
                    eyou.IsAuthentication = false;
                    eyou.POP3Address = "pop3.eyou.com";
                    eyou.POP3Port = 110;
                    eyou.IsPOP3UsingSSL = false;
                    eyou.SMTPAddress = "mx.eyou.com";
                    eyou.SMTPPort = 25;
                    eyou.IsSMTPUsingSSL = true;
                    eyou.Username = string.Empty;
                    _FrequentlyUsedAccountConfig.Add("eyou.com", eyou);

                    //qq
                    AccountEntity qq = new AccountEntity();
                    qq.IsAuthentication = true;
                    qq.POP3Address = "pop.qq.com";
                    qq.POP3Port = 110;
                    qq.IsPOP3UsingSSL = false;
                    qq.SMTPAddress = "smtp.qq.com";
                    qq.SMTPPort = 25;
                    qq.IsSMTPUsingSSL = false;
                    qq.Username = string.Empty;
                    _FrequentlyUsedAccountConfig.Add("qq.com", qq);

                    //yaho
                    AccountEntity yaho2 = new AccountEntity();
                    yaho2.IsAuthentication = false;
                    yaho2.POP3Address = "pop3.mail.yahoo.cn";
                    yaho2.POP3Port = 995;
                    yaho2.IsPOP3UsingSSL = false;
                    yaho2.SMTPAddress = "smtp.mail.yahoo.cn";
                    yaho2.SMTPPort = 465;
                    yaho2.IsSMTPUsingSSL = false;
                    yaho2.Username = string.Empty;
                    _FrequentlyUsedAccountConfig.Add("yahoo.cn", yaho2);

                    //sohuvip
                    AccountEntity sinavip2 = new AccountEntity();
                    sinavip2.IsAuthentication = false;
                    sinavip2.POP3Address = "pop3.vip.sohu.com";
                    sinavip2.POP3Port = 110;
                    sinavip2.IsPOP3UsingSSL = false;
                    sinavip2.SMTPAddress = "smpt.vip.sohu.com";
                    sinavip2.SMTPPort = 25;
                    sinavip2.IsSMTPUsingSSL = false;
                    sinavip2.Username = string.Empty;
                    _FrequentlyUsedAccountConfig.Add("vip.sohu.com", sinavip2);

                }
                return _FrequentlyUsedAccountConfig;
            }
        }

        /// <summary>
        /// Same pattern as FrequentlyUsedAccountConfig, with fourteen POP3-only entries. One host's
        /// key carries an extra "mail." prefix here compared with the account dictionary, and some
        /// host names and SSL flags differ. A domain found in one preset dictionary is therefore
        /// not guaranteed to be found, or to match, in another.
        /// </summary>
        public static Dictionary<string, POP3Entity> FrequentlyUsedPOP3Config
        {
            get
            {
                if (_FrequentlyUsedPOP3Config == null)
                {
                    _FrequentlyUsedPOP3Config = new Dictionary<string, POP3Entity>();

                    //melsatix
                    POP3Entity melsatix = new POP3Entity();
                    melsatix.IsAuthentication = false;
                    melsatix.POP3Address = "pop3.mail.example";
                    melsatix.POP3Port = 110;
                    melsatix.IsPOP3UsingSSL = false;
                    _FrequentlyUsedPOP3Config.Add("melsatix.com", melsatix);

                    //sina
                    POP3Entity sina = new POP3Entity();
                    sina.IsAuthentication = false;
                    sina.POP3Address = "pop3.sina.com";
                    sina.POP3Port = 110;
                    sina.IsPOP3UsingSSL = false;
                    _FrequentlyUsedPOP3Config.Add("sina.com", sina);

                    //sinavip
                    POP3Entity sinavip = new POP3Entity();
                    sinavip.IsAuthentication = false;
                    sinavip.POP3Address = "pop3.vip.sina.com";
                    sinavip.POP3Port = 110;
                    sinavip.IsPOP3UsingSSL = false;
                    _FrequentlyUsedPOP3Config.Add("vip.sina.com", sinavip);

                    //yaho
                    POP3Entity yaho = new POP3Entity();
                    yaho.IsAuthentication = false;
                    yaho.POP3Address = "pop.mail.yahoo.com.cn";
                    yaho.POP3Port = 110;
                    yaho.IsPOP3UsingSSL = false;
                    _FrequentlyUsedPOP3Config.Add("mail.yahoo.com.cn", yaho);

                    //163
                    POP3Entity net163 = new POP3Entity();
                    net163.IsAuthentication = false;
                    net163.POP3Address = "pop3.163.com";
                    net163.POP3Port = 110;
                    net163.IsPOP3UsingSSL = false;
                    _FrequentlyUsedPOP3Config.Add("163.com", net163);

                    //126
                    POP3Entity net126 = new POP3Entity();
                    net126.IsAuthentication = false;
                    net126.POP3Address = "pop3.126.com";
                    net126.POP3Port = 110;
                    net126.IsPOP3UsingSSL = false;
                    _FrequentlyUsedPOP3Config.Add("126.com", net126);

                    //yeah
                    POP3Entity yeah = new POP3Entity();
                    yeah.IsAuthentication = false;
                    yeah.POP3Address = "pop3.yeah.net";
                    yeah.POP3Port = 110;
                    yeah.IsPOP3UsingSSL = false;
                    _FrequentlyUsedPOP3Config.Add("yeah.net", yeah);

                    //sohu
                    POP3Entity sohu = new POP3Entity();
                    sohu.IsAuthentication = false;
                    sohu.POP3Address = "pop3.sohu.com";
                    sohu.POP3Port = 110;
                    sohu.IsPOP3UsingSSL = false;
                    _FrequentlyUsedPOP3Config.Add("sohu.com", sohu);

                    //gmail
                    POP3Entity gmail = new POP3Entity();
                    gmail.IsAuthentication = true;
                    gmail.POP3Address = "pop3.gmail.com";
                    gmail.POP3Port = 995;
                    gmail.IsPOP3UsingSSL = true;
                    _FrequentlyUsedPOP3Config.Add("gmail.com", gmail);

                    //tom
                    POP3Entity tom = new POP3Entity();
                    tom.IsAuthentication = false;
                    tom.POP3Address = "pop3.tom.com";
                    tom.POP3Port = 110;
                    tom.IsPOP3UsingSSL = false;
                    _FrequentlyUsedPOP3Config.Add("tom.com", tom);

                    //263
                    POP3Entity net263 = new POP3Entity();
                    net263.IsAuthentication = false;
                    net263.POP3Address = "pop3.263.net";
                    net263.POP3Port = 110;
                    net263.IsPOP3UsingSSL = false;
                    _FrequentlyUsedPOP3Config.Add("263.net", net263);

                    //21cn
                    POP3Entity cn21 = new POP3Entity();
                    cn21.IsAuthentication = false;
                    cn21.POP3Address = "pop3.21cn.com";
                    cn21.POP3Port = 110;
                    cn21.IsPOP3UsingSSL = false;
                    _FrequentlyUsedPOP3Config.Add("21cn.com", cn21);

                    //eyou
                    POP3Entity eyou = new POP3Entity();
                    eyou.IsAuthentication = false;
                    eyou.POP3Address = "pop3.eyou.com";
                    eyou.POP3Port = 110;
                    eyou.IsPOP3UsingSSL = false;
                    _FrequentlyUsedPOP3Config.Add("eyou.com", eyou);

                    //qq
                    POP3Entity qq = new POP3Entity();
                    qq.IsAuthentication = true;
                    qq.POP3Address = "pop3.qq.com";
                    qq.POP3Port = 110;
                    qq.IsPOP3UsingSSL = false;
                    _FrequentlyUsedPOP3Config.Add("qq.com", qq);
                }

                return _FrequentlyUsedPOP3Config;
            }
        }

        /// <summary>
        /// Fourteen SMTP entries built once, keyed like FrequentlyUsedPOP3Config; as in the other
        /// presets, the returned objects are shared.
        /// </summary>
        public static Dictionary<string, SMTPEntity> FrequentlyUsedSMTPConfig
        {
            get
            {
                if (_FrequentlyUsedSMTPConfig == null)
                {
                    _FrequentlyUsedSMTPConfig = new Dictionary<string, SMTPEntity>();

                    //melsatix
                    SMTPEntity melsatix = new SMTPEntity();
                    melsatix.SMTPAddress = "smtp.mail.example";
                    melsatix.SMTPPort = 25;
                    melsatix.IsSMTPUsingSSL = false;
                    melsatix.Username = string.Empty;
                    _FrequentlyUsedSMTPConfig.Add("melsatix.com", melsatix);

                    //sina
                    SMTPEntity sina = new SMTPEntity();
                    sina.SMTPAddress = "smtp.sina.com";
                    sina.SMTPPort = 25;
                    sina.IsSMTPUsingSSL = false;
                    sina.Username = string.Empty;
                    _FrequentlyUsedSMTPConfig.Add("sina.com", sina);

                    //sinavip
                    SMTPEntity sinavip = new SMTPEntity();
                    sinavip.SMTPAddress = "smtp.vip.sina.com";
                    sinavip.SMTPPort = 25;
                    sinavip.IsSMTPUsingSSL = true;
                    sinavip.Username = string.Empty;
                    _FrequentlyUsedSMTPConfig.Add("vip.sina.com", sinavip);

                    //yaho
                    SMTPEntity yaho = new SMTPEntity();
                    yaho.SMTPAddress = "smtp.mail.yahoo.com.cn";
                    yaho.SMTPPort = 25;
                    yaho.IsSMTPUsingSSL = false;
                    yaho.Username = string.Empty;
                    _FrequentlyUsedSMTPConfig.Add("mail.yahoo.com.cn", yaho);

                    //163
                    SMTPEntity net163 = new SMTPEntity();
                    net163.SMTPAddress = "smtp.163.com";
                    net163.SMTPPort = 25;
                    net163.IsSMTPUsingSSL = false;
                    net163.Username = string.Empty;
                    _FrequentlyUsedSMTPConfig.Add("163.com", net163);

                    //126
                    SMTPEntity net126 = new SMTPEntity();
                    net126.SMTPAddress = "smtp.126.com";
                    net126.SMTPPort = 25;
                    net126.IsSMTPUsingSSL = false;
                    net126.Username = string.Empty;
                    _FrequentlyUsedSMTPConfig.Add("126.com", net126);

                    //yeah
                    SMTPEntity yeah = new SMTPEntity();
                    yeah.SMTPAddress = "smtp.yeah.net";
                    yeah.SMTPPort = 25;
                    yeah.IsSMTPUsingSSL = false;
                    yeah.Username = string.Empty;
                    _FrequentlyUsedSMTPConfig.Add("yeah.net", yeah);

                    //sohu
                    SMTPEntity sohu = new SMTPEntity();
                    sohu.SMTPAddress = "smtp.sohu.com";
                    sohu.SMTPPort = 25;
                    sohu.IsSMTPUsingSSL = false;
                    sohu.Username = string.Empty;
                    _FrequentlyUsedSMTPConfig.Add("sohu.com", sohu);

                    //gmail
                    SMTPEntity gmail = new SMTPEntity();
                    gmail.SMTPAddress = "smtp.gmail.com";
                    gmail.SMTPPort = 465;
                    gmail.IsSMTPUsingSSL = true;
                    gmail.Username = "@gmail.com";
                    _FrequentlyUsedSMTPConfig.Add("gmail.com", gmail);

                    //tom
                    SMTPEntity tom = new SMTPEntity();
                    tom.SMTPAddress = "smtp.tom.com";
                    tom.SMTPPort = 25;
                    tom.IsSMTPUsingSSL = false;
                    tom.Username = string.Empty;
                    _FrequentlyUsedSMTPConfig.Add("tom.com", tom);

                    //263
                    SMTPEntity net263 = new SMTPEntity();
                    net263.SMTPAddress = "smtp.263.net";
                    net263.SMTPPort = 25;
                    net263.IsSMTPUsingSSL = true;
                    net263.Username = string.Empty;
                    _FrequentlyUsedSMTPConfig.Add("263.net", net263);

                    //21cn
                    SMTPEntity cn21 = new SMTPEntity();
                    cn21.SMTPAddress = "smtp.21cn.com";
                    cn21.SMTPPort = 25;
                    cn21.IsSMTPUsingSSL = true;
                    cn21.Username = string.Empty;
                    _FrequentlyUsedSMTPConfig.Add("21cn.com", cn21);

                    //eyou
                    SMTPEntity eyou = new SMTPEntity();
                    eyou.SMTPAddress = "mx.eyou.com";
                    eyou.SMTPPort = 25;
                    eyou.IsSMTPUsingSSL = true;
                    eyou.Username = string.Empty;
                    _FrequentlyUsedSMTPConfig.Add("eyou.com", eyou);

                    //qq
                    SMTPEntity qq = new SMTPEntity();
                    qq.SMTPAddress = "smtp.qq.com";
                    qq.SMTPPort = 25;
                    qq.IsSMTPUsingSSL = false;
                    qq.Username = string.Empty;
                    _FrequentlyUsedSMTPConfig.Add("qq.com", qq);
                }

                return _FrequentlyUsedSMTPConfig;
            }
        }

        #endregion

        #region 存档

        /// <summary>
        /// Loaded through DataBLL.Load on first read and cached; most methods here read it.
        /// Assigning null makes the next read load again, and assigning another entity switches all
        /// later reads to it.
        /// </summary>
        public static DataEntity Data
        {
            get
            {
                if (_Data == null)
                {
                    _Data = DataBLL.Load();
                }

                return _Data;
            }
            set
            {
                _Data = value;
            }
        }

        #endregion

        /// <summary>
        /// Linear scan of PhaseCollection values comparing Name exactly, case included; the first
        /// match comes back through entity. With no match, entity stays null and the result is
        /// false.
        /// </summary>
        public static bool ExistsPhase(string name, out PhaseEntity entity)
        {
            entity = null;
            foreach (var item in Data.PhaseCollection)
            {
                if (item.Value.Name == name)
                {
                    entity = item.Value;
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Builds a one-row table with one string column per phase name, each holding how many
        /// non-deleted resumes are in that phase. Example: phases 全部, A and B, with resumes in A, A
        /// and B plus one whose JobName is CON.已删除简历, give 全部=3, A=2, B=1. Phases with no resumes
        /// show "0", and resume phases without a column are dropped. Two phases with the same name
        /// make Columns.Add throw.
        /// </summary>
        public static DataTable BindGridViewAll()
        {
            DataTable dt = new DataTable();
            foreach (var item in Data.PhaseCollection)
            {
                dt.Columns.Add(item.Value.Name, typeof(string));
            }

            Dictionary<string, int> dictResume = new Dictionary<string, int>();

            int Count = 0;
            foreach (ResumeEntity entity in Data.ResumeCollection)
            {
                if (entity.JobName != CON.已删除简历)
                {
                    Count++;
                }
            }

            // The non-deleted total is stored under "全部" first; it reaches the row only if some
            // phase column is named "全部".
            dictResume.Add("全部", Count);

            foreach (ResumeEntity entity in Data.ResumeCollection)
            {
                if (entity.JobName == CON.已删除简历)
                {
                    continue;
                }
                //phase layer
                if (!dictResume.ContainsKey(entity.PhaseName))
                {
                    dictResume.Add(entity.PhaseName, 1);
                }
                else
                {
                    dictResume[entity.PhaseName]++;
                }
            }

            DataRow dr = dt.NewRow();
            foreach (DataColumn item in dt.Columns)
            {
                if (dictResume.ContainsKey(item.ColumnName))
                {
                    dr[item.ColumnName] = dictResume[item.ColumnName].ToString();
                }
                else
                {
                    dr[item.ColumnName] = "0";
                }
            }
            dt.Rows.Add(dr);

            return dt;
        }

        /// <summary>
        /// Builds one row per job node from GetJobNodes, skipping a node named CON.已删除简历, with
        /// columns 职位文件夹 plus one per phase. Each non-deleted resume whose JobName is a row key
        /// adds one to its phase cell and one to its CON.全部 entry; other resumes are skipped. Cells
        /// with no count get "0", and the CON.全部 count shows only if a phase column has that name.
        /// Errors are logged, and the partly filled table is returned.
        /// </summary>
        public static DataTable BindGridViewJob(TreeList oTree, Dictionary<string, int> all)
        {
            DataTable dt = new DataTable();

            try
            {
                dt.Columns.Add("职位文件夹", typeof(string));
                foreach (var item in Data.PhaseCollection)
                {
                    dt.Columns.Add(item.Value.Name, typeof(string));
                }

                Dictionary<string, Dictionary<string, int>> dictResume = new Dictionary<string, Dictionary<string, int>>();
                //初始化字典
                Dictionary<string, int> jobNodes = GetJobNodes(oTree);

                foreach (KeyValuePair<string, int> item in jobNodes)
                {
                    if (item.Key != CON.已删除简历 && !dictResume.ContainsKey(item.Key))
                    {
                        dictResume.Add(item.Key, new Dictionary<string, int>());
                    }
                }

                foreach (ResumeEntity entity in Data.ResumeCollection)
                {
                    if (entity.JobName == CON.已删除简历)
                    {
                        continue;
                    }
                    //phase layer
                    if (!dictResume.ContainsKey(entity.JobName))
                    {
                        continue;
                    }
                    else
                    {
                        if (!dictResume[entity.JobName].ContainsKey(entity.PhaseName))
                        {
                            dictResume[entity.JobName].Add(entity.PhaseName, 0);
                        }
                        //每次收到相应阶段职位简历 该字典内部属性值加1
                        dictResume[entity.JobName][entity.PhaseName]++;
                        //每次收到相应阶段职位简历 全部属性值 加1
                        if (!dictResume[entity.JobName].ContainsKey(CON.全部))
                        {
                            dictResume[entity.JobName].Add(CON.全部, 1);
                        }
                        else
                        {
                            dictResume[entity.JobName][CON.全部]++;
                        }

                    }
                }

                //将字典绑到datatable中
                foreach (KeyValuePair<string, Dictionary<string, int>> jobDict in dictResume)
                {
                    DataRow dr = dt.NewRow();
                    dr["职位文件夹"] = jobDict.Key;

                    foreach (DataColumn item in dt.Columns)
                    {
                        if (item.ColumnName == "职位文件夹")
                        {
                            continue;
                        }
                        if (jobDict.Value.ContainsKey(item.ColumnName))
                        {
                            dr[item.ColumnName] = jobDict.Value[item.ColumnName].ToString();
                        }
                        else
                        {
                            dr[item.ColumnName] = "0";
                        }
                    }

                    dt.Rows.Add(dr);
                }

                // The 总计 row is copied from the caller's all dictionary, not summed from the rows
                // above, so it need not equal their total.
                DataRow drAll = dt.NewRow();
                drAll["职位文件夹"] = "总计";

                foreach (DataColumn item in dt.Columns)
                {
                    if (item.ColumnName == "职位文件夹")
                    {
                        continue;
                    }
                    if (all.ContainsKey(item.ColumnName))
                    {
                        drAll[item.ColumnName] = all[item.ColumnName].ToString();
                    }
                    else
                    {
                        drAll[item.ColumnName] = "0";
                    }
                }

                dt.Rows.Add(drAll);
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }

            return dt;
        }

        /// <summary>
        /// Returns phase name to the count of non-deleted resumes, with every phase except one
        /// named "全部" preloaded at 0. "全部" is added on the first counted resume and counts every
        /// non-deleted resume, including those in unknown phases. Example: phases A and B, with
        /// resumes in A and C, give A=1, B=0, 全部=2; with no counted resumes, "全部" is absent.
        /// </summary>
        public static Dictionary<string, int> BindChartAll(TreeList oTree)
        {
            Dictionary<string, int> dict = new Dictionary<string, int>();

            //初始化字典
            foreach (var item in Data.PhaseCollection)
            {
                if ("全部" != item.Value.Name && !dict.ContainsKey(item.Value.Name))
                {
                    dict.Add(item.Value.Name, 0);
                }
            }

            foreach (ResumeEntity entity in Data.ResumeCollection)
            {
                if (entity.JobName == CON.已删除简历)
                {
                    continue;
                }

                if (dict.ContainsKey(entity.PhaseName))
                {
                    dict[entity.PhaseName]++;
                }

                if (!dict.ContainsKey("全部"))
                {
                    dict.Add("全部", 1);
                }
                else
                {
                    dict["全部"]++;
                }
            }

            return dict;
        }

        /// <summary>
        /// Returns phase name to (job name to count), prefilled with zero for every phase except
        /// "全部" crossed with every job node name. A non-deleted resume is counted only when both
        /// its PhaseName and its JobName are prefilled keys.
        /// </summary>
        public static Dictionary<string, Dictionary<string, int>> BindCharJob(TreeList oTree)
        {
            Dictionary<string, Dictionary<string, int>> dict = new Dictionary<string, Dictionary<string, int>>();

            //初始化字典
            Dictionary<string, int> dictold = GetJobNodes(oTree);
            foreach (var item in Data.PhaseCollection)
            {
                if (item.Value.Name == "全部")
                {
                    continue;
                }
                if (!dict.ContainsKey(item.Value.Name))
                {
                    dict.Add(item.Value.Name, new Dictionary<string, int>());
                }

                foreach (KeyValuePair<string, int> item2 in dictold)
                {
                    if (!dict[item.Value.Name].ContainsKey(item2.Key))
                    {
                        dict[item.Value.Name].Add(item2.Key, 0);
                    }
                }
            }

            foreach (ResumeEntity entity in Data.ResumeCollection)
            {
                if (entity.JobName == CON.已删除简历)
                {
                    continue;
                }

                #region 旧数据兼容 20090427增加

                // This writes into the shared ResumeEntity held by Data, so an empty JobName stays
                // replaced by CON.未分类简历 for every later reader, not only for this count.
                if (string.IsNullOrEmpty(entity.JobName))
                {
                    entity.JobName = CON.未分类简历;
                }

                #endregion

                if (dict.ContainsKey(entity.PhaseName) && dict[entity.PhaseName].ContainsKey(entity.JobName))
                {
                    dict[entity.PhaseName][entity.JobName]++;
                }
            }

            return dict;
        }

        /// <summary>
        /// Builds a two-row table over fixed source columns. Row 简历量 holds the counts from dict,
        /// with its 全部 cell set to the non-deleted total computed here. Row 简历比例 holds each count
        /// divided by that total, formatted with "p". Example: a total of 12 and 前程无忧=3 give 0.25,
        /// shown as 25.00 % with culture-dependent spacing and symbol. Missing sources, or a zero
        /// total, show "0", and the 全部 ratio is the fixed text "100.00%".
        /// </summary>
        public static DataTable BindGridViewAll_Source(Dictionary<string, int> dict)
        {
            DataTable dt = new DataTable();
            //obtain column info
            dt.Columns.Add("项目", typeof(string));
            dt.Columns.Add("全部", typeof(string));
            dt.Columns.Add("中华英才网", typeof(string));
            dt.Columns.Add("前程无忧", typeof(string));
            dt.Columns.Add("智联招聘", typeof(string));
            dt.Columns.Add("其他", typeof(string));

            int Count = 0;
            foreach (ResumeEntity entity in Data.ResumeCollection)
            {
                if (entity.JobName != CON.已删除简历)
                {
                    Count++;
                }
            }

            DataRow dr = dt.NewRow();
            dr["项目"] = "简历量";
            dr["全部"] = Count.ToString();
            foreach (DataColumn item in dt.Columns)
            {
                if (item.ColumnName == "项目" || item.ColumnName == "全部")
                {
                    continue;
                }

                if (dict.ContainsKey(item.ColumnName))
                {
                    dr[item.ColumnName] = dict[item.ColumnName];
                }
                else
                {
                    dr[item.ColumnName] = "0";
                }
            }

            dt.Rows.Add(dr);

            DataRow drAll = dt.NewRow();
            drAll["项目"] = "简历比例";
            drAll["全部"] = "100.00%";
            foreach (DataColumn item in dt.Columns)
            {
                if (item.ColumnName == "项目" || item.ColumnName == "全部")
                {
                    continue;
                }

                if (dict.ContainsKey(item.ColumnName))
                {
                    if (Count > 0)
                    {
                        double temp1 = dict[item.ColumnName];
                        double temp2 = Count;
                        double temp3 = temp1 / temp2;

                        drAll[item.ColumnName] = temp3.ToString("p");
                    }
                    else
                    {
                        drAll[item.ColumnName] = "0";
                    }

                }
                else
                {
                    drAll[item.ColumnName] = "0";
                }
            }

            dt.Rows.Add(drAll);
            return dt;
        }

        /// <summary>
        /// Produces two rows per job node: 简历量 with per-source counts and 简历比例 with each count
        /// divided by that job's total, formatted with "p". The total sums every source counted for
        /// the job, including sources without a column, so the visible ratios can add up to less
        /// than 100% while 全部 still shows "100%". Example: 2 resumes from 智联招聘 and 2 from an
        /// unlisted source show 智联招聘=2, 全部=4 and a ratio of 50.00 %.
        /// </summary>
        public static DataTable BindGridViewJob_Source(TreeList oTree)
        {
            Dictionary<string, Dictionary<string, int>> dict = new Dictionary<string, Dictionary<string, int>>();

            //obtain job folder to datatable.
            Dictionary<string, int> jobNodes = GetJobNodes(oTree);

            foreach (KeyValuePair<string, int> item in jobNodes)
            {
                if (item.Key != CON.已删除简历 && !dict.ContainsKey(item.Key))
                {
                    dict.Add(item.Key, new Dictionary<string, int>());
                }
            }

            foreach (ResumeEntity entity in Data.ResumeCollection)
            {
                if (entity.JobName == CON.已删除简历)
                {
                    continue;
                }

                if (!dict.ContainsKey(entity.JobName))
                {
                    continue;
                }
                else
                {
                    // SourceName is used as a key exactly as stored; BindChartAll_Source rewrites
                    // empty names to 其他 on the shared entities, so after it has run those resumes
                    // fall into the 其他 column here.
                    if (!dict[entity.JobName].ContainsKey(entity.SourceName))
                    {
                        dict[entity.JobName].Add(entity.SourceName, 0);
                    }

                    dict[entity.JobName][entity.SourceName]++;
                }
            }

            DataTable dt = new DataTable("GetGridViewJobForSource");
            dt.Columns.Add("职位", typeof(string));
            dt.Columns.Add("来源", typeof(string));
            dt.Columns.Add("全部", typeof(string));
            dt.Columns.Add("中华英才网", typeof(string));
            dt.Columns.Add("前程无忧", typeof(string));
            dt.Columns.Add("智联招聘", typeof(string));
            dt.Columns.Add("其他", typeof(string));

            foreach (KeyValuePair<string, Dictionary<string, int>> item in dict)
            {
                //init
                int all = 0;
                foreach (KeyValuePair<string, int> item2 in item.Value)
                {
                    all += item2.Value;
                }
                //init ReumeNumber.
                DataRow dr = dt.NewRow();
                foreach (DataColumn item3 in dt.Columns)
                {
                    // These three fixed cells are rewritten on every column pass, and each pass
                    // writes the same values.
                    dr["职位"] = item.Key; dr["来源"] = "简历量"; dr["全部"] = all.ToString();

                    if (item3.ColumnName == "职位" || item3.ColumnName == "来源" || item3.ColumnName == "全部")
                    {
                        continue;
                    }

                    if (item.Value.ContainsKey(item3.ColumnName))
                    {
                        dr[item3.ColumnName] = item.Value[item3.ColumnName].ToString();
                    }
                    else
                    {
                        dr[item3.ColumnName] = "0";
                    }

                }
                dt.Rows.Add(dr);

                DataRow dr2 = dt.NewRow();
                foreach (DataColumn item4 in dt.Columns)
                {
                    dr2["职位"] = item.Key; dr2["来源"] = "简历比例"; dr2["全部"] = "100%";

                    if (item4.ColumnName == "职位" || item4.ColumnName == "来源" || item4.ColumnName == "全部")
                    {
                        continue;
                    }

                    if (item.Value.ContainsKey(item4.ColumnName))
                    {
                        if (all > 0)
                        {
                            double temp1 = item.Value[item4.ColumnName];
                            double temp2 = all;
                            double temp3 = temp1 / temp2;

                            dr2[item4.ColumnName] = temp3.ToString("p");
                        }
                        else
                        {
                            dr2[item4.ColumnName] = "0";
                        }
                    }
                    else
                    {
                        dr2[item4.ColumnName] = "0";
                    }

                }
                dt.Rows.Add(dr2);
            }

            return dt;
        }

        /// <summary>
        /// Counts non-deleted resumes per source for four fixed names, all preloaded at 0; sources
        /// outside the list are counted nowhere. Example: sources 前程无忧, 其他 and an unlisted name
        /// give 前程无忧=1, 其他=1, and 0 for the other two.
        /// </summary>
        public static Dictionary<string, int> BindChartAll_Source()
        {
            Dictionary<string, int> dict = new Dictionary<string, int>();
            //初始化属性目录
            List<string> list = new List<string>();
            list.AddRange(new string[] { "中华英才网", "前程无忧", "智联招聘", "其他" });

            foreach (string item in list)
            {
                if (!dict.ContainsKey(item))
                {
                    dict.Add(item, 0);
                }
            }

            foreach (ResumeEntity entity in Data.ResumeCollection)
            {
                if (entity.JobName == CON.已删除简历)
                {
                    continue;
                }

                // Writes into the shared entity, so the empty SourceName is stored as 其他 for every
                // later reader.
                if (string.IsNullOrEmpty(entity.SourceName))
                {
                    entity.SourceName = "其他";
                }

                if (dict.ContainsKey(entity.SourceName))
                {
                    dict[entity.SourceName]++;
                }
            }

            return dict;
        }

        /// <summary>
        /// 获取一个值,判断当前使用是否是第一次使用
        /// </summary>
        public static bool FirstUse
        {
            // True whenever the file at DataBLL.FileName is absent; it is checked on each read, so
            // it turns false as soon as that file exists.
            get
            {
                return !File.Exists(DataBLL.FileName);
            }
        }

        #region 获取安全路径

        /// <summary>
        /// 获取安全路径
        /// </summary>
        public static String GetSafePath(String folderName)
        {
            // Null or empty input gives an empty string. Otherwise every character from
            // Path.GetInvalidPathChars, a platform-dependent set, is removed. Directory separators
            // are not in that set, so the result can still be a nested path.
            if (string.IsNullOrEmpty(folderName))
            {
                return string.Empty;
            }

            char[] invalidPathChars = Path.GetInvalidPathChars();

            foreach (var item in invalidPathChars)
            {
                folderName = folderName.Replace(item.ToString(), "");
            }
            return folderName;
        }

        /// <summary>
        /// 获取安全的文件名称
        /// </summary>
        public static string GetSafeFileName(string fileName)
        {
            // Removes each character from Path.GetInvalidFileNameChars. That set includes '/' on
            // every platform, plus '\' and ':' on Windows, so "a/b.txt" becomes "ab.txt". Null or
            // empty input gives an empty string.
            if (string.IsNullOrEmpty(fileName))
            {
                return string.Empty;
            }

            char[] invalidPathChars = Path.GetInvalidFileNameChars();

            foreach (var item in invalidPathChars)
            {
                fileName = fileName.Replace(item.ToString(), "");
            }

            return fileName;
        }

        #endregion

        #region 自动升级
        /// <summary>
        /// Written by CheckUpdate each time it runs, and null when GetVersion could not load the
        /// remote XML.
        /// </summary>
        public static VersionEntity RemoteVersion { get; set; }

        public static VersionEntity LocalVersion { get; set; }

        /// <summary>
        /// Starts CheckUpdate on a thread-pool thread via delegate BeginInvoke and returns at once.
        /// The handler itself is passed as the async state so the callback can call EndInvoke on
        /// it. The callback captures main so it can marshal back to that form's thread.
        /// </summary>
        public static void CheckUpdateAsynchronous(Form main)
        {
            CheckUpdateHandler handler = new CheckUpdateHandler(CheckUpdate);
            handler.BeginInvoke(delegate(IAsyncResult ar) { CheckupdateCallback(ar, main); }, handler);
        }

        /// <summary>
        /// Runs on the thread-pool thread once CheckUpdate finishes. EndInvoke returns its result
        /// or rethrows any exception it raised, and the catch logs that exception. Only a true
        /// result leads to the update dialog; false or an error shows nothing.
        /// </summary>
        private static void CheckupdateCallback(IAsyncResult ar, Form main)
        {
            if (ar == null)
            {
                return;
            }

            CheckUpdateHandler result = ar.AsyncState as CheckUpdateHandler;

            if (result == null)
            {
                return;
            }

            try
            {
                bool reVal = result.EndInvoke(ar);
                if (reVal)
                {
                    // shown on the main window's thread: a window of this thread-pool thread drew
                    // beside the main window's under Mono, which corrupted libgdiplus' memory
                    main.BeginInvoke(new MethodInvoker(delegate
                    {
                        FrmAutomaticUpdate frm = new FrmAutomaticUpdate();
                        frm.StartPosition = FormStartPosition.CenterParent;
                        if (frm.ShowDialog() == DialogResult.OK)
                        {
                            // the update was accepted: the program closes as 退出 does
                            main.Close();
                        }
                    }));
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
        }

        /// <summary>
        /// 检查升级
        /// </summary>
        internal static bool CheckUpdate()
        {
            // Each version is published through LocalVersion or RemoteVersion before the
            // comparison, so both properties reflect the latest load even if CompareVersion
            // throws.
            VersionEntity localVersion = GetVersion(LocalVersionXML);

            LocalVersion = localVersion;

            VersionEntity remoteVersion = GetVersion(RemoteVersionXML);

            RemoteVersion = remoteVersion;

            bool reVal = CompareVersion(localVersion, remoteVersion);

            return reVal;
        }

        /// <summary>
        /// 加载版本信息
        /// </summary>
        public static VersionEntity GetVersion(string xmlFile)
        {
            if (string.IsNullOrEmpty(xmlFile))
            {
                Log.Error(new ArgumentNullException("xmlFile不可为空!"));
                return new VersionEntity() { Version = "1.2.0.0" };
            }

            try
            {
                XmlDocument doc = new XmlDocument();
                // With a null resolver, external references such as a DTD are not fetched while
                // the document loads.
                doc.XmlResolver = null;
                doc.Load(xmlFile);

                VersionEntity version = new VersionEntity();

                // A missing or empty version or info element leaves the entity's default in place;
                // only a load or parse failure returns null.
                var versionNode = doc.SelectSingleNode("/update/version");
                if (versionNode != null && !string.IsNullOrEmpty(versionNode.InnerText))
                {
                    version.Version = versionNode.InnerText;
                }

                var descriptionNode = doc.SelectSingleNode("/update/info");
                if (descriptionNode != null && !string.IsNullOrEmpty(descriptionNode.InnerText))
                {
                    version.Description = descriptionNode.InnerText;
                }

                return version;
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }

            return null;
        }

        public static bool CompareVersion(VersionEntity localVersion, VersionEntity remoteVersion)
        {
            return remoteVersion != null && new Version(remoteVersion.Version) > new Version(localVersion.Version);
        }
        #endregion

        #region 贴标

        /// <summary>
        /// 获取所有的贴标图
        /// </summary>
        public static Image[] GetImages(ref int imageCount, ref string extensionName, TagType tagType)
        {
            string imagesPath = null;
            try
            {
                if (tagType == TagType.Resume)
                {
                    imagesPath = string.Format(@"{0}TagImage\ResumeTag", AppDomain.CurrentDomain.BaseDirectory);
                }

                if (tagType == TagType.Phase)
                {
                    imagesPath = string.Format(@"{0}TagImage\PhaseTag", AppDomain.CurrentDomain.BaseDirectory);
                }

                if (!Directory.Exists(imagesPath))
                {
                    return null;
                }

                if (File.Exists(imagesPath))
                {
                    File.Delete(imagesPath);
                }

                DirectoryInfo dir = new DirectoryInfo(imagesPath);
                FileInfo[] files = dir.GetFiles();

                imageCount = files.Length;
                if (imageCount == 0)
                {
                    return null;
                }

                imageCount = TagImageCount;

                Image[] tagImages = new Image[TagImageCount];
                int index = -1;

                bool isTrue = true;
                foreach (FileInfo f in files)
                {
                    isTrue = true;
                    // The extension match is exact, so "1.PNG" is skipped. index keeps its last
                    // value across skipped files, but isTrue stops those files from loading.
                    if (f.Extension == ".png")
                    {
                        index = Convert.ToInt32(f.Name.Substring(0, f.Name.IndexOf(".")));
                    }
                    else
                    {
                        isTrue = false;
                    }

                    if (index >= 0 && index < 7)
                    {
                        if (isTrue)
                        {
                            // Image.FromFile keeps the file open until the Image is disposed, so
                            // these files stay locked while the returned images live.
                            tagImages[index] = Image.FromFile(f.FullName);
                        }
                    }
                }

                extensionName = files[0].FullName;
                return tagImages;
            }
            catch (Exception ex)
            {
                Log.Error(ex);

                return null;
            }
        }

        #endregion

        /// <summary>
        /// 检查剪切文件时，目标盘容量是否足够
        /// </summary>
        public static bool CheckCopyCapacityIsEnough(ResumeCollection coll, string destFolder)
        {
            // For each resume, sums the size of db\original_message\{safe name}({id}).html and the
            // files directly inside the folder of the same name. It then compares that sum with
            // the free space on the drive holding destFolder. The result is true only if free
            // space is strictly larger, so 3 MB needed with exactly 3 MB free gives false. Null or
            // empty input gives false, and a null item ends the sum early with what was counted so
            // far.
            if (coll == null || coll.Count <= 0 || destFolder == null)
            {
                return false;
            }

            string srcPath = null;
            long srcCapacity = 0;
            long destCapacity = 0;

            FileInfo fileInfo = null;
            DirectoryInfo directoryInfo = null;

            foreach (ResumeEntity item in coll)
            {
                if (item == null)
                {
                    break;
                }

                srcPath = string.Format(@"{0}db\original_message\{1}({2}).html", AppDomain.CurrentDomain.BaseDirectory, ResumeEntityHelper.GetSafeFileName(item.Name), item.ResumeId);

                //判断html文件是否存在
                if (File.Exists(srcPath))
                {
                    fileInfo = new FileInfo(srcPath);
                    srcCapacity += fileInfo.Length;
                }

                //判断 文件夹是否存在 (the attachment folder is the page's path without ".html")
                if (Directory.Exists(Path.ChangeExtension(srcPath, null)))
                {
                    directoryInfo = new DirectoryInfo(Path.ChangeExtension(srcPath, null));
                    srcCapacity += CalculateFolderCapacity(directoryInfo);
                }
            }

            // Root.Name yields the drive root, for example "D:\", and AvailableFreeSpace reports
            // the space available to the current user there.
            destCapacity = new DriveInfo(new DirectoryInfo(destFolder).Root.Name).AvailableFreeSpace;

            if (destCapacity > srcCapacity)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Adds up the lengths of files in the folder itself only; files in subfolders are not
        /// counted.
        /// </summary>
        private static long CalculateFolderCapacity(DirectoryInfo dir)
        {
            long directoryCapacity = 0;

            FileInfo[] files = dir.GetFiles();

            foreach (var file in files)
            {
                if (file == null)
                {
                    break;
                }

                directoryCapacity += file.Length;
            }

            return directoryCapacity;
        }

        /// <summary>
        /// 模板示例载入到数据库
        /// </summary>
        public static void LoadDefaultTemplate()
        {
            // Imports the example templates once. The Root element's value attribute is the flag:
            // after every Example has been inserted it is set to "false" and the file is saved, so
            // later calls return early. A load failure or a missing Root or attribute throws to
            // the caller, because those steps run before the try. If an insert fails, the flag is
            // not saved, and the next call inserts the whole list again, including the entries
            // already added.
            XmlDocument doc = new XmlDocument();
            doc.Load(TempleteXML);

            XmlNode rootNode = doc.SelectSingleNode("//Root");

            if (rootNode.Attributes["value"].Value == "false")
            {
                return;
            }

            XmlNodeList model = doc.SelectNodes("//Root//Example");

            // One entity object is reused for every Example, so an Example without a Style or
            // Detail child keeps the previous Example's value.
            TemplateEntity templateEntity = new TemplateEntity();
            try
            {
                foreach (XmlNode tempNode in model)
                {
                    templateEntity.TemplateName = tempNode.Attributes["Description"].Value;

                    foreach (XmlNode item in tempNode.ChildNodes)
                    {
                        switch (item.Name)
                        {
                            case "Style":
                                templateEntity.TemplateType = Convert.ToInt32(item.InnerText);
                                break;
                            case "Detail":
                                templateEntity.TemplateText = item.InnerText;
                                break;
                        }
                    }

                    TemplateBLL.Singleton.Insert(templateEntity);
                }

                rootNode.Attributes["value"].Value = "false";
                doc.Save(TempleteXML);
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
        }
        /// <summary>
        /// Returns the integer in the Value child of the first Pattern whose Value attribute is
        /// "Horizontal" when isHorizontal is true, or "Vertical" when it is false. With no such
        /// node, or a parse failure (which is logged), it falls back to 250. A missing or malformed
        /// file throws before the try.
        /// </summary>
        public static int LoadViewFromXml(bool isHorizontal)
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(ViewConfigXML);

            XmlNodeList model = doc.SelectNodes("//View//Pattern");
            string value;

            try
            {
                foreach (XmlNode tempNode in model)
                {
                    value = tempNode.Attributes["Value"].Value;

                    if (value == "Horizontal")
                    {
                        if (isHorizontal)
                        {
                            foreach (var item in tempNode.ChildNodes)
                            {
                                if ((item as XmlNode).Name == "Value")
                                {
                                    return Convert.ToInt32((item as XmlNode).InnerText);
                                }
                            }
                        }

                    }

                    if (value == "Vertical")
                    {
                        if (!isHorizontal)
                        {
                            foreach (var item in tempNode.ChildNodes)
                            {
                                if ((item as XmlNode).Name == "Value")
                                {
                                    return Convert.ToInt32((item as XmlNode).InnerText);
                                }
                            }
                        }

                    }


                }
            }
            catch (Exception ex)
            {
                Log.Error(ex);

            }
            return 250;
        }

        /// <summary>
        /// Writes position into every Value child of every Pattern matching the orientation, then
        /// saves the whole file; with no matching Pattern the file is saved unchanged. Load errors
        /// reach the caller, while later errors are only logged.
        /// </summary>
        public static void SaveViewToXML(bool isHorizontal, int position)
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(ViewConfigXML);

            XmlNodeList model = doc.SelectNodes("//View//Pattern");
            try
            {
                string value;
                foreach (XmlNode tempNode in model)
                {
                    value = tempNode.Attributes["Value"].Value;

                    if (value == "Horizontal")
                    {
                        if (isHorizontal)
                        {
                            foreach (var item in tempNode.ChildNodes)
                            {
                                if ((item as XmlNode).Name == "Value")
                                {
                                    (item as XmlNode).InnerText = position.ToString();
                                }
                            }
                        }

                    }

                    if (value == "Vertical")
                    {
                        if (!isHorizontal)
                        {
                            foreach (var item in tempNode.ChildNodes)
                            {
                                if ((item as XmlNode).Name == "Value")
                                {
                                    (item as XmlNode).InnerText = position.ToString();
                                }
                            }
                        }

                    }
                }

                doc.Save(ViewConfigXML);
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
        }

        #region TagHelper

        /// <summary>
        /// Public alongside the property, so code reading this field directly bypasses the lazy
        /// creation and can see null.
        /// </summary>
        public static TagHelper _tHelper;

        /// <summary>
        /// Created on first read when nothing has been assigned; setting null makes the next read
        /// create a new TagHelper.
        /// </summary>
        public static TagHelper TagHelper
        {
            get
            {
                if (_tHelper == null)
                {
                    _tHelper = new TagHelper();
                }

                return _tHelper;
            }
            set
            {
                _tHelper = value;
            }
        }

        #endregion
        /// <summary>
        /// Accepts any non-empty string, including one that is only whitespace.
        /// </summary>
        public static bool IsValidName(string ori)
        {
            //验证该问题是否为空
            return !string.IsNullOrEmpty(ori);
        }

        /// <summary>
        /// True when the text contains exactly one "@": the length drop after removing every "@"
        /// must be 1. So "x@y@z", with a drop of 2, fails, while "a@" passes. Null input throws.
        /// </summary>
        public static bool IsValidEmail(string ori)
        {
            //验证该问题是否有效
            return ori.Contains("@") && ori.Length - ori.Replace("@", string.Empty).Length == 1;
        }

        /// <summary>
        /// Matches an optional minus sign, digits, an optional dot and more digits: "25", "-1",
        /// "3." and "1.5" pass, while ".5" and "" fail. Null input makes IsMatch throw.
        /// </summary>
        public static bool IsValidPort(string str)
        {
            //验证是否为数字
            return rnValidPort.IsMatch(str);
        }

        /// <summary>
        /// True when no 分类 node already has this job name; the comparison is exact and
        /// case-sensitive.
        /// </summary>
        public static bool IsValidFolderName(TreeList oTree, string jobName)
        {
            Dictionary<string, int> jobFolders = GetJobFolders(oTree);
            return !jobFolders.ContainsKey(jobName);
        }

        /// <summary>
        /// Also accepts a name already in use if it belongs to nodeID itself, so renaming a node to
        /// its current name passes. When two nodes share the name, only the id recorded first
        /// counts.
        /// </summary>
        public static bool IsValidFolderName(TreeList oTree, string jobName, int nodeID)
        {
            Dictionary<string, int> jobNodes = GetJobFolders(oTree);

            if (jobNodes.ContainsKey(jobName))
            {
                return jobNodes[jobName] == nodeID;
            }

            return !jobNodes.ContainsKey(jobName);
        }

        /// <summary>
        /// Same check against 未归档 and 职位文件夹 nodes, through GetJobNodes.
        /// </summary>
        public static bool IsValidNodeName(TreeList oTree, string jobName)
        {
            Dictionary<string, int> jobNodes = GetJobNodes(oTree);
            return !jobNodes.ContainsKey(jobName);
        }

        /// <summary>
        /// Same owner exception as the folder overload, applied to job nodes.
        /// </summary>
        public static bool IsValidNodeName(TreeList oTree, string jobName, int nodeID)
        {
            Dictionary<string, int> jobNodes = GetJobNodes(oTree);

            if (jobNodes.ContainsKey(jobName))
            {
                return jobNodes[jobName] == nodeID;
            }

            return !jobNodes.ContainsKey(jobName);
        }

        #region 树节点分根据简历 职位(所有职位或一个文件夹)显示

        /// <summary>
        /// When set, FileName picks the style-file variant with a trailing D.
        /// </summary>
        public static bool IsDeletedNode
        {
            get;
            set;
        }

        /// <summary>
        /// 获取视图样式文件路径
        /// </summary>
        public static string FileName(string name)
        {
            // Builds db\{name}{H or V}.style from Data.Horizontal, and adds D before the extension
            // when IsDeletedNode is set. The name "Grid" with a horizontal layout gives
            // "...db\GridH.style", or "...db\GridHD.style" with the flag set.
            if (!IsDeletedNode)
            {
                return string.Format("{0}db\\{1}{2}.style", AppDomain.CurrentDomain.BaseDirectory, name, (Data.Horizontal ? "H" : "V"));
            }
            return string.Format("{0}db\\{1}{2}D.style", AppDomain.CurrentDomain.BaseDirectory, name, (Data.Horizontal ? "H" : "V"));
        }

        #endregion
    }
}
