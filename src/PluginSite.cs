using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Security.AccessControl;
using System.Security.Principal;
using System.Threading;
using System.Windows.Forms;

namespace WHDownloader
{
    public sealed partial class PluginSite : System.Windows.Forms.Form
    {
        private IContainer components = null;
        private ToolStrip ss_task_toolsiconstrip;
        private ToolStripDropDownButton toolStripDropDownButton1;
        private ToolStripMenuItem toolStripMenuItem1;
        private ToolStripMenuItem toolStripMenuItem2;
        private ToolStripMenuItem toolStripMenuItem3;
        private ToolStripMenuItem toolStripMenuItem4;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripSplitButton toolStripSplitButton1;
        private ToolStripMenuItem toolStripMenuItem5;
        private ToolStripMenuItem toolStripMenuItem7;
        private ToolStripMenuItem toolStripMenuItem8;
        private ToolStripMenuItem toolStripMenuItem9;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripButton toolStripButton1;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripButton toolStripButton2;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripButton toolStripButton3;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripLabel toolStripLabel_Message;
        private BackgroundWorker backgroundWorker1;
        private System.Windows.Forms.Timer timer_count;
        private TabControl tabControl1;
        private TabPage page_Current_downloading_tasks;
        private TabPage page_All_download_tasks;
        private TabPage page_Global_settings;
        private ContextMenuStrip ContextMenuStrip_delete_task;
        private ToolStripMenuItem toolStripMenuItem6;
        internal FileToken lv_task_manage;
        private ColumnHeader clName;
        private ColumnHeader clSplitProgress;
        private ColumnHeader clProgress;
        private ColumnHeader clRateOfProgress;
        private ColumnHeader clResource;
        private ColumnHeader clStatus;
        internal FileToken lv_task_add;
        private ColumnHeader columnHeader11;
        private ColumnHeader columnHeader22;
        private ColumnHeader Split;
        private ColumnHeader columnHeader44;
        private ColumnHeader columnHeader59;
        private ColumnHeader columnHeader106;

        #region 自定义变量
        public string strPath = (string)MenuItemSerializer.SortSolution(RegistryScope.SortSolution(8617), RegistryScope.SortSolution(8744), "");
        public int intConcurrency = (int)MenuItemSerializer.SortSolution(RegistryScope.SortSolution(8617), RegistryScope.SortSolution(8773), "");
        public string strTask_Source = TextFileEditor.SortSolution(SelectionInfo.SortSolution(RegistryScope.SortSolution(8824), (EnvironmentVariableTarget)AssistantManager.SortSolution(4848)), RegistryScope.SortSolution(4234));
        public string strTask_Downloaded = ViewList.SortSolution((Environment.SpecialFolder)AssistantManager.SortSolution(4852));
        public string strTask_Failed = ViewList.SortSolution((Environment.SpecialFolder)AssistantManager.SortSolution(4856));
        public TabPage selectedTabPage = new TabPage();
        public DeviceDictionary comparer;
        public string strSourceRow = "";
        public string strDownload_Name = "";
        public string strSelecetaLinkHeader = "";
        public Thread thread;
        public bool isautoshow = AssistantManager.SortSolution(4860) != 0;
        public bool isselected = AssistantManager.SortSolution(4864) != 0;
        public string strlnko = "";
        public bool itemsel = AssistantManager.SortSolution(4868) != 0;
        public static int iTaskList;
        public int iWindow = AssistantManager.SortSolution(4872);
        private DateTime calendar;
        private int frame;
        private int second;
        private int grid;
        private int state;
        #endregion

        #region 构造函数
        public PluginSite()
        {
            this.InitializeComponent();
            StubStack.SortSolution(lv_task_manage, comparer);
            OutlineEditor settings = new OutlineEditor();
            iWindow = settings.ge;
            TabPage page = page_Current_downloading_tasks;
            object[] text = new object[AssistantManager.SortSolution(4876)];
            text[AssistantManager.SortSolution(4880)] = RegistryConverter.SortSolution(page_Current_downloading_tasks);
            text[AssistantManager.SortSolution(4884)] = RegistryScope.SortSolution(8833);
            text[AssistantManager.SortSolution(4888)] = iWindow;
            text[AssistantManager.SortSolution(4892)] = RegistryScope.SortSolution(4401);
            ActivatorInvoker.SortSolution(page, PackageSerializer.SortSolution(text));
            strSourceRow = settings.ft;
            strDownload_Name = settings.gg;
            ActivatorInvoker.SortSolution(page_Global_settings, StreamCollection.SortSolution(RegistryConverter.SortSolution(page_Global_settings), RegistryScope.SortSolution(8862), strDownload_Name, RegistryScope.SortSolution(4401)));
            NetworkDesigner.SortSolution(settings);
            strSelecetaLinkHeader = RegistryScope.SortSolution(1955);
            this.InitializeInterface();
        }
        #endregion

        public static string ipath = "";

        protected override void Dispose(bool disposing)
        {
            if ((byte)(!disposing ? AssistantManager.SortSolution(0) : components == null ? 1 : 0) == 0)
            {
                Image.SortSolution(components);
            }
            NetworkCollection.SortSolution(this, disposing);
        }

        private void InitializeComponent()
        {
            this.components = PluginType.SortSolution();
            this.ss_task_toolsiconstrip = Form.SortSolution();
            this.toolStripDropDownButton1 = IconFactory.SortSolution();
            this.toolStripMenuItem1 = DeploymentToken.SortSolution();
            this.toolStripMenuItem2 = DeploymentToken.SortSolution();
            this.toolStripMenuItem3 = DeploymentToken.SortSolution();
            this.toolStripMenuItem4 = DeploymentToken.SortSolution();
            this.toolStripSeparator1 = ToolbarAttribute.SortSolution();
            this.toolStripSplitButton1 = ProcessScope.SortSolution();
            this.toolStripMenuItem5 = DeploymentToken.SortSolution();
            this.toolStripMenuItem7 = DeploymentToken.SortSolution();
            this.toolStripMenuItem8 = DeploymentToken.SortSolution();
            this.toolStripMenuItem9 = DeploymentToken.SortSolution();
            this.toolStripSeparator2 = ToolbarAttribute.SortSolution();
            this.toolStripButton1 = ToolboxQueue.SortSolution();
            this.toolStripSeparator3 = ToolbarAttribute.SortSolution();
            this.toolStripButton2 = ToolboxQueue.SortSolution();
            this.toolStripSeparator4 = ToolbarAttribute.SortSolution();
            this.toolStripButton3 = ToolboxQueue.SortSolution();
            this.toolStripSeparator5 = ToolbarAttribute.SortSolution();
            this.toolStripLabel_Message = BitmapStream.SortSolution();
            this.backgroundWorker1 = Assembly.SortSolution();
            this.timer_count = VectorProvider.SortSolution(this.components);
            this.tabControl1 = TemplateService.SortSolution();
            this.page_Current_downloading_tasks = AddinTable.SortSolution();
            this.page_All_download_tasks = AddinTable.SortSolution();
            this.page_Global_settings = AddinTable.SortSolution();
            this.ContextMenuStrip_delete_task = DeploymentAttribute.SortSolution(this.components);
            this.toolStripMenuItem6 = DeploymentToken.SortSolution();
            this.lv_task_manage = new FileToken();
            this.clName = TextFileTable.SortSolution();
            this.clSplitProgress = TextFileTable.SortSolution();
            this.clProgress = TextFileTable.SortSolution();
            this.clRateOfProgress = TextFileTable.SortSolution();
            this.clResource = TextFileTable.SortSolution();
            this.clStatus = TextFileTable.SortSolution();
            this.lv_task_add = new FileToken();
            this.columnHeader11 = TextFileTable.SortSolution();
            this.columnHeader22 = TextFileTable.SortSolution();
            this.Split = TextFileTable.SortSolution();
            this.columnHeader44 = TextFileTable.SortSolution();
            this.columnHeader59 = TextFileTable.SortSolution();
            this.columnHeader106 = TextFileTable.SortSolution();
            ActivityConverter.HideDialog(this.ss_task_toolsiconstrip);
            ActivityConverter.HideDialog(this.tabControl1);
            ActivityConverter.HideDialog(this.page_Current_downloading_tasks);
            ActivityConverter.HideDialog(this.page_All_download_tasks);
            ActivityConverter.HideDialog(this.ContextMenuStrip_delete_task);
            ActivityConverter.SortSolution(this);
            MenuDesigner.SortSolution(this.ss_task_toolsiconstrip, AssistantManager.SortSolution(4) != 0);
            TreeNodeToken.SortSolution(this.ss_task_toolsiconstrip, (DockStyle)AssistantManager.SortSolution(8));
            WindowSite.SortSolution(this.ss_task_toolsiconstrip, AssistantManager.SortSolution(12) != 0);
            NetworkTable.SortSolution(this.ss_task_toolsiconstrip, (ToolStripGripStyle)AssistantManager.SortSolution(16));
            ToolStripItemCollection items = SymbolManager.SortSolution(this.ss_task_toolsiconstrip);
            ToolStripItem[] toolItems = new ToolStripItem[AssistantManager.SortSolution(20)];
            toolItems[AssistantManager.SortSolution(24)] = this.toolStripDropDownButton1;
            toolItems[AssistantManager.SortSolution(28)] = this.toolStripSeparator1;
            toolItems[AssistantManager.SortSolution(32)] = this.toolStripSplitButton1;
            toolItems[AssistantManager.SortSolution(36)] = this.toolStripSeparator2;
            toolItems[AssistantManager.SortSolution(40)] = this.toolStripButton1;
            toolItems[AssistantManager.SortSolution(44)] = this.toolStripSeparator3;
            toolItems[AssistantManager.SortSolution(48)] = this.toolStripButton2;
            toolItems[AssistantManager.SortSolution(52)] = this.toolStripSeparator4;
            toolItems[AssistantManager.SortSolution(56)] = this.toolStripButton3;
            toolItems[AssistantManager.SortSolution(60)] = this.toolStripSeparator5;
            toolItems[AssistantManager.SortSolution(64)] = this.toolStripLabel_Message;
            ToolbarTree.SortSolution(items, toolItems);
            ContextFactory.SortSolution(this.ss_task_toolsiconstrip, new System.Drawing.Point(AssistantManager.SortSolution(68), AssistantManager.SortSolution(72)));
            ReferenceEventArgs.HideDialog(this.ss_task_toolsiconstrip, RegistryScope.SortSolution(1));
            ToolbarType.SortSolution(this.ss_task_toolsiconstrip, new System.Drawing.Size(AssistantManager.SortSolution(76), AssistantManager.SortSolution(80)));
            PluginHelper.SortSolution(this.ss_task_toolsiconstrip, AssistantManager.SortSolution(84));
            ActivatorInvoker.SortSolution(this.ss_task_toolsiconstrip, RegistryScope.SortSolution(1));
            items = OptionsSet.SortSolution(this.toolStripDropDownButton1);
            toolItems = new ToolStripItem[AssistantManager.SortSolution(88)];
            toolItems[AssistantManager.SortSolution(92)] = this.toolStripMenuItem1;
            toolItems[AssistantManager.SortSolution(96)] = this.toolStripMenuItem3;
            ToolbarTree.SortSolution(items, toolItems);
            ActionEditor.SortSolution(this.toolStripDropDownButton1, (ToolStripItemImageScaling)AssistantManager.SortSolution(100));
            GroupList.SortSolution(this.toolStripDropDownButton1, XmlFileQueue.SortSolution());
            AssemblyScope.SortSolution(this.toolStripDropDownButton1, RegistryScope.SortSolution(22));
            ConditionEditor.SortSolution(this.toolStripDropDownButton1, new System.Drawing.Size(AssistantManager.SortSolution(104), AssistantManager.SortSolution(108)));
            DeploymentDesigner.SortSolution(this.toolStripDropDownButton1, RegistryScope.SortSolution(71));
            MethodEventArgs.SortSolution(this.toolStripMenuItem1, AssistantManager.SortSolution(112) != 0);
            NodeDictionary.SortSolution(this.toolStripMenuItem1, AssistantManager.SortSolution(116) != 0);
            DeviceResolver.SortSolution(this.toolStripMenuItem1, (CheckState)AssistantManager.SortSolution(120));
            items = OptionsSet.SortSolution(this.toolStripMenuItem1);
            toolItems = new ToolStripItem[AssistantManager.SortSolution(124)];
            toolItems[AssistantManager.SortSolution(128)] = this.toolStripMenuItem2;
            ToolbarTree.SortSolution(items, toolItems);
            AssemblyScope.SortSolution(this.toolStripMenuItem1, RegistryScope.SortSolution(80));
            ConditionEditor.SortSolution(this.toolStripMenuItem1, new System.Drawing.Size(AssistantManager.SortSolution(132), AssistantManager.SortSolution(136)));
            DeploymentDesigner.SortSolution(this.toolStripMenuItem1, RegistryScope.SortSolution(97));
            NodeAttribute.SortSolution(this.toolStripMenuItem2, AssistantManager.SortSolution(140) != 0);
            AssemblyScope.SortSolution(this.toolStripMenuItem2, RegistryScope.SortSolution(136));
            ConditionEditor.SortSolution(this.toolStripMenuItem2, new System.Drawing.Size(AssistantManager.SortSolution(144), AssistantManager.SortSolution(148)));
            DeploymentDesigner.SortSolution(this.toolStripMenuItem2, RegistryScope.SortSolution(173));
            NodeDictionary.SortSolution(this.toolStripMenuItem3, AssistantManager.SortSolution(152) != 0);
            items = OptionsSet.SortSolution(this.toolStripMenuItem3);
            toolItems = new ToolStripItem[AssistantManager.SortSolution(156)];
            toolItems[AssistantManager.SortSolution(160)] = this.toolStripMenuItem4;
            ToolbarTree.SortSolution(items, toolItems);
            AssemblyScope.SortSolution(this.toolStripMenuItem3, RegistryScope.SortSolution(254));
            ConditionEditor.SortSolution(this.toolStripMenuItem3, new System.Drawing.Size(AssistantManager.SortSolution(164), AssistantManager.SortSolution(168)));
            DeploymentDesigner.SortSolution(this.toolStripMenuItem3, RegistryScope.SortSolution(269));
            NodeAttribute.SortSolution(this.toolStripMenuItem4, AssistantManager.SortSolution(172) != 0);
            AssemblyScope.SortSolution(this.toolStripMenuItem4, RegistryScope.SortSolution(332));
            ConditionEditor.SortSolution(this.toolStripMenuItem4, new System.Drawing.Size(AssistantManager.SortSolution(176), AssistantManager.SortSolution(180)));
            DeploymentDesigner.SortSolution(this.toolStripMenuItem4, RegistryScope.SortSolution(371));
            AssemblyScope.SortSolution(this.toolStripSeparator1, RegistryScope.SortSolution(523));
            ConditionEditor.SortSolution(this.toolStripSeparator1, new System.Drawing.Size(AssistantManager.SortSolution(184), AssistantManager.SortSolution(188)));
            items = OptionsSet.SortSolution(this.toolStripSplitButton1);
            toolItems = new ToolStripItem[AssistantManager.SortSolution(192)];
            toolItems[AssistantManager.SortSolution(196)] = this.toolStripMenuItem5;
            toolItems[AssistantManager.SortSolution(200)] = this.toolStripMenuItem8;
            ToolbarTree.SortSolution(items, toolItems);
            ActionEditor.SortSolution(this.toolStripSplitButton1, (ToolStripItemImageScaling)AssistantManager.SortSolution(204));
            GroupList.SortSolution(this.toolStripSplitButton1, XmlFileQueue.SortSolution());
            AssemblyScope.SortSolution(this.toolStripSplitButton1, RegistryScope.SortSolution(564));
            ConditionEditor.SortSolution(this.toolStripSplitButton1, new System.Drawing.Size(AssistantManager.SortSolution(208), AssistantManager.SortSolution(212)));
            DeploymentDesigner.SortSolution(this.toolStripSplitButton1, RegistryScope.SortSolution(607));
            PluginScope.SortSolution(this.toolStripSplitButton1, RegistryScope.SortSolution(626));
            MethodEventArgs.SortSolution(this.toolStripMenuItem5, AssistantManager.SortSolution(216) != 0);
            NodeDictionary.SortSolution(this.toolStripMenuItem5, AssistantManager.SortSolution(220) != 0);
            DeviceResolver.SortSolution(this.toolStripMenuItem5, (CheckState)AssistantManager.SortSolution(224));
            items = OptionsSet.SortSolution(this.toolStripMenuItem5);
            toolItems = new ToolStripItem[AssistantManager.SortSolution(228)];
            toolItems[AssistantManager.SortSolution(232)] = this.toolStripMenuItem7;
            ToolbarTree.SortSolution(items, toolItems);
            AssemblyScope.SortSolution(this.toolStripMenuItem5, RegistryScope.SortSolution(802));
            ConditionEditor.SortSolution(this.toolStripMenuItem5, new System.Drawing.Size(AssistantManager.SortSolution(236), AssistantManager.SortSolution(240)));
            DeploymentDesigner.SortSolution(this.toolStripMenuItem5, RegistryScope.SortSolution(829));
            NodeAttribute.SortSolution(this.toolStripMenuItem7, AssistantManager.SortSolution(244) != 0);
            AssemblyScope.SortSolution(this.toolStripMenuItem7, RegistryScope.SortSolution(858));
            ConditionEditor.SortSolution(this.toolStripMenuItem7, new System.Drawing.Size(AssistantManager.SortSolution(248), AssistantManager.SortSolution(252)));
            DeploymentDesigner.SortSolution(this.toolStripMenuItem7, RegistryScope.SortSolution(961));
            NodeDictionary.SortSolution(this.toolStripMenuItem8, AssistantManager.SortSolution(256) != 0);
            items = OptionsSet.SortSolution(this.toolStripMenuItem8);
            toolItems = new ToolStripItem[AssistantManager.SortSolution(260)];
            toolItems[AssistantManager.SortSolution(264)] = this.toolStripMenuItem9;
            ToolbarTree.SortSolution(items, toolItems);
            AssemblyScope.SortSolution(this.toolStripMenuItem8, RegistryScope.SortSolution(1042));
            ConditionEditor.SortSolution(this.toolStripMenuItem8, new System.Drawing.Size(AssistantManager.SortSolution(268), AssistantManager.SortSolution(272)));
            DeploymentDesigner.SortSolution(this.toolStripMenuItem8, RegistryScope.SortSolution(1073));
            NodeAttribute.SortSolution(this.toolStripMenuItem9, AssistantManager.SortSolution(276) != 0);
            AssemblyScope.SortSolution(this.toolStripMenuItem9, RegistryScope.SortSolution(1110));
            ConditionEditor.SortSolution(this.toolStripMenuItem9, new System.Drawing.Size(AssistantManager.SortSolution(280), AssistantManager.SortSolution(284)));
            DeploymentDesigner.SortSolution(this.toolStripMenuItem9, RegistryScope.SortSolution(1262));
            AssemblyScope.SortSolution(this.toolStripSeparator2, RegistryScope.SortSolution(1404));
            ConditionEditor.SortSolution(this.toolStripSeparator2, new System.Drawing.Size(AssistantManager.SortSolution(288), AssistantManager.SortSolution(292)));
            ActionEditor.SortSolution(this.toolStripButton1, (ToolStripItemImageScaling)AssistantManager.SortSolution(296));
            GroupList.SortSolution(this.toolStripButton1, XmlFileQueue.SortSolution());
            AssemblyScope.SortSolution(this.toolStripButton1, RegistryScope.SortSolution(607));
            ConditionEditor.SortSolution(this.toolStripButton1, new System.Drawing.Size(AssistantManager.SortSolution(300), AssistantManager.SortSolution(304)));
            DeploymentDesigner.SortSolution(this.toolStripButton1, RegistryScope.SortSolution(1445));
            GroupDictionary.SortSolution(this.toolStripButton1, new EventHandler(this.SortSolution));
            AssemblyScope.SortSolution(this.toolStripSeparator3, RegistryScope.SortSolution(1458));
            ConditionEditor.SortSolution(this.toolStripSeparator3, new System.Drawing.Size(AssistantManager.SortSolution(308), AssistantManager.SortSolution(312)));
            ActionEditor.SortSolution(this.toolStripButton2, (ToolStripItemImageScaling)AssistantManager.SortSolution(316));
            GroupList.SortSolution(this.toolStripButton2, XmlFileQueue.SortSolution());
            AssemblyScope.SortSolution(this.toolStripButton2, RegistryScope.SortSolution(1499));
            ConditionEditor.SortSolution(this.toolStripButton2, new System.Drawing.Size(AssistantManager.SortSolution(320), AssistantManager.SortSolution(324)));
            DeploymentDesigner.SortSolution(this.toolStripButton2, RegistryScope.SortSolution(1518));
            GroupDictionary.SortSolution(this.toolStripButton2, new EventHandler(this.toolStripButton2_Click));
            AssemblyScope.SortSolution(this.toolStripSeparator4, RegistryScope.SortSolution(1531));
            ConditionEditor.SortSolution(this.toolStripSeparator4, new System.Drawing.Size(AssistantManager.SortSolution(328), AssistantManager.SortSolution(332)));
            ActionEditor.SortSolution(this.toolStripButton3, (ToolStripItemImageScaling)AssistantManager.SortSolution(336));
            GroupList.SortSolution(this.toolStripButton3, XmlFileQueue.SortSolution());
            AssemblyScope.SortSolution(this.toolStripButton3, RegistryScope.SortSolution(1572));
            ConditionEditor.SortSolution(this.toolStripButton3, new System.Drawing.Size(AssistantManager.SortSolution(340), AssistantManager.SortSolution(344)));
            DeploymentDesigner.SortSolution(this.toolStripButton3, RegistryScope.SortSolution(1572));
            GroupDictionary.SortSolution(this.toolStripButton3, new EventHandler(this.toolStripButton3_Click));
            AssemblyScope.SortSolution(this.toolStripSeparator5, RegistryScope.SortSolution(1587));
            ConditionEditor.SortSolution(this.toolStripSeparator5, new System.Drawing.Size(AssistantManager.SortSolution(348), AssistantManager.SortSolution(352)));
            AssemblyScope.SortSolution(this.toolStripLabel_Message, RegistryScope.SortSolution(1628));
            ConditionEditor.SortSolution(this.toolStripLabel_Message, new System.Drawing.Size(AssistantManager.SortSolution(356), AssistantManager.SortSolution(360)));
            DialogDictionary.SortSolution(this.backgroundWorker1, new DoWorkEventHandler(this.backgroundWorker1_DoWork));
            ViewEditor.SortSolution(this.backgroundWorker1, new RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted));
            MenuSettings.SortSolution(this.timer_count, new EventHandler(this.timer_count_Tick));
            LineScope.SortSolution(ComponentLayout.HideDialog(this.tabControl1), this.page_Current_downloading_tasks);
            LineScope.SortSolution(ComponentLayout.HideDialog(this.tabControl1), this.page_All_download_tasks);
            LineScope.SortSolution(ComponentLayout.HideDialog(this.tabControl1), this.page_Global_settings);
            TreeNodeToken.SortSolution(this.tabControl1, (DockStyle)AssistantManager.SortSolution(364));
            ContextFactory.SortSolution(this.tabControl1, new System.Drawing.Point(AssistantManager.SortSolution(368), AssistantManager.SortSolution(372)));
            ReferenceEventArgs.HideDialog(this.tabControl1, RegistryScope.SortSolution(1661));
            ContextInfo.SortSolution(this.tabControl1, AssistantManager.SortSolution(376));
            ToolbarType.SortSolution(this.tabControl1, new System.Drawing.Size(AssistantManager.SortSolution(380), AssistantManager.SortSolution(384)));
            PluginHelper.SortSolution(this.tabControl1, AssistantManager.SortSolution(388));
            ContextTable.SortSolution(this.tabControl1, new TabControlCancelEventHandler(this.OnTabChanging));
            ConditionDesigner.SortSolution(this.tabControl1, new TabControlEventHandler(this.OnTabChanged));
            OptionsConverter.SortSolution(this.tabControl1, new MouseEventHandler(this.OnTabMouse));
            LineScope.SortSolution(ComponentLayout.HideDialog(this.page_Current_downloading_tasks), this.lv_task_manage);
            QueueInfo.SortSolution(this.page_Current_downloading_tasks, new System.Drawing.Point(AssistantManager.SortSolution(392), AssistantManager.SortSolution(396)));
            ReferenceEventArgs.HideDialog(this.page_Current_downloading_tasks, RegistryScope.SortSolution(1684));
            XmlFileCollection.SortSolution(this.page_Current_downloading_tasks, new Padding(AssistantManager.SortSolution(400)));
            ToolbarType.SortSolution(this.page_Current_downloading_tasks, new System.Drawing.Size(AssistantManager.SortSolution(404), AssistantManager.SortSolution(408)));
            ContextSerializer.SortSolution(this.page_Current_downloading_tasks, AssistantManager.SortSolution(412));
            ActivatorInvoker.SortSolution(this.page_Current_downloading_tasks, RegistryScope.SortSolution(1701));
            DeviceAttribute.SortSolution(this.page_Current_downloading_tasks, AssistantManager.SortSolution(416) != 0);
            LineScope.SortSolution(ComponentLayout.HideDialog(this.page_All_download_tasks), this.lv_task_add);
            QueueInfo.SortSolution(this.page_All_download_tasks, new System.Drawing.Point(AssistantManager.SortSolution(420), AssistantManager.SortSolution(424)));
            ReferenceEventArgs.HideDialog(this.page_All_download_tasks, RegistryScope.SortSolution(1720));
            XmlFileCollection.SortSolution(this.page_All_download_tasks, new Padding(AssistantManager.SortSolution(428)));
            ToolbarType.SortSolution(this.page_All_download_tasks, new System.Drawing.Size(AssistantManager.SortSolution(432), AssistantManager.SortSolution(436)));
            ContextSerializer.SortSolution(this.page_All_download_tasks, AssistantManager.SortSolution(440));
            ActivatorInvoker.SortSolution(this.page_All_download_tasks, RegistryScope.SortSolution(1737));
            DeviceAttribute.SortSolution(this.page_All_download_tasks, AssistantManager.SortSolution(444) != 0);
            QueueInfo.SortSolution(this.page_Global_settings, new System.Drawing.Point(AssistantManager.SortSolution(448), AssistantManager.SortSolution(452)));
            ReferenceEventArgs.HideDialog(this.page_Global_settings, RegistryScope.SortSolution(1758));
            ToolbarType.SortSolution(this.page_Global_settings, new System.Drawing.Size(AssistantManager.SortSolution(456), AssistantManager.SortSolution(460)));
            ContextSerializer.SortSolution(this.page_Global_settings, AssistantManager.SortSolution(464));
            ActivatorInvoker.SortSolution(this.page_Global_settings, RegistryScope.SortSolution(1775));
            DeviceAttribute.SortSolution(this.page_Global_settings, AssistantManager.SortSolution(468) != 0);
            ActivatorCollection.SortSolution(this.ContextMenuStrip_delete_task, MenuItemStream.SortSolution());
            ContextSet.SortSolution(this.ContextMenuStrip_delete_task, StoreSet.SortSolution(RegistryScope.SortSolution(1796), AssistantManager.nu(472), (System.Drawing.FontStyle)AssistantManager.SortSolution(476), (System.Drawing.GraphicsUnit)AssistantManager.SortSolution(480), (byte)AssistantManager.SortSolution(484)));
            items = SymbolManager.SortSolution(this.ContextMenuStrip_delete_task);
            toolItems = new ToolStripItem[AssistantManager.SortSolution(488)];
            toolItems[AssistantManager.SortSolution(492)] = this.toolStripMenuItem6;
            ToolbarTree.SortSolution(items, toolItems);
            ReferenceEventArgs.HideDialog(this.ContextMenuStrip_delete_task, RegistryScope.SortSolution(1831));
            ToolbarType.SortSolution(this.ContextMenuStrip_delete_task, new System.Drawing.Size(AssistantManager.SortSolution(496), AssistantManager.SortSolution(500)));
            ProjectQueue.SortSolution(this.toolStripMenuItem6, StoreSet.SortSolution(RegistryScope.SortSolution(1854), AssistantManager.nu(504), (System.Drawing.FontStyle)AssistantManager.SortSolution(508), (System.Drawing.GraphicsUnit)AssistantManager.SortSolution(512), (byte)AssistantManager.SortSolution(516)));
            VectorEventArgs.SortSolution(this.toolStripMenuItem6, (System.Drawing.ContentAlignment)AssistantManager.SortSolution(520));
            AssemblyScope.SortSolution(this.toolStripMenuItem6, RegistryScope.SortSolution(1895));
            ConditionEditor.SortSolution(this.toolStripMenuItem6, new System.Drawing.Size(AssistantManager.SortSolution(524), AssistantManager.SortSolution(528)));
            DeploymentDesigner.SortSolution(this.toolStripMenuItem6, RegistryScope.SortSolution(1916));
            PluginScope.SortSolution(this.toolStripMenuItem6, RegistryScope.SortSolution(1916));
            GroupDictionary.SortSolution(this.toolStripMenuItem6, new EventHandler(toolStripMenuItem6_Click));
            DomainHelper.SortSolution(this.lv_task_manage, MenuItemStream.SortSolution());
            PaneList.SortSolution(this.lv_task_manage, AssistantManager.SortSolution(532) != 0);
            ListView.ColumnHeaderCollection columns = DomainAttribute.SortSolution(this.lv_task_manage);
            ColumnHeader[] headers = new ColumnHeader[AssistantManager.SortSolution(536)];
            headers[AssistantManager.SortSolution(540)] = this.clName;
            headers[AssistantManager.SortSolution(544)] = this.clSplitProgress;
            headers[AssistantManager.SortSolution(548)] = this.clProgress;
            headers[AssistantManager.SortSolution(552)] = this.clRateOfProgress;
            headers[AssistantManager.SortSolution(556)] = this.clResource;
            headers[AssistantManager.SortSolution(560)] = this.clStatus;
            PaneAttribute.SortSolution(columns, headers);
            TreeNodeToken.SortSolution(this.lv_task_manage, (DockStyle)AssistantManager.SortSolution(564));
            ContextSet.SortSolution(this.lv_task_manage, StoreSet.SortSolution(RegistryScope.SortSolution(1854), AssistantManager.nu(568), (System.Drawing.FontStyle)AssistantManager.SortSolution(572), (System.Drawing.GraphicsUnit)AssistantManager.SortSolution(576), (byte)AssistantManager.SortSolution(580)));
            GroupEventArgs.SortSolution(this.lv_task_manage, AssistantManager.SortSolution(584) != 0);
            ContextFactory.SortSolution(this.lv_task_manage, new System.Drawing.Point(AssistantManager.SortSolution(588), AssistantManager.SortSolution(592)));
            ReferenceEventArgs.HideDialog(this.lv_task_manage, RegistryScope.SortSolution(1955));
            OutlineToken.SortSolution(this.lv_task_manage, AssistantManager.SortSolution(596) != 0);
            ToolbarType.SortSolution(this.lv_task_manage, new System.Drawing.Size(AssistantManager.SortSolution(600), AssistantManager.SortSolution(604)));
            PluginHelper.SortSolution(this.lv_task_manage, AssistantManager.SortSolution(608));
            PartitionLoader.SortSolution(this.lv_task_manage, AssistantManager.SortSolution(612) != 0);
            DriveFactory.SortSolution(this.lv_task_manage, (View)AssistantManager.SortSolution(616));
            EditorLayout.SortSolution(this.lv_task_manage, new ColumnClickEventHandler(this.lv_task_manage_ColumnClick));
            MemorySite.SortSolution(this.lv_task_manage, new ItemCheckedEventHandler(this.lv_task_manage_ItemChecked));
            OptionsConverter.SortSolution(this.lv_task_manage, new MouseEventHandler(this.ShowTaskMenu));
            WindowConverter.SortSolution(this.clName, RegistryScope.SortSolution(1966));
            DialogHelper.SortSolution(this.clName, AssistantManager.SortSolution(620));
            WindowConverter.SortSolution(this.clSplitProgress, RegistryScope.SortSolution(1981));
            DialogHelper.SortSolution(this.clSplitProgress, AssistantManager.SortSolution(624));
            WindowConverter.SortSolution(this.clProgress, RegistryScope.SortSolution(1990));
            DialogHelper.SortSolution(this.clProgress, AssistantManager.SortSolution(628));
            WindowConverter.SortSolution(this.clRateOfProgress, RegistryScope.SortSolution(1999));
            DialogHelper.SortSolution(this.clRateOfProgress, AssistantManager.SortSolution(632));
            WindowConverter.SortSolution(this.clResource, RegistryScope.SortSolution(2022));
            DialogHelper.SortSolution(this.clResource, AssistantManager.SortSolution(636));
            WindowConverter.SortSolution(this.clStatus, RegistryScope.SortSolution(2039));
            DialogHelper.SortSolution(this.clStatus, AssistantManager.SortSolution(640));
            DomainHelper.SortSolution(this.lv_task_add, MenuItemStream.SortSolution());
            PaneList.SortSolution(this.lv_task_add, AssistantManager.SortSolution(644) != 0);
            columns = DomainAttribute.SortSolution(this.lv_task_add);
            headers = new ColumnHeader[AssistantManager.SortSolution(648)];
            headers[AssistantManager.SortSolution(652)] = this.columnHeader11;
            headers[AssistantManager.SortSolution(656)] = this.columnHeader22;
            headers[AssistantManager.SortSolution(660)] = this.Split;
            headers[AssistantManager.SortSolution(664)] = this.columnHeader44;
            headers[AssistantManager.SortSolution(668)] = this.columnHeader59;
            headers[AssistantManager.SortSolution(672)] = this.columnHeader106;
            PaneAttribute.SortSolution(columns, headers);
            TreeNodeToken.SortSolution(this.lv_task_add, (DockStyle)AssistantManager.SortSolution(676));
            ContextSet.SortSolution(this.lv_task_add, StoreSet.SortSolution(RegistryScope.SortSolution(1854), AssistantManager.nu(680), (System.Drawing.FontStyle)AssistantManager.SortSolution(684), (System.Drawing.GraphicsUnit)AssistantManager.SortSolution(688), (byte)AssistantManager.SortSolution(692)));
            GroupEventArgs.SortSolution(this.lv_task_add, AssistantManager.SortSolution(696) != 0);
            ContextFactory.SortSolution(this.lv_task_add, new System.Drawing.Point(AssistantManager.SortSolution(700), AssistantManager.SortSolution(704)));
            ReferenceEventArgs.HideDialog(this.lv_task_add, RegistryScope.SortSolution(2054));
            OutlineToken.SortSolution(this.lv_task_add, AssistantManager.SortSolution(708) != 0);
            ToolbarType.SortSolution(this.lv_task_add, new System.Drawing.Size(AssistantManager.SortSolution(712), AssistantManager.SortSolution(716)));
            PluginHelper.SortSolution(this.lv_task_add, AssistantManager.SortSolution(720));
            PartitionLoader.SortSolution(this.lv_task_add, AssistantManager.SortSolution(724) != 0);
            DriveFactory.SortSolution(this.lv_task_add, (View)AssistantManager.SortSolution(728));
            WindowConverter.SortSolution(this.columnHeader11, RegistryScope.SortSolution(1966));
            DialogHelper.SortSolution(this.columnHeader11, AssistantManager.SortSolution(732));
            WindowConverter.SortSolution(this.columnHeader22, RegistryScope.SortSolution(1981));
            DialogHelper.SortSolution(this.columnHeader22, AssistantManager.SortSolution(736));
            WindowConverter.SortSolution(this.Split, RegistryScope.SortSolution(1990));
            DialogHelper.SortSolution(this.Split, AssistantManager.SortSolution(740));
            WindowConverter.SortSolution(this.columnHeader44, RegistryScope.SortSolution(1999));
            DialogHelper.SortSolution(this.columnHeader44, AssistantManager.SortSolution(744));
            WindowConverter.SortSolution(this.columnHeader59, RegistryScope.SortSolution(2022));
            DialogHelper.SortSolution(this.columnHeader59, AssistantManager.SortSolution(748));
            WindowConverter.SortSolution(this.columnHeader106, RegistryScope.SortSolution(2039));
            DialogHelper.SortSolution(this.columnHeader106, AssistantManager.SortSolution(752));
            PaneStack.SortSolution(this, new System.Drawing.SizeF(AssistantManager.nu(756), AssistantManager.nu(760)));
            OutlineFactory.SortSolution(this, (AutoScaleMode)AssistantManager.SortSolution(764));
            WindowEditor.SortSolution(this, new System.Drawing.Size(AssistantManager.SortSolution(768), AssistantManager.SortSolution(772)));
            LineScope.SortSolution(ComponentLayout.SortSolution(this), this.tabControl1);
            LineScope.SortSolution(ComponentLayout.SortSolution(this), this.ss_task_toolsiconstrip);
            ResourceToken.SortSolution(this, new System.Drawing.Size(AssistantManager.SortSolution(776), AssistantManager.SortSolution(780)));
            ReferenceEventArgs.SortSolution(this, RegistryScope.SortSolution(2067));
            DiskFactory.SortSolution(this, (FormStartPosition)AssistantManager.SortSolution(784));
            ActivatorInvoker.SortSolution(this, RegistryScope.SortSolution(2100));
            PackageScope.SortSolution(this, new FormClosingEventHandler(this.PluginSite_FormClosing));
            TemplateSerializer.SortSolution(this, new EventHandler(FitTaskColumns));
            FileFactory.HideDialog(this.ss_task_toolsiconstrip, AssistantManager.SortSolution(788) != 0);
            FunctionContext.SortSolution(this.ss_task_toolsiconstrip);
            FileFactory.HideDialog(this.tabControl1, AssistantManager.SortSolution(792) != 0);
            FileFactory.HideDialog(this.page_Current_downloading_tasks, AssistantManager.SortSolution(796) != 0);
            FileFactory.HideDialog(this.page_All_download_tasks, AssistantManager.SortSolution(800) != 0);
            FileFactory.HideDialog(this.ContextMenuStrip_delete_task, AssistantManager.SortSolution(804) != 0);
            FileFactory.SortSolution(this, AssistantManager.SortSolution(808) != 0);
        }

        private void SortListOnColumnClick(ListView lst, ColumnClickEventArgs args)
        {
            try
            {
                int skip;
                if (lst != null)
                {
                    skip = (MenuItemDesigner.SortSolution(PartitionTable.SortSolution(lst)) > AssistantManager.SortSolution(812) ? 1 : 0) == AssistantManager.SortSolution(816) ? 1 : 0;
                }
                else
                {
                    skip = AssistantManager.SortSolution(820);
                }
                if ((byte)skip == 0)
                {
                    bool keep = (byte)(ResourceList.SortSolution(lst) == null ? AssistantManager.SortSolution(828) : (comparer == null ? 1 : 0) == AssistantManager.SortSolution(824) ? 1 : 0) != 0;
                    if (!keep)
                    {
                        comparer = new DeviceDictionary();
                        StubStack.SortSolution(lst, comparer);
                    }
                    if ((PaneOptions.SortSolution(args) == comparer.get_SortSolution() ? 1 : 0) != AssistantManager.SortSolution(832))
                    {
                        if (((int)comparer.SortSolution() == AssistantManager.SortSolution(836) ? 1 : 0) != AssistantManager.SortSolution(840))
                        {
                            comparer.set_SortSolution((SortOrder)AssistantManager.SortSolution(844));
                        }
                        else
                        {
                            comparer.set_SortSolution((SortOrder)AssistantManager.SortSolution(848));
                        }
                    }
                    else
                    {
                        comparer.set_SortSolution(PaneOptions.SortSolution(args));
                        comparer.set_SortSolution((SortOrder)AssistantManager.SortSolution(852));
                    }
                    DialogLoader.SortSolution(lst);
                }
            }
            catch
            {
            }
        }

        private void PluginSite_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                PackageFactory.SortSolution(this, AssistantManager.SortSolution(856) != 0);
                OutlineEditor settings = new OutlineEditor();
                settings.GenerateAssistant();
                settings = DockingPaneSite.SortSolution(PartitionQueue.SortSolution(), RegistryScope.SortSolution(2201)) as OutlineEditor;
                QueueHelper.SortSolution(settings);
            }
            catch
            {
            }
        }

        #region 初始化
        private void InitializeInterface()
        {
            try
            {
                PartitionSerializer.SortSolution(this, PackageEditor.SortSolution());

                MenuEditor.SortSolution(toolStripDropDownButton1, OutlineDesigner.SortSolution());
                ActionEditor.SortSolution(toolStripDropDownButton1, (ToolStripItemImageScaling)AssistantManager.SortSolution(860));
                MenuEditor.SortSolution(toolStripSplitButton1, DiskProvider.SortSolution());
                ActionEditor.SortSolution(toolStripSplitButton1, (ToolStripItemImageScaling)AssistantManager.SortSolution(864));
                MenuEditor.SortSolution(toolStripButton1, SolutionContext.SortSolution());
                ActionEditor.SortSolution(toolStripButton1, (ToolStripItemImageScaling)AssistantManager.SortSolution(868));
                MenuEditor.SortSolution(toolStripButton2, ActivatorQueue.SortSolution());
                ActionEditor.SortSolution(toolStripButton2, (ToolStripItemImageScaling)AssistantManager.SortSolution(872));
                MenuEditor.SortSolution(toolStripButton3, SelectionConverter.SortSolution());
                ActionEditor.SortSolution(toolStripButton3, (ToolStripItemImageScaling)AssistantManager.SortSolution(876));

                ImageList tabImages = StubService.SortSolution();
                DockingPaneCollection.SortSolution(tabControl1, tabImages);
                ProcessManager.SortSolution(tabImages, (ColorDepth)AssistantManager.SortSolution(880));
                PathSet.SortSolution(tabImages, new System.Drawing.Size(AssistantManager.SortSolution(884), AssistantManager.SortSolution(888)));
                LineCollection.SortSolution(tabImages, OutlineService.SortSolution());
                FileStack.SortSolution(BitmapCollection.SortSolution(tabImages), NetworkQueue.SortSolution());
                FileStack.SortSolution(BitmapCollection.SortSolution(tabImages), MethodTable.SortSolution());
                PartitionDictionary.SortSolution(page_Current_downloading_tasks, AssistantManager.SortSolution(892));
                PartitionDictionary.SortSolution(page_All_download_tasks, AssistantManager.SortSolution(896));

                ImageList statusImages = StubService.SortSolution();
                ProcessManager.SortSolution(statusImages, (ColorDepth)AssistantManager.SortSolution(900));
                PathSet.SortSolution(statusImages, new System.Drawing.Size(AssistantManager.SortSolution(904), AssistantManager.SortSolution(908)));
                LineCollection.SortSolution(statusImages, OutlineService.SortSolution());
                ImageToken.SortSolution(BitmapCollection.SortSolution(statusImages), ServerLayout.SortSolution());
                ImageToken.SortSolution(BitmapCollection.SortSolution(statusImages), CommandStream.SortSolution());
                ImageToken.SortSolution(BitmapCollection.SortSolution(statusImages), ActivityScope.SortSolution());
                ImageToken.SortSolution(BitmapCollection.SortSolution(statusImages), Function.SortSolution());
                ImageToken.SortSolution(BitmapCollection.SortSolution(statusImages), ProcessDesigner.SortSolution());
                ImageToken.SortSolution(BitmapCollection.SortSolution(statusImages), DockingPaneOptions.SortSolution());
                ImageToken.SortSolution(BitmapCollection.SortSolution(statusImages), FunctionConverter.SortSolution());
                ImageToken.SortSolution(BitmapCollection.SortSolution(statusImages), ConnectionResolver.SortSolution());
                ImageToken.SortSolution(BitmapCollection.SortSolution(statusImages), AspectDictionary.SortSolution());
                DeviceContext.SortSolution(lv_task_manage, statusImages);
                DeviceContext.SortSolution(lv_task_add, statusImages);
            }
            catch
            {
            }
        }

        public static void TakeOwnership(string e)
        {
            try
            {
                FunctionDictionary permission = new FunctionDictionary(ImageEditor.SortSolution(ProjectType.SortSolution()), (TokenAccessRights)AssistantManager.SortSolution(912));
                permission.HideDialog(new DeviceEventArgs(RegistryScope.SortSolution(2208), AssistantManager.SortSolution(916) != 0));
                SecurityIdentifier id = LineOptions.SortSolution((WellKnownSidType)AssistantManager.SortSolution(920), null);
                NTAccount acc = (NTAccount)ConnectionDesigner.SortSolution(id, NetworkType.SortSolution(typeof(NTAccount).TypeHandle));
                if ((GroupToken.SortSolution(e) ? 1 : 0) != AssistantManager.SortSolution(924))
                {
                    FileInfo fInfo = ControlSerializer.SortSolution(e);
                    FileSystemAccessRule fAccessRule = DatabaseScope.SortSolution(StoreEditor.SortSolution(acc), (FileSystemRights)AssistantManager.SortSolution(928), (AccessControlType)AssistantManager.SortSolution(932));
                    FileSecurity fSecurity = DeploymentProvider.SortSolution(fInfo, (AccessControlSections)AssistantManager.SortSolution(936));
                    TemplateSet.SortSolution(fSecurity, DirectoryQueue.SortSolution(StoreEditor.SortSolution(acc)));
                    ProjectManager.SortSolution(fInfo, fSecurity);
                    ConnectionSite.SortSolution(fSecurity, fAccessRule);
                    ProjectManager.SortSolution(fInfo, fSecurity);
                }
                if ((DiskCollection.SortSolution(e) ? 1 : 0) != AssistantManager.SortSolution(940))
                {
                    DirectoryInfo dInfo = DirectoryType.SortSolution(e);
                    DirectorySecurity dSecurity = XmlFileManager.SortSolution(dInfo, (AccessControlSections)AssistantManager.SortSolution(944));
                    TemplateSet.SortSolution(dSecurity, acc);
                    BuilderStream.SortSolution(dInfo, dSecurity);
                    ConnectionSite.SortSolution(dSecurity, PathContext.SortSolution(acc, (FileSystemRights)AssistantManager.SortSolution(948), (InheritanceFlags)AssistantManager.SortSolution(952), (PropagationFlags)AssistantManager.SortSolution(956), (AccessControlType)AssistantManager.SortSolution(960)));
                    BuilderStream.SortSolution(dInfo, dSecurity);
                }
                ResetAttributes(e);
            }
            catch (Exception)
            {
            }
        }

        public static void ResetAttributes(string path)
        {
            try
            {
                if ((DiskCollection.SortSolution(path) ? 1 : 0) != AssistantManager.SortSolution(964))
                {
                    string[] dirs = AddinTree.SortSolution(path, RegistryScope.SortSolution(2257), (SearchOption)AssistantManager.SortSolution(968));
                    for (int i = AssistantManager.SortSolution(972); i < dirs.Length; i += AssistantManager.SortSolution(980))
                    {
                        string tmpDir = dirs[i];
                        Network.SortSolution(tmpDir, (FileAttributes)AssistantManager.SortSolution(976));
                    }
                    dirs = ActivitySerializer.SortSolution(path, RegistryScope.SortSolution(2257), (SearchOption)AssistantManager.SortSolution(984));
                    for (int i = AssistantManager.SortSolution(988); i < dirs.Length; i += AssistantManager.SortSolution(996))
                    {
                        string tmpFile = dirs[i];
                        Network.SortSolution(tmpFile, (FileAttributes)AssistantManager.SortSolution(992));
                    }
                }

                if ((GroupToken.SortSolution(path) ? 1 : 0) != AssistantManager.SortSolution(1000))
                {
                    Network.SortSolution(path, (FileAttributes)AssistantManager.SortSolution(1004));
                }
            }
            catch
            {
            }
        }

        public string BrowseFolder(string v_sourcepath, bool v_autoshow, bool v_isauto, string filename = null)
        {
            PluginResolver provider;
            FolderBrowserDialog fdlg;
            try
            {
                provider = new PluginResolver();
                provider.Description = v_sourcepath;
                provider.ShowNewFolderButton = v_isauto;

                if (!NodeSerializer.SortSolution(filename))
                {
                    provider.SelectedPath = filename;
                }
                else
                {
                    if ((DiskCollection.SortSolution(strTask_Downloaded) ? 1 : 0) != AssistantManager.SortSolution(1008))
                    {
                        provider.SelectedPath = strTask_Downloaded;
                    }
                    else
                    {
                        provider.SelectedPath = strTask_Failed;
                    }
                }
                provider.UseDescriptionForTitle = v_autoshow;

                if ((int)RegistryQueue.SortSolution(provider) != AssistantManager.SortSolution(1012)) return "";

                return provider.SelectedPath;
            }
            catch (Exception)
            {
                fdlg = StoreLoader.SortSolution();
                DialogFactory.SortSolution(fdlg, v_sourcepath);
                ConnectionEditor.SortSolution(fdlg, v_isauto);

                if (!NodeSerializer.SortSolution(filename))
                {
                    CommandHelper.SortSolution(fdlg, filename);
                }
                else
                {
                    if ((DiskCollection.SortSolution(strTask_Downloaded) ? 1 : 0) != AssistantManager.SortSolution(1016))
                    {
                        CommandHelper.SortSolution(fdlg, strTask_Downloaded);
                    }
                    else
                    {
                        CommandHelper.SortSolution(fdlg, strTask_Failed);
                    }
                }

                if ((int)RegistryQueue.SortSolution(fdlg) != AssistantManager.SortSolution(1020)) return "";
                return TemplateScope.SortSolution(fdlg);
            }
        }

        public static void ForceDeleteFile(string v_sourcepath)
        {
            if ((GroupToken.SortSolution(v_sourcepath) ? 1 : 0) != AssistantManager.SortSolution(1024))
            {
                try
                {
                    DatabaseEditor.SortSolution(v_sourcepath);
                }
                catch
                {
                    try
                    {
                        TakeOwnership(v_sourcepath);
                        ResetAttributes(v_sourcepath);
                        DatabaseEditor.SortSolution(v_sourcepath);
                    }
                    catch
                    {
                    }
                }
            }
        }

        public static string SortSolution(double v_fileSize, bool v_isConvert = true)
        {
            try
            {
                double value;
                if ((v_isConvert ? 1 : 0) != AssistantManager.SortSolution(1028))
                {
                    if ((v_fileSize < AssistantManager.nv(1032) ? 1 : 0) != AssistantManager.SortSolution(1040))
                        return TextFileEditor.SortSolution(PageTable.SortSolution(ref v_fileSize, ClientAttribute.SortSolution()), RegistryScope.SortSolution(2264));
                    if ((byte)(!(v_fileSize >= AssistantManager.nv(1044)) ? AssistantManager.SortSolution(1060) : !(v_fileSize <= AssistantManager.nv(1052)) ? 1 : 0) == 0)
                    {
                        value = v_fileSize / AssistantManager.nv(1064);
                        return TextFileEditor.SortSolution(BuilderContext.SortSolution(ref value, RegistryScope.SortSolution(2277)), RegistryScope.SortSolution(2280));
                    }
                    if ((byte)(!(v_fileSize >= AssistantManager.nv(1072)) ? AssistantManager.SortSolution(1088) : !(v_fileSize <= AssistantManager.nv(1080)) ? 1 : 0) == 0)
                    {
                        value = v_fileSize / AssistantManager.nv(1092) / AssistantManager.nv(1100);
                        return TextFileEditor.SortSolution(BuilderContext.SortSolution(ref value, RegistryScope.SortSolution(2277)), RegistryScope.SortSolution(2287));
                    }
                    if (v_fileSize >= AssistantManager.nv(1108))
                    {
                        value = v_fileSize / AssistantManager.nv(1116) / AssistantManager.nv(1124) / AssistantManager.nv(1132);
                        return TextFileEditor.SortSolution(BuilderContext.SortSolution(ref value, RegistryScope.SortSolution(2277)), RegistryScope.SortSolution(2294));
                    }
                }
                else
                {
                    if ((v_fileSize < AssistantManager.nv(1140) ? 1 : 0) != AssistantManager.SortSolution(1148))
                        return PageTable.SortSolution(ref v_fileSize, ClientAttribute.SortSolution());
                    if ((byte)(!(v_fileSize >= AssistantManager.nv(1152)) ? AssistantManager.SortSolution(1168) : !(v_fileSize <= AssistantManager.nv(1160)) ? 1 : 0) == 0)
                    {
                        value = v_fileSize / AssistantManager.nv(1172);
                        return BuilderContext.SortSolution(ref value, RegistryScope.SortSolution(2277));
                    }
                    if ((byte)(!(v_fileSize >= AssistantManager.nv(1180)) ? AssistantManager.SortSolution(1196) : !(v_fileSize <= AssistantManager.nv(1188)) ? 1 : 0) == 0)
                    {
                        value = v_fileSize / AssistantManager.nv(1200) / AssistantManager.nv(1208);
                        return BuilderContext.SortSolution(ref value, RegistryScope.SortSolution(2277));
                    }
                    if (v_fileSize >= AssistantManager.nv(1216))
                    {
                        value = v_fileSize / AssistantManager.nv(1224) / AssistantManager.nv(1232) / AssistantManager.nv(1240);
                        return BuilderContext.SortSolution(ref value, RegistryScope.SortSolution(2277));
                    }
                }
            }
            catch
            {
                return RegistryScope.SortSolution(2301);
            }
            return TextFileEditor.SortSolution(BuilderContext.SortSolution(ref v_fileSize, RegistryScope.SortSolution(2277)), RegistryScope.SortSolution(2264));
        }

        public void Download(string v_downloadurl, string v_path, string v_filename)
        {
            try
            {
                string v_status = "";
                string[] parts;

                if (!NodeSerializer.SortSolution(v_path))
                {
                    if ((NodeSerializer.SortSolution(v_filename) ? 1 : 0) != AssistantManager.SortSolution(2728))
                    {
                        parts = new string[AssistantManager.SortSolution(2732)];
                        parts[AssistantManager.SortSolution(2736)] = RegistryScope.SortSolution(4214);
                        parts[AssistantManager.SortSolution(2740)] = v_downloadurl;
                        parts[AssistantManager.SortSolution(2744)] = RegistryScope.SortSolution(4227);
                        parts[AssistantManager.SortSolution(2748)] = v_path;
                        parts[AssistantManager.SortSolution(2752)] = RegistryScope.SortSolution(3112);
                        v_status = PluginDesigner.SortSolution(parts);
                    }
                    else if ((VectorHelper.SortSolution(v_path, RegistryScope.SortSolution(4234)) ? 1 : 0) != AssistantManager.SortSolution(2756))
                    {
                        parts = new string[AssistantManager.SortSolution(2760)];
                        parts[AssistantManager.SortSolution(2764)] = RegistryScope.SortSolution(4237);
                        parts[AssistantManager.SortSolution(2768)] = v_downloadurl;
                        parts[AssistantManager.SortSolution(2772)] = RegistryScope.SortSolution(4227);
                        parts[AssistantManager.SortSolution(2776)] = v_path;
                        parts[AssistantManager.SortSolution(2780)] = RegistryScope.SortSolution(4250);
                        parts[AssistantManager.SortSolution(2784)] = v_filename;
                        parts[AssistantManager.SortSolution(2788)] = RegistryScope.SortSolution(3112);
                        v_status = PluginDesigner.SortSolution(parts);
                    }
                    else
                    {
                        parts = new string[AssistantManager.SortSolution(2792)];
                        parts[AssistantManager.SortSolution(2796)] = RegistryScope.SortSolution(4214);
                        parts[AssistantManager.SortSolution(2800)] = v_downloadurl;
                        parts[AssistantManager.SortSolution(2804)] = RegistryScope.SortSolution(4227);
                        parts[AssistantManager.SortSolution(2808)] = v_path;
                        parts[AssistantManager.SortSolution(2812)] = RegistryScope.SortSolution(4250);
                        parts[AssistantManager.SortSolution(2816)] = v_filename;
                        parts[AssistantManager.SortSolution(2820)] = RegistryScope.SortSolution(3112);
                        v_status = PluginDesigner.SortSolution(parts);
                    }
                }
                else
                {
                    parts = new string[AssistantManager.SortSolution(2824)];
                    parts[AssistantManager.SortSolution(2828)] = RegistryScope.SortSolution(4261);
                    parts[AssistantManager.SortSolution(2832)] = v_downloadurl;
                    parts[AssistantManager.SortSolution(2836)] = RegistryScope.SortSolution(4268);
                    parts[AssistantManager.SortSolution(2840)] = v_filename;
                    parts[AssistantManager.SortSolution(2844)] = RegistryScope.SortSolution(3112);
                    v_status = PluginDesigner.SortSolution(parts);
                }

                string s = RunCommand(StreamCollection.SortSolution(RegistryScope.SortSolution(3112), strTask_Source, RegistryScope.SortSolution(4285), v_status));
            }
            catch { }
        }

        private void AddTask(string v_sourcepath, string filename)
        {
            try
            {
                string v_resume = "";
                string v_fileType = "";
                string v_lastState = RegistryScope.SortSolution(2639);
                string v_task_status;
                if ((ProcessTree.SortSolution() ? 1 : 0) != AssistantManager.SortSolution(2848))
                {
                    v_lastState = RegistryScope.SortSolution(2625);
                }
                v_task_status = null;
                this.Download(v_sourcepath, filename, strTask_Source);

                string v_task_name = TemplateHelper.SortSolution(
                    ResourceInvoker.SortSolution(v_sourcepath),
                    DatabaseSettings.SortSolution(v_sourcepath) - AssistantManager.SortSolution(2852));
                string extension = AssemblyResolver.SortSolution(ResourceInvoker.SortSolution(v_sourcepath));
                if (extension == null)
                {
                    return;
                }

                if (!EditorList.SortSolution(extension, RegistryScope.SortSolution(3045)))
                {
                    if ((EditorList.SortSolution(extension, RegistryScope.SortSolution(3075)) ? 1 : 0) != AssistantManager.SortSolution(2856))
                    {
                        filename = "";
                        string[] files = ActionHelper.SortSolution(strTask_Source, RegistryScope.SortSolution(3084));
                        for (int i = AssistantManager.SortSolution(2860); i < files.Length; i += AssistantManager.SortSolution(2864))
                        {
                            filename = files[i];
                        }
                        if ((GroupToken.SortSolution(filename) ? 1 : 0) != AssistantManager.SortSolution(2868))
                        {
                            v_task_status = "";
                            StreamReader sr = ConditionProvider.SortSolution(filename);
                            strlnko = WindowContext.SortSolution(sr);
                            int typeFlag;
                            if (!VectorHelper.SortSolution(strlnko, RegistryScope.SortSolution(3543)) && !VectorHelper.SortSolution(strlnko, RegistryScope.SortSolution(4302)))
                                typeFlag = (VectorHelper.SortSolution(strlnko, RegistryScope.SortSolution(4311)) ? 1 : 0) == AssistantManager.SortSolution(2872) ? 1 : 0;
                            else
                                typeFlag = AssistantManager.SortSolution(2876);
                            if ((byte)typeFlag == 0)
                            {
                                v_fileType = RegistryScope.SortSolution(3543);
                            }
                            if ((VectorHelper.SortSolution(strlnko, RegistryScope.SortSolution(3555)) ? 1 : 0) != AssistantManager.SortSolution(2880))
                            {
                                v_fileType = RegistryScope.SortSolution(3555);
                            }
                            if ((VectorHelper.SortSolution(strlnko, RegistryScope.SortSolution(3567)) ? 1 : 0) != AssistantManager.SortSolution(2884))
                            {
                                v_fileType = RegistryScope.SortSolution(3567);
                            }
                            if ((VectorHelper.SortSolution(strlnko, RegistryScope.SortSolution(4320)) ? 1 : 0) != AssistantManager.SortSolution(2888))
                            {
                                v_fileType = RegistryScope.SortSolution(4320);
                            }
                            if ((VectorHelper.SortSolution(ResourceInvoker.SortSolution(strlnko), RegistryScope.SortSolution(2632)) ? 1 : 0) != AssistantManager.SortSolution(2892))
                            {
                                v_task_status = RegistryScope.SortSolution(2639);
                            }
                            else
                            {
                                v_task_status = RegistryScope.SortSolution(2625);
                            }
                            ConnectionScope.SortSolution(sr);
                        }
                    }
                }
                else
                {
                    filename = "";
                    string[] files = ActionHelper.SortSolution(strTask_Source, RegistryScope.SortSolution(3115));
                    for (int i = AssistantManager.SortSolution(2896); i < files.Length; i += AssistantManager.SortSolution(2900))
                    {
                        filename = files[i];
                    }
                    if ((GroupToken.SortSolution(filename) ? 1 : 0) != AssistantManager.SortSolution(2904))
                    {
                        v_task_status = "";
                        StreamReader sr = ConditionProvider.SortSolution(filename);
                        strlnko = WindowContext.SortSolution(sr);
                        int typeFlag;
                        if (!VectorHelper.SortSolution(strlnko, RegistryScope.SortSolution(3543)) && !VectorHelper.SortSolution(strlnko, RegistryScope.SortSolution(4302)))
                            typeFlag = (VectorHelper.SortSolution(strlnko, RegistryScope.SortSolution(4311)) ? 1 : 0) == AssistantManager.SortSolution(2908) ? 1 : 0;
                        else
                            typeFlag = AssistantManager.SortSolution(2912);
                        if ((byte)typeFlag == 0)
                        {
                            v_fileType = RegistryScope.SortSolution(3543);
                        }
                        if ((VectorHelper.SortSolution(strlnko, RegistryScope.SortSolution(3555)) ? 1 : 0) != AssistantManager.SortSolution(2916))
                        {
                            v_fileType = RegistryScope.SortSolution(3555);
                        }
                        if ((VectorHelper.SortSolution(strlnko, RegistryScope.SortSolution(3567)) ? 1 : 0) != AssistantManager.SortSolution(2920))
                        {
                            v_fileType = RegistryScope.SortSolution(3567);
                        }
                        if ((VectorHelper.SortSolution(strlnko, RegistryScope.SortSolution(4320)) ? 1 : 0) != AssistantManager.SortSolution(2924))
                        {
                            v_fileType = RegistryScope.SortSolution(4320);
                        }
                        if ((VectorHelper.SortSolution(ResourceInvoker.SortSolution(strlnko), RegistryScope.SortSolution(2632)) ? 1 : 0) != AssistantManager.SortSolution(2928))
                        {
                            v_task_status = RegistryScope.SortSolution(2639);
                        }
                        else
                        {
                            v_task_status = RegistryScope.SortSolution(2625);
                        }
                        if ((VectorHelper.SortSolution(strlnko, RegistryScope.SortSolution(4329)) ? 1 : 0) != AssistantManager.SortSolution(2932))
                        {
                            v_resume = nl(strlnko);
                        }
                        ConnectionScope.SortSolution(sr);
                    }
                }

                ListViewItem li = DirectoryDesigner.SortSolution();
                string v_shortName = "";
                DirectoryToken.SortSolution(lv_task_manage, (SortOrder)AssistantManager.SortSolution(2936));
                if ((PluginEditor.SortSolution(v_resume, "") ? 1 : 0) != AssistantManager.SortSolution(2940))
                {
                    PluginCollection.SortSolution(li, ContextScope.SortSolution(RegistryScope.SortSolution(4370), v_resume, RegistryScope.SortSolution(4401)));
                }
                else
                {
                    v_shortName = ViewOptions.SortSolution(v_sourcepath);
                    PluginCollection.SortSolution(li, BitmapLoader.SortSolution(v_shortName, AssistantManager.SortSolution(2944), DatabaseSettings.SortSolution(v_shortName) - AssistantManager.SortSolution(2948)));
                }
                PathEditor.SortSolution(ActivityType.SortSolution(li), ResourceInvoker.SortSolution(v_task_name));
                PathEditor.SortSolution(ActivityType.SortSolution(li), SortSolution(v_sourcepath, AssistantManager.SortSolution(2952) != 0));
                PathEditor.SortSolution(ActivityType.SortSolution(li), v_task_status);
                PathEditor.SortSolution(ActivityType.SortSolution(li), v_sourcepath);
                PathEditor.SortSolution(ActivityType.SortSolution(li), v_fileType);

                int[,] iconRules =
                {
                    { 2956, 4404, 2960, 2964 },
                    { 2968, 4411, 2972, 2976 },
                    { 2980, 2646, 2984, 2988 },
                    { 2992, 4418, 2996, 3000 },
                    { 3004, 4425, 3008, 3012 },
                    { 3016, 4432, 3020, 3024 },
                    { 3028, 4439, 3032, 3036 },
                    { 3040, 4446, 3044, 3048 },
                    { 3052, 4453, 3056, 3060 },
                    { 3064, 4470, 3068, 3072 }
                };
                bool iconSet = false;
                for (int i = 0; i < iconRules.GetLength(0); i++)
                {
                    string column = ResourceInvoker.SortSolution(ReferenceType.SortSolution(DeviceSet.SortSolution(ActivityType.SortSolution(li), AssistantManager.SortSolution(iconRules[i, 0]))));
                    if ((EditorList.SortSolution(column, RegistryScope.SortSolution(iconRules[i, 1])) ? 1 : 0) != AssistantManager.SortSolution(iconRules[i, 2]))
                    {
                        ConditionType.SortSolution(li, AssistantManager.SortSolution(iconRules[i, 3]));
                        iconSet = true;
                        break;
                    }
                }
                if (!iconSet)
                {
                    ConditionType.SortSolution(li, AssistantManager.SortSolution(3076));
                }

                try
                {
                    MenuItemHelper.SortSolution(PartitionTable.SortSolution(lv_task_manage), li);
                }
                catch
                {
                }

                if ((PluginEditor.SortSolution(WindowTree.SortSolution(ReferenceType.SortSolution(DeviceSet.SortSolution(ActivityType.SortSolution(li), AssistantManager.SortSolution(3080)))), WindowTree.SortSolution(v_lastState)) ? 1 : 0) != AssistantManager.SortSolution(3084))
                {
                    ComponentInfo.SortSolution(li, ToolboxSet.SortSolution());
                }
            }
            catch { }
        }

        public string RunCommand(string cmdText)
        {
            string retMsg = "";
            string WORKDIR = ViewList.SortSolution((Environment.SpecialFolder)AssistantManager.SortSolution(3088));
            Process p = SolutionStream.SortSolution();
            ProcessStartInfo config = SelectionTree.SortSolution();
            ProjectEditor.SortSolution(config, RegistryScope.SortSolution(4477));
            ActivityQueue.SortSolution(config, AssistantManager.SortSolution(3092) != 0);
            VectorResolver.SortSolution(config, AssistantManager.SortSolution(3096) != 0);
            PathOptions.SortSolution(config, AssistantManager.SortSolution(3100) != 0);
            BookmarkFactory.SortSolution(config, AssistantManager.SortSolution(3104) != 0);
            ImageScope.SortSolution(config, AssistantManager.SortSolution(3108) != 0);
            AssemblyEventArgs.SortSolution(p, config);
            bool started = OptionsEventArgs.SortSolution(p);
            try
            {
                StreamHelper.SortSolution(p, (ProcessPriorityClass)AssistantManager.SortSolution(3112));
                if (!VectorHelper.SortSolution(cmdText, RegistryScope.SortSolution(4234)))
                {
                    cmdText = OutlineStream.SortSolution(cmdText, cmdText, ContextScope.SortSolution(WORKDIR, RegistryScope.SortSolution(4234), cmdText));
                }
                StreamReader io = PartitionStream.SortSolution(p);
                StreamWriter write = EditorSet.SortSolution(p);
                EmulatorEditor.SortSolution(write, cmdText);
                EmulatorEditor.SortSolution(write, RegistryScope.SortSolution(4484));
                retMsg = WindowContext.SortSolution(io);
                NetworkStream.SortSolution(write);
                ConnectionScope.SortSolution(io);
                DiskConverter.SortSolution(p);
            }
            catch (Exception e)
            {
                Action.SortSolution(CommandService.SortSolution(e));
            }
            return retMsg;
        }
        #endregion

        public static string nl(string e)
        {
            int[,] replacements =
            {
                { 4493, 4504 }, { 4515, 4526 }, { 4537, 4548 }, { 4559, 4570 }, { 4583, 4594 },
                { 4605, 4616 }, { 4627, 4638 }, { 4649, 4660 }, { 4671, 4682 }, { 4693, 4704 },
                { 4715, 4726 }, { 4737, 4748 }, { 4759, 4770 }, { 4781, 4792 }, { 4803, 4814 },
                { 4825, 4836 }, { 4849, 4860 }, { 4871, 4882 }, { 4893, 4904 }, { 4915, 4926 },
                { 4937, 4948 }, { 4959, 4970 }, { 4981, 4992 }, { 5003, 5014 }, { 5025, 5036 },
                { 5049, 5060 }, { 5071, 5082 }, { 5093, 5104 }, { 5115, 5126 }, { 5137, 5148 },
                { 5159, 5170 }, { 5181, 5192 }, { 5203, 5214 }, { 5225, 5236 }, { 5247, 5258 },
                { 5269, 5280 }, { 5291, 5302 }, { 5313, 5324 }, { 5335, 5346 }, { 5357, 5368 },
                { 5379, 5390 }, { 5401, 5412 }, { 5423, 5434 }, { 5445, 5456 }, { 5467, 5478 },
                { 5489, 5500 }, { 5511, 5522 }, { 5533, 5544 }, { 5555, 5566 }, { 5577, 5588 },
                { 5599, 5610 }, { 5621, 5632 }, { 5643, 5654 }, { 5665, 5676 }, { 5687, 5698 },
                { 5709, 5720 }, { 5731, 5742 }, { 5753, 5764 }, { 5775, 5786 }, { 5797, 5808 },
                { 5819, 5830 }, { 5841, 5852 }, { 5863, 5874 }, { 5885, 5896 }, { 5907, 5918 },
                { 5929, 5940 }, { 5951, 5962 }, { 5973, 5984 }, { 5995, 6006 }, { 6017, 6028 },
                { 6039, 6050 }, { 6061, 6072 }, { 6083, 6094 }, { 6105, 6116 }, { 6127, 6138 },
                { 6149, 6160 }, { 6171, 6182 }, { 6193, 6214 }, { 6235, 6246 }, { 6257, 6268 },
                { 6279, 6290 }, { 6301, 6312 }, { 6323, 6334 }, { 6345, 6356 }, { 6367, 6378 },
                { 6389, 6400 }, { 6411, 6422 }, { 6433, 6444 }, { 6455, 6466 }, { 6477, 6488 },
                { 6499, 6510 }, { 6521, 6532 }, { 6543, 6554 }, { 6565, 6576 }, { 6587, 6598 },
                { 6609, 6620 }, { 6631, 6642 }, { 6653, 6664 }, { 6675, 6686 }, { 6697, 6708 },
                { 6719, 6730 }, { 6741, 6752 }, { 6763, 6774 }, { 6785, 6796 }, { 6807, 6818 },
                { 6829, 6840 }, { 6851, 6862 }, { 6873, 6884 }
            };
            for (int i = 0; i < replacements.GetLength(0); i++)
            {
                if ((VectorHelper.SortSolution(ResourceInvoker.SortSolution(e), RegistryScope.SortSolution(replacements[i, 0])) ? 1 : 0) != AssistantManager.SortSolution(3116 + 4 * i))
                {
                    e = RegistryScope.SortSolution(replacements[i, 1]);
                }
            }
            return e;
        }

        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            try
            {
                if ((ContextQueue.SortSolution(lv_task_manage) ? 1 : 0) != AssistantManager.SortSolution(3548))
                {
                    if ((PackageAttribute.SortSolution(PathEventArgs.SortSolution(lv_task_manage)) == AssistantManager.SortSolution(3552) ? 1 : 0) != AssistantManager.SortSolution(3556))
                    {
                        EmulatorConverter.SortSolution(this, RegistryScope.SortSolution(6895), RegistryScope.SortSolution(2821));
                    }
                    else
                    {
                        foreach (ListViewItem li in PartitionTable.SortSolution(lv_task_manage))
                        {
                            if ((TextFileOptions.SortSolution(li) ? 1 : 0) != AssistantManager.SortSolution(3560))
                            {
                                WindowAttribute.SortSolution(li);
                            }
                        }
                    }
                    if ((MenuItemDesigner.SortSolution(PartitionTable.SortSolution(lv_task_manage)) == AssistantManager.SortSolution(3564) ? 1 : 0) != AssistantManager.SortSolution(3568))
                    {
                        WindowConverter.SortSolution(clName, RegistryScope.SortSolution(1966));
                    }
                    else
                    {
                        WindowConverter.SortSolution(clName, PluginLayout.SortSolution(RegistryScope.SortSolution(2653), (object)MenuItemDesigner.SortSolution(PartitionTable.SortSolution(lv_task_manage))));
                    }
                }
            }
            catch
            {
            }
        }

        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            if ((SelectionService.SortSolution(backgroundWorker1) ? 1 : 0) != AssistantManager.SortSolution(3572))
            {
                EmulatorConverter.SortSolution(this, RegistryScope.SortSolution(6984), RegistryScope.SortSolution(7045));
            }
            else if ((MenuItemDesigner.SortSolution(PartitionTable.SortSolution(lv_task_manage)) == AssistantManager.SortSolution(3576) ? 1 : 0) != AssistantManager.SortSolution(3580))
            {
                EmulatorConverter.SortSolution(this, RegistryScope.SortSolution(7066), RegistryScope.SortSolution(2821));
            }
            else if ((DockingPaneToken.SortSolution(ToolbarEditor.SortSolution(lv_task_manage)) == AssistantManager.SortSolution(3584) ? 1 : 0) != AssistantManager.SortSolution(3588))
            {
                EmulatorConverter.SortSolution(this, RegistryScope.SortSolution(7121), RegistryScope.SortSolution(2821));
            }
            else
            {
                object[] message = new object[AssistantManager.SortSolution(3592)];
                message[AssistantManager.SortSolution(3596)] = RegistryScope.SortSolution(7182);
                DeploymentDesigner.SortSolution(toolStripLabel_Message, PackageSerializer.SortSolution(message));
                TextFileSettings.SortSolution(this, NodeSite.SortSolution());
                calendar = VectorQueue.SortSolution();
                OptionsResolver.SortSolution(timer_count, AssistantManager.SortSolution(3600));
                ProcessFactory.SortSolution(timer_count, AssistantManager.SortSolution(3604) != 0);
                WindowSite.SortSolution(lv_task_manage, AssistantManager.SortSolution(3608) != 0);
                itemsel = AssistantManager.SortSolution(3612) != 0;
                ConfigDesigner.SortSolution(toolStripDropDownButton1, AssistantManager.SortSolution(3616) != 0);
                ConfigDesigner.SortSolution(toolStripSeparator1, AssistantManager.SortSolution(3620) != 0);
                ConfigDesigner.SortSolution(toolStripSplitButton1, AssistantManager.SortSolution(3624) != 0);
                ConfigDesigner.SortSolution(toolStripSeparator2, AssistantManager.SortSolution(3628) != 0);
                ConfigDesigner.SortSolution(toolStripButton1, AssistantManager.SortSolution(3632) != 0);
                ConfigDesigner.SortSolution(toolStripSeparator3, AssistantManager.SortSolution(3636) != 0);
                ConfigDesigner.SortSolution(toolStripButton2, AssistantManager.SortSolution(3640) != 0);
                ConfigDesigner.SortSolution(toolStripSeparator4, AssistantManager.SortSolution(3644) != 0);
                ConfigDesigner.SortSolution(toolStripButton3, AssistantManager.SortSolution(3648) != 0);
                ConfigDesigner.SortSolution(toolStripSeparator5, AssistantManager.SortSolution(3652) != 0);
                WindowSite.SortSolution(ss_task_toolsiconstrip, AssistantManager.SortSolution(3656) != 0);
                ActivityService.SortSolution(backgroundWorker1);
            }
        }

        public static void DLang(Thread e, string m = "en-US")
        {
            try
            {
                PcitureEditor.SortSolution(e, BuilderHelper.SortSolution(m));
                PaneHelper.SortSolution(e, BuilderHelper.SortSolution(m));
            }
            catch
            {
            }
        }

        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            DLang(ImageResolver.SortSolution(), RegistryScope.SortSolution(5390));
            int index;
            int total;
            string source;
            object[] parts;
            if (((ToolboxConverter.SortSolution(backgroundWorker1) ? 1 : 0) == AssistantManager.SortSolution(3680) | (SelectionService.SortSolution(backgroundWorker1) ? 1 : 0) == AssistantManager.SortSolution(3684) ? 1 : 0) == AssistantManager.SortSolution(3688))
            {
                return;
            }

            if ((isselected ? 1 : 0) != AssistantManager.SortSolution(3692))
            {
                index = AssistantManager.SortSolution(3696);
                total = DockingPaneToken.SortSolution(ToolbarEditor.SortSolution(lv_task_manage));
                foreach (ListViewItem item in ToolbarEditor.SortSolution(lv_task_manage))
                {
                    source = ReferenceType.SortSolution(DeviceSet.SortSolution(ActivityType.SortSolution(item), AssistantManager.SortSolution(3700)));
                    if ((GroupToken.SortSolution(source) ? 1 : 0) != AssistantManager.SortSolution(3704))
                    {
                        parts = new object[AssistantManager.SortSolution(3708)];
                        parts[AssistantManager.SortSolution(3712)] = RegistryScope.SortSolution(7223);
                        parts[AssistantManager.SortSolution(3716)] = index;
                        parts[AssistantManager.SortSolution(3720)] = RegistryScope.SortSolution(2576);
                        parts[AssistantManager.SortSolution(3724)] = total;
                        parts[AssistantManager.SortSolution(3728)] = TextFileEditor.SortSolution(RegistryScope.SortSolution(7248), DockingPaneSet.SortSolution(item));
                        DeploymentDesigner.SortSolution(toolStripLabel_Message, PackageSerializer.SortSolution(parts));
                        try
                        {
                            ComponentInfo.SortSolution(item, EmulatorSet.SortSolution());
                            if ((XmlFileSite.SortSolution(ResourceInvoker.SortSolution(source), RegistryScope.SortSolution(2606)) ? 1 : 0) != AssistantManager.SortSolution(3732))
                            {
                                RunCommand(ContextScope.SortSolution(RegistryScope.SortSolution(3112), source, RegistryScope.SortSolution(7269)));
                            }
                        }
                        catch
                        {
                            continue;
                        }
                    }
                    try
                    {
                        WindowAttribute.SortSolution(item);
                        parts = new object[AssistantManager.SortSolution(3736)];
                        parts[AssistantManager.SortSolution(3740)] = RegistryScope.SortSolution(7308);
                        parts[AssistantManager.SortSolution(3744)] = MenuItemDesigner.SortSolution(PartitionTable.SortSolution(lv_task_manage));
                        parts[AssistantManager.SortSolution(3748)] = RegistryScope.SortSolution(2576);
                        parts[AssistantManager.SortSolution(3752)] = total;
                        WindowConverter.SortSolution(clName, PackageSerializer.SortSolution(parts));
                        index += AssistantManager.SortSolution(3756);
                    }
                    catch
                    {
                    }
                }
                return;
            }

            index = AssistantManager.SortSolution(3760);
            total = DockingPaneToken.SortSolution(ToolbarEditor.SortSolution(lv_task_manage));
            foreach (ListViewItem item in ToolbarEditor.SortSolution(lv_task_manage))
            {
                source = ReferenceType.SortSolution(DeviceSet.SortSolution(ActivityType.SortSolution(item), AssistantManager.SortSolution(3764)));
                if ((GroupToken.SortSolution(source) ? 1 : 0) != AssistantManager.SortSolution(3768))
                {
                    parts = new object[AssistantManager.SortSolution(3772)];
                    parts[AssistantManager.SortSolution(3776)] = RegistryScope.SortSolution(7223);
                    parts[AssistantManager.SortSolution(3780)] = index;
                    parts[AssistantManager.SortSolution(3784)] = RegistryScope.SortSolution(2576);
                    parts[AssistantManager.SortSolution(3788)] = total;
                    parts[AssistantManager.SortSolution(3792)] = TextFileEditor.SortSolution(RegistryScope.SortSolution(7248), DockingPaneSet.SortSolution(item));
                    DeploymentDesigner.SortSolution(toolStripLabel_Message, PackageSerializer.SortSolution(parts));
                    try
                    {
                        ComponentInfo.SortSolution(item, EmulatorSet.SortSolution());
                        if (!XmlFileSite.SortSolution(ResourceInvoker.SortSolution(source), RegistryScope.SortSolution(3045)))
                        {
                            this.SortSolution(ContextScope.SortSolution(RegistryScope.SortSolution(3112), strSourceRow, RegistryScope.SortSolution(7347)), ContextScope.SortSolution(RegistryScope.SortSolution(3112), source, RegistryScope.SortSolution(7269)), AssistantManager.SortSolution(3796) != 0, (ProcessWindowStyle)AssistantManager.SortSolution(3800));
                        }
                        else
                        {
                            this.SortSolution(ContextScope.SortSolution(RegistryScope.SortSolution(3112), strSourceRow, RegistryScope.SortSolution(7368)), ContextScope.SortSolution(RegistryScope.SortSolution(7393), source, RegistryScope.SortSolution(7269)), AssistantManager.SortSolution(3804) != 0, (ProcessWindowStyle)AssistantManager.SortSolution(3808));
                        }
                    }
                    catch
                    {
                        continue;
                    }
                    try
                    {
                        if ((MemoryToken.SortSolution(toolStripMenuItem3) ? 1 : 0) != AssistantManager.SortSolution(3812))
                        {
                            if ((DiskCollection.SortSolution(TextFileEditor.SortSolution(strTask_Source, RegistryScope.SortSolution(7410))) ? 1 : 0) != AssistantManager.SortSolution(3816))
                            {
                                RunCommand(ContextScope.SortSolution(RegistryScope.SortSolution(7417), strTask_Source, RegistryScope.SortSolution(7442)));
                                RunCommand(ContextScope.SortSolution(RegistryScope.SortSolution(7451), strTask_Source, RegistryScope.SortSolution(7442)));
                                EditorTree.SortSolution(TextFileEditor.SortSolution(strTask_Source, RegistryScope.SortSolution(7410)));
                            }
                            else
                            {
                                EditorTree.SortSolution(TextFileEditor.SortSolution(strTask_Source, RegistryScope.SortSolution(7410)));
                            }
                            if (!GroupToken.SortSolution(TextFileEditor.SortSolution(strTask_Source, RegistryScope.SortSolution(2459))))
                            {
                                QueueDictionary.SortSolution(TextFileEditor.SortSolution(strTask_Source, RegistryScope.SortSolution(2459)), BuilderType.SortSolution());
                            }
                            if (!GroupToken.SortSolution(TextFileEditor.SortSolution(strTask_Source, RegistryScope.SortSolution(2472))))
                            {
                                QueueDictionary.SortSolution(TextFileEditor.SortSolution(strTask_Source, RegistryScope.SortSolution(2472)), ViewDictionary.SortSolution());
                            }
                            if ((XmlFileSite.SortSolution(ResourceInvoker.SortSolution(source), RegistryScope.SortSolution(3075)) ? 1 : 0) != AssistantManager.SortSolution(3820))
                            {
                                parts = new object[AssistantManager.SortSolution(3824)];
                                parts[AssistantManager.SortSolution(3828)] = ContextScope.SortSolution(RegistryScope.SortSolution(7476), ViewOptions.SortSolution(source), RegistryScope.SortSolution(7515));
                                DeploymentDesigner.SortSolution(toolStripLabel_Message, PackageSerializer.SortSolution(parts));
                                this.Download(source, RegistryScope.SortSolution(4035), TextFileEditor.SortSolution(strTask_Source, RegistryScope.SortSolution(7540)));
                                ForceDeleteFile(TextFileEditor.SortSolution(strTask_Source, RegistryScope.SortSolution(7549)));
                                string[] files = ActionHelper.SortSolution(TextFileEditor.SortSolution(strTask_Source, RegistryScope.SortSolution(7410)), RegistryScope.SortSolution(4035));
                                for (int i = AssistantManager.SortSolution(3832); i < files.Length; i += AssistantManager.SortSolution(3936))
                                {
                                    string file = files[i];
                                    parts = new object[AssistantManager.SortSolution(3836)];
                                    parts[AssistantManager.SortSolution(3840)] = ContextScope.SortSolution(RegistryScope.SortSolution(7582), strTask_Source, RegistryScope.SortSolution(7410));
                                    DeploymentDesigner.SortSolution(toolStripLabel_Message, PackageSerializer.SortSolution(parts));
                                    if ((DiskCollection.SortSolution(ConfigFactory.SortSolution(strTask_Source, RegistryScope.SortSolution(7629), (object)index)) ? 1 : 0) != AssistantManager.SortSolution(3844))
                                    {
                                        parts = new object[AssistantManager.SortSolution(3848)];
                                        parts[AssistantManager.SortSolution(3852)] = RegistryScope.SortSolution(7417);
                                        parts[AssistantManager.SortSolution(3856)] = strTask_Source;
                                        parts[AssistantManager.SortSolution(3860)] = RegistryScope.SortSolution(7629);
                                        parts[AssistantManager.SortSolution(3864)] = index;
                                        parts[AssistantManager.SortSolution(3868)] = RegistryScope.SortSolution(3112);
                                        RunCommand(PackageSerializer.SortSolution(parts));
                                        parts = new object[AssistantManager.SortSolution(3872)];
                                        parts[AssistantManager.SortSolution(3876)] = RegistryScope.SortSolution(7451);
                                        parts[AssistantManager.SortSolution(3880)] = strTask_Source;
                                        parts[AssistantManager.SortSolution(3884)] = RegistryScope.SortSolution(7629);
                                        parts[AssistantManager.SortSolution(3888)] = index;
                                        parts[AssistantManager.SortSolution(3892)] = RegistryScope.SortSolution(3112);
                                        RunCommand(PackageSerializer.SortSolution(parts));
                                        EditorTree.SortSolution(ConfigFactory.SortSolution(strTask_Source, RegistryScope.SortSolution(7629), (object)index));
                                    }
                                    else
                                    {
                                        EditorTree.SortSolution(ConfigFactory.SortSolution(strTask_Source, RegistryScope.SortSolution(7629), (object)index));
                                    }
                                    string tool = TextFileEditor.SortSolution(strTask_Source, RegistryScope.SortSolution(2472));
                                    parts = new object[AssistantManager.SortSolution(3896)];
                                    parts[AssistantManager.SortSolution(3900)] = RegistryScope.SortSolution(4237);
                                    parts[AssistantManager.SortSolution(3904)] = file;
                                    parts[AssistantManager.SortSolution(3908)] = RegistryScope.SortSolution(4250);
                                    parts[AssistantManager.SortSolution(3912)] = strTask_Source;
                                    parts[AssistantManager.SortSolution(3916)] = RegistryScope.SortSolution(7629);
                                    parts[AssistantManager.SortSolution(3920)] = index;
                                    parts[AssistantManager.SortSolution(3924)] = RegistryScope.SortSolution(3112);
                                    this.SortSolution(tool, PackageSerializer.SortSolution(parts), AssistantManager.SortSolution(3928) != 0, (ProcessWindowStyle)AssistantManager.SortSolution(3932));
                                    ForceDeleteFile(file);
                                }
                            }
                            else if ((XmlFileSite.SortSolution(ResourceInvoker.SortSolution(source), RegistryScope.SortSolution(3045)) ? 1 : 0) != AssistantManager.SortSolution(3940))
                            {
                                parts = new object[AssistantManager.SortSolution(3944)];
                                parts[AssistantManager.SortSolution(3948)] = TextFileEditor.SortSolution(RegistryScope.SortSolution(7582), ViewOptions.SortSolution(source));
                                DeploymentDesigner.SortSolution(toolStripLabel_Message, PackageSerializer.SortSolution(parts));
                                string tool = TextFileEditor.SortSolution(strTask_Source, RegistryScope.SortSolution(2472));
                                parts = new object[AssistantManager.SortSolution(3952)];
                                parts[AssistantManager.SortSolution(3956)] = RegistryScope.SortSolution(4237);
                                parts[AssistantManager.SortSolution(3960)] = source;
                                parts[AssistantManager.SortSolution(3964)] = RegistryScope.SortSolution(4250);
                                parts[AssistantManager.SortSolution(3968)] = strTask_Source;
                                parts[AssistantManager.SortSolution(3972)] = RegistryScope.SortSolution(7629);
                                parts[AssistantManager.SortSolution(3976)] = index;
                                parts[AssistantManager.SortSolution(3980)] = RegistryScope.SortSolution(3112);
                                this.SortSolution(tool, PackageSerializer.SortSolution(parts), AssistantManager.SortSolution(3984) != 0, (ProcessWindowStyle)AssistantManager.SortSolution(3988));
                            }
                            parts = new object[AssistantManager.SortSolution(3992)];
                            parts[AssistantManager.SortSolution(3996)] = strTask_Source;
                            parts[AssistantManager.SortSolution(4000)] = RegistryScope.SortSolution(7629);
                            parts[AssistantManager.SortSolution(4004)] = index;
                            parts[AssistantManager.SortSolution(4008)] = RegistryScope.SortSolution(7638);
                            if ((GroupToken.SortSolution(PackageSerializer.SortSolution(parts)) ? 1 : 0) != AssistantManager.SortSolution(4012))
                            {
                                parts = new object[AssistantManager.SortSolution(4016)];
                                parts[AssistantManager.SortSolution(4020)] = RegistryScope.SortSolution(7223);
                                parts[AssistantManager.SortSolution(4024)] = index;
                                parts[AssistantManager.SortSolution(4028)] = RegistryScope.SortSolution(2576);
                                parts[AssistantManager.SortSolution(4032)] = total;
                                parts[AssistantManager.SortSolution(4036)] = RegistryScope.SortSolution(7248);
                                parts[AssistantManager.SortSolution(4040)] = DockingPaneSet.SortSolution(item);
                                parts[AssistantManager.SortSolution(4044)] = RegistryScope.SortSolution(7667);
                                DeploymentDesigner.SortSolution(toolStripLabel_Message, PackageSerializer.SortSolution(parts));
                                string tool = ContextScope.SortSolution(RegistryScope.SortSolution(3112), strSourceRow, RegistryScope.SortSolution(7688));
                                parts = new object[AssistantManager.SortSolution(4048)];
                                parts[AssistantManager.SortSolution(4052)] = RegistryScope.SortSolution(7393);
                                parts[AssistantManager.SortSolution(4056)] = strTask_Source;
                                parts[AssistantManager.SortSolution(4060)] = RegistryScope.SortSolution(7629);
                                parts[AssistantManager.SortSolution(4064)] = index;
                                parts[AssistantManager.SortSolution(4068)] = RegistryScope.SortSolution(7713);
                                this.SortSolution(tool, PackageSerializer.SortSolution(parts), AssistantManager.SortSolution(4072) != 0, (ProcessWindowStyle)AssistantManager.SortSolution(4076));
                            }
                        }
                        parts = new object[AssistantManager.SortSolution(4080)];
                        parts[AssistantManager.SortSolution(4084)] = RegistryScope.SortSolution(7780);
                        DeploymentDesigner.SortSolution(toolStripLabel_Message, PackageSerializer.SortSolution(parts));
                        if ((DiskCollection.SortSolution(TextFileEditor.SortSolution(strTask_Source, RegistryScope.SortSolution(7410))) ? 1 : 0) != AssistantManager.SortSolution(4088))
                        {
                            RunCommand(ContextScope.SortSolution(RegistryScope.SortSolution(7417), strTask_Source, RegistryScope.SortSolution(7442)));
                            RunCommand(ContextScope.SortSolution(RegistryScope.SortSolution(7451), strTask_Source, RegistryScope.SortSolution(7442)));
                        }
                        if ((DiskCollection.SortSolution(ConfigFactory.SortSolution(strTask_Source, RegistryScope.SortSolution(7629), (object)index)) ? 1 : 0) != AssistantManager.SortSolution(4092))
                        {
                            parts = new object[AssistantManager.SortSolution(4096)];
                            parts[AssistantManager.SortSolution(4100)] = RegistryScope.SortSolution(7417);
                            parts[AssistantManager.SortSolution(4104)] = strTask_Source;
                            parts[AssistantManager.SortSolution(4108)] = RegistryScope.SortSolution(7629);
                            parts[AssistantManager.SortSolution(4112)] = index;
                            parts[AssistantManager.SortSolution(4116)] = RegistryScope.SortSolution(3112);
                            RunCommand(PackageSerializer.SortSolution(parts));
                            parts = new object[AssistantManager.SortSolution(4120)];
                            parts[AssistantManager.SortSolution(4124)] = RegistryScope.SortSolution(7451);
                            parts[AssistantManager.SortSolution(4128)] = strTask_Source;
                            parts[AssistantManager.SortSolution(4132)] = RegistryScope.SortSolution(7629);
                            parts[AssistantManager.SortSolution(4136)] = index;
                            parts[AssistantManager.SortSolution(4140)] = RegistryScope.SortSolution(3112);
                            RunCommand(PackageSerializer.SortSolution(parts));
                        }
                    }
                    catch
                    {
                        continue;
                    }
                }
                try
                {
                    WindowAttribute.SortSolution(item);
                    parts = new object[AssistantManager.SortSolution(4144)];
                    parts[AssistantManager.SortSolution(4148)] = RegistryScope.SortSolution(7308);
                    parts[AssistantManager.SortSolution(4152)] = MenuItemDesigner.SortSolution(PartitionTable.SortSolution(lv_task_manage));
                    parts[AssistantManager.SortSolution(4156)] = RegistryScope.SortSolution(2576);
                    parts[AssistantManager.SortSolution(4160)] = total;
                    WindowConverter.SortSolution(clName, PackageSerializer.SortSolution(parts));
                    index += AssistantManager.SortSolution(4164);
                }
                catch
                {
                }
            }
            if ((GroupToken.SortSolution(TextFileEditor.SortSolution(strTask_Source, RegistryScope.SortSolution(2459))) ? 1 : 0) != AssistantManager.SortSolution(4168))
            {
                DatabaseEditor.SortSolution(TextFileEditor.SortSolution(strTask_Source, RegistryScope.SortSolution(2459)));
            }
            if ((GroupToken.SortSolution(TextFileEditor.SortSolution(strTask_Source, RegistryScope.SortSolution(2472))) ? 1 : 0) != AssistantManager.SortSolution(4172))
            {
                DatabaseEditor.SortSolution(TextFileEditor.SortSolution(strTask_Source, RegistryScope.SortSolution(2472)));
            }
        }

        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            ConfigDesigner.SortSolution(toolStripDropDownButton1, AssistantManager.SortSolution(4176) != 0);
            ConfigDesigner.SortSolution(toolStripSeparator1, AssistantManager.SortSolution(4180) != 0);
            ConfigDesigner.SortSolution(toolStripSplitButton1, AssistantManager.SortSolution(4184) != 0);
            ConfigDesigner.SortSolution(toolStripSeparator2, AssistantManager.SortSolution(4188) != 0);
            ConfigDesigner.SortSolution(toolStripButton1, AssistantManager.SortSolution(4192) != 0);
            ConfigDesigner.SortSolution(toolStripSeparator3, AssistantManager.SortSolution(4196) != 0);
            ConfigDesigner.SortSolution(toolStripButton2, AssistantManager.SortSolution(4200) != 0);
            ConfigDesigner.SortSolution(toolStripSeparator4, AssistantManager.SortSolution(4204) != 0);
            ConfigDesigner.SortSolution(toolStripButton3, AssistantManager.SortSolution(4208) != 0);
            ConfigDesigner.SortSolution(toolStripSeparator5, AssistantManager.SortSolution(4212) != 0);
            DeploymentDesigner.SortSolution(toolStripLabel_Message, "");
            WindowSite.SortSolution(ss_task_toolsiconstrip, AssistantManager.SortSolution(4216) != 0);
            WindowSite.SortSolution(lv_task_manage, AssistantManager.SortSolution(4220) != 0);
            itemsel = AssistantManager.SortSolution(4224) != 0;
            WindowConverter.SortSolution(clName, PluginLayout.SortSolution(RegistryScope.SortSolution(2653), (object)MenuItemDesigner.SortSolution(PartitionTable.SortSolution(lv_task_manage))));
            if ((MenuItemDesigner.SortSolution(PartitionTable.SortSolution(lv_task_manage)) == AssistantManager.SortSolution(4228) ? 1 : 0) != AssistantManager.SortSolution(4232))
            {
                WindowConverter.SortSolution(clName, RegistryScope.SortSolution(1966));
            }
            string elapsed = OutlineStream.SortSolution(OutlineStream.SortSolution(RegistryConverter.SortSolution(this), RegistryScope.SortSolution(7823), ""), RegistryScope.SortSolution(4401), "");
            ActivatorInvoker.SortSolution(this, RegistryScope.SortSolution(7868));
            CommandStack.SortSolution(timer_count);
            frame = AssistantManager.SortSolution(4236);
            second = AssistantManager.SortSolution(4240);
            grid = AssistantManager.SortSolution(4244);
            state = AssistantManager.SortSolution(4248);
            TextFileSettings.SortSolution(this, PcitureScope.SortSolution());
            DateTime now = VectorQueue.SortSolution();
            TimeSpan span = StubManager.SortSolution(ref now, calendar);
            if ((isselected ? 1 : 0) != AssistantManager.SortSolution(4252))
            {
                EmulatorConverter.SortSolution(this, StreamCollection.SortSolution(RegistryScope.SortSolution(7903), SymbolService.SortSolution(), RegistryScope.SortSolution(7966), elapsed), RegistryScope.SortSolution(8003));
            }
            else
            {
                isselected = AssistantManager.SortSolution(4256) != 0;
                string[] message = new string[AssistantManager.SortSolution(4260)];
                message[AssistantManager.SortSolution(4264)] = RegistryScope.SortSolution(8052);
                message[AssistantManager.SortSolution(4268)] = SymbolService.SortSolution();
                message[AssistantManager.SortSolution(4272)] = RegistryScope.SortSolution(7966);
                message[AssistantManager.SortSolution(4276)] = elapsed;
                message[AssistantManager.SortSolution(4280)] = SymbolService.SortSolution();
                message[AssistantManager.SortSolution(4284)] = RegistryScope.SortSolution(8113);
                if (((int)NetworkProvider.SortSolution(this, PluginDesigner.SortSolution(message), RegistryScope.SortSolution(7868), (MessageBoxButtons)AssistantManager.SortSolution(4288), (MessageBoxIcon)AssistantManager.SortSolution(4292)) == AssistantManager.SortSolution(4296) ? 1 : 0) != AssistantManager.SortSolution(4300))
                {
                    try
                    {
                        this.SortSolution(ContextScope.SortSolution(RegistryScope.SortSolution(3112), strSourceRow, RegistryScope.SortSolution(8257)), RegistryScope.SortSolution(8286), AssistantManager.SortSolution(4304) != 0, (ProcessWindowStyle)AssistantManager.SortSolution(4308));
                    }
                    catch (Exception ex)
                    {
                        EmulatorConverter.SortSolution(this, ContextScope.SortSolution(RegistryScope.SortSolution(8301), SymbolService.SortSolution(), EditorFactory.SortSolution(ex)), RegistryScope.SortSolution(2821));
                    }
                }
            }
        }

        private void timer_count_Tick(object sender, EventArgs e)
        {
            try
            {
                grid += AssistantManager.SortSolution(4312);
                if ((grid == AssistantManager.SortSolution(4316) ? 1 : 0) != AssistantManager.SortSolution(4320))
                {
                    grid = AssistantManager.SortSolution(4324);
                    state += AssistantManager.SortSolution(4328);
                }
                if ((state == AssistantManager.SortSolution(4332) ? 1 : 0) != AssistantManager.SortSolution(4336))
                {
                    state = AssistantManager.SortSolution(4340);
                    second += AssistantManager.SortSolution(4344);
                }
                if ((second > AssistantManager.SortSolution(4348) ? 1 : 0) != AssistantManager.SortSolution(4352))
                {
                    second = AssistantManager.SortSolution(4356);
                    frame += AssistantManager.SortSolution(4360);
                }
                string[] title;
                if ((second < AssistantManager.SortSolution(4364) ? 1 : 0) != AssistantManager.SortSolution(4368))
                {
                    title = new string[AssistantManager.SortSolution(4372)];
                    title[AssistantManager.SortSolution(4376)] = RegistryScope.SortSolution(7823);
                    title[AssistantManager.SortSolution(4380)] = PcitureInfo.SortSolution(ref state);
                    title[AssistantManager.SortSolution(4384)] = RegistryScope.SortSolution(8360);
                    title[AssistantManager.SortSolution(4388)] = MemoryAttribute.SortSolution(ref grid, RegistryScope.SortSolution(8377));
                    title[AssistantManager.SortSolution(4392)] = RegistryScope.SortSolution(8382);
                    ActivatorInvoker.SortSolution(this, PluginDesigner.SortSolution(title));
                }
                if ((byte)(second <= AssistantManager.SortSolution(4396) ? AssistantManager.SortSolution(4408) : (frame < AssistantManager.SortSolution(4400) ? 1 : 0) == AssistantManager.SortSolution(4404) ? 1 : 0) == 0)
                {
                    title = new string[AssistantManager.SortSolution(4412)];
                    title[AssistantManager.SortSolution(4416)] = RegistryScope.SortSolution(7823);
                    title[AssistantManager.SortSolution(4420)] = PcitureInfo.SortSolution(ref second);
                    title[AssistantManager.SortSolution(4424)] = RegistryScope.SortSolution(8395);
                    title[AssistantManager.SortSolution(4428)] = PcitureInfo.SortSolution(ref state);
                    title[AssistantManager.SortSolution(4432)] = RegistryScope.SortSolution(8360);
                    title[AssistantManager.SortSolution(4436)] = MemoryAttribute.SortSolution(ref grid, RegistryScope.SortSolution(8377));
                    title[AssistantManager.SortSolution(4440)] = RegistryScope.SortSolution(8382);
                    ActivatorInvoker.SortSolution(this, PluginDesigner.SortSolution(title));
                }
                if ((frame > AssistantManager.SortSolution(4444) ? 1 : 0) != AssistantManager.SortSolution(4448))
                {
                    title = new string[AssistantManager.SortSolution(4452)];
                    title[AssistantManager.SortSolution(4456)] = RegistryScope.SortSolution(7823);
                    title[AssistantManager.SortSolution(4460)] = PcitureInfo.SortSolution(ref frame);
                    title[AssistantManager.SortSolution(4464)] = RegistryScope.SortSolution(8412);
                    title[AssistantManager.SortSolution(4468)] = PcitureInfo.SortSolution(ref second);
                    title[AssistantManager.SortSolution(4472)] = RegistryScope.SortSolution(8395);
                    title[AssistantManager.SortSolution(4476)] = PcitureInfo.SortSolution(ref state);
                    title[AssistantManager.SortSolution(4480)] = RegistryScope.SortSolution(8360);
                    title[AssistantManager.SortSolution(4484)] = MemoryAttribute.SortSolution(ref grid, RegistryScope.SortSolution(8377));
                    title[AssistantManager.SortSolution(4488)] = RegistryScope.SortSolution(8382);
                    ActivatorInvoker.SortSolution(this, PluginDesigner.SortSolution(title));
                }
            }
            catch
            {
                ProcessFactory.SortSolution(timer_count, AssistantManager.SortSolution(4492) != 0);
            }
        }

        private void FitTaskColumns(object _sender, EventArgs v_e)
        {
            System.Action resizeTaskColumns = new System.Action(ListAssistant);
            System.Action resetTaskColumns = new System.Action(ExitAssembly);

            try
            {
                ComponentManager.SortSolution(this, resizeTaskColumns);
                ComponentManager.SortSolution(this, resetTaskColumns);
            }
            catch { }
        }

        private void AutoResizeColumns(ListView v_listview)
        {
            try
            {
                foreach (ColumnHeader ch in DomainAttribute.SortSolution(v_listview))
                {
                    DatabaseLayout.SortSolution(v_listview, (ColumnHeaderAutoResizeStyle)AssistantManager.SortSolution(4496));
                }
            }
            catch { }
        }

        private void AlignColumnHeaders(ListView v_listview)
        {
            try
            {
                foreach (ColumnHeader ch in DomainAttribute.SortSolution(v_listview))
                {
                    DialogHelper.SortSolution(ch, AssistantManager.SortSolution(4500));
                }
            }
            catch { }
        }

        public static string ToSizeString(double size)
        {
            CultureInfo cuInfo = QueueManager.SortSolution();
            if ((size < AssistantManager.nv(4504) ? 1 : 0) != AssistantManager.SortSolution(4512)) return FileSite.SortSolution(ref size, RegistryScope.SortSolution(8427), cuInfo);

            size /= AssistantManager.nv(4516);
            if ((size < AssistantManager.nv(4524) ? 1 : 0) != AssistantManager.SortSolution(4532)) return TextFileEditor.SortSolution(FileSite.SortSolution(ref size, RegistryScope.SortSolution(8446), cuInfo), RegistryScope.SortSolution(2280));

            size /= AssistantManager.nv(4536);
            if ((size < AssistantManager.nv(4544) ? 1 : 0) != AssistantManager.SortSolution(4552)) return TextFileEditor.SortSolution(FileSite.SortSolution(ref size, RegistryScope.SortSolution(8446), cuInfo), RegistryScope.SortSolution(2287));

            size /= AssistantManager.nv(4556);
            if ((size < AssistantManager.nv(4564) ? 1 : 0) != AssistantManager.SortSolution(4572)) return TextFileEditor.SortSolution(FileSite.SortSolution(ref size, RegistryScope.SortSolution(8446), cuInfo), RegistryScope.SortSolution(2294));

            size /= AssistantManager.nv(4576);
            return TextFileEditor.SortSolution(FileSite.SortSolution(ref size, RegistryScope.SortSolution(8446), cuInfo), RegistryScope.SortSolution(8459));
        }

        /// <summary>
        /// 任务列表size转化
        /// </summary>
        public string SizeTotal(ListView lv, int index)
        {
            DLang(ImageResolver.SortSolution(), RegistryScope.SortSolution(5390));
            double size = AssistantManager.nv(4584);
            string strFileSize = "";
            foreach (ListViewItem li in PartitionTable.SortSolution(lv))
            {
                strFileSize = ReferenceType.SortSolution(DeviceSet.SortSolution(ActivityType.SortSolution(li), index));
                size += ActionInfo.SortSolution(SizeToBytes(strFileSize), ClientAttribute.SortSolution());
            }
            return ToSizeString(ConnectionCollection.SortSolution(size));
        }

        public string CheckedSizeTotal(ListView lv, int index)
        {
            DLang(ImageResolver.SortSolution(), RegistryScope.SortSolution(5390));
            double size = AssistantManager.nv(4592);
            string strFileSize = "";
            foreach (ListViewItem li in ToolbarEditor.SortSolution(lv))
            {
                strFileSize = ReferenceType.SortSolution(DeviceSet.SortSolution(ActivityType.SortSolution(li), index));
                size += ActionInfo.SortSolution(SizeToBytes(strFileSize), ClientAttribute.SortSolution());
            }
            return ToSizeString(ConnectionCollection.SortSolution(size));
        }

        public long DirectorySize(string strDirPath)
        {
            DLang(ImageResolver.SortSolution(), RegistryScope.SortSolution(5390));
            FileInfo[] files = AspectLayout.SortSolution(DirectoryType.SortSolution(strDirPath), RegistryScope.SortSolution(2257), (SearchOption)AssistantManager.SortSolution(4600));
            return Enumerable.Sum(files, new Func<FileInfo, long>(FileLength));
        }

        public string SizeToBytes(string strSize)
        {
            DLang(ImageResolver.SortSolution(), RegistryScope.SortSolution(5390));
            double value = AssistantManager.nv(4604);
            string number = BitmapLoader.SortSolution(strSize, AssistantManager.SortSolution(4612), DeploymentConverter.SortSolution(strSize, (char)AssistantManager.SortSolution(4616)));
            try
            {
                bool parsed = AssistantCollection.SortSolution(number, ref value);
                double bytes;
                if ((XmlFileSite.SortSolution(ResourceInvoker.SortSolution(strSize), RegistryScope.SortSolution(8466)) ? 1 : 0) != AssistantManager.SortSolution(4620))
                {
                    return number;
                }
                if ((XmlFileSite.SortSolution(ResourceInvoker.SortSolution(strSize), RegistryScope.SortSolution(8477)) ? 1 : 0) != AssistantManager.SortSolution(4624))
                {
                    bytes = value * AssistantManager.nv(4628);
                    return ProjectScope.SortSolution(ref bytes);
                }
                if ((XmlFileSite.SortSolution(ResourceInvoker.SortSolution(strSize), RegistryScope.SortSolution(8482)) ? 1 : 0) != AssistantManager.SortSolution(4636))
                {
                    bytes = value * AssistantManager.nv(4640) * AssistantManager.nv(4648);
                    return ProjectScope.SortSolution(ref bytes);
                }
                if ((XmlFileSite.SortSolution(ResourceInvoker.SortSolution(strSize), RegistryScope.SortSolution(8487)) ? 1 : 0) != AssistantManager.SortSolution(4656))
                {
                    bytes = value * AssistantManager.nv(4660) * AssistantManager.nv(4668) * AssistantManager.nv(4676);
                    return ProjectScope.SortSolution(ref bytes);
                }
            }
            catch
            {
            }
            return number;
        }

        private void ToggleGroupCollapse(ListView lst)
        {
            try
            {
                if (!isautoshow)
                {
                    isautoshow = AssistantManager.SortSolution(4684) != 0;
                    if (((object)lst == (object)lv_task_manage ? 1 : 0) != AssistantManager.SortSolution(4688))
                    {
                        lv_task_manage.SortSolution((ClientSerializer)AssistantManager.SortSolution(4692));
                    }
                    else if (((object)lst == (object)lv_task_add ? 1 : 0) != AssistantManager.SortSolution(4696))
                    {
                        lv_task_add.SortSolution((ClientSerializer)AssistantManager.SortSolution(4700));
                    }
                }
                else
                {
                    isautoshow = AssistantManager.SortSolution(4704) != 0;
                    if (((object)lst == (object)lv_task_manage ? 1 : 0) != AssistantManager.SortSolution(4708))
                    {
                        lv_task_manage.SortSolution((ClientSerializer)AssistantManager.SortSolution(4712));
                    }
                    else if (((object)lst == (object)lv_task_add ? 1 : 0) != AssistantManager.SortSolution(4716))
                    {
                        lv_task_add.SortSolution((ClientSerializer)AssistantManager.SortSolution(4720));
                    }
                }
            }
            catch { }
        }

        private void InvertChecks(ListView lst)
        {
            try
            {
                foreach (ListViewItem li in PathEventArgs.SortSolution(lst))
                {
                    if ((PartitionAttribute.SortSolution(li) ? 1 : 0) != AssistantManager.SortSolution(4724))
                    {
                        ImageLoader.SortSolution(lst);
                        PathSettings.SortSolution(li, AssistantManager.SortSolution(4728) != 0);
                        EmulatorProvider.SortSolution(lst);
                    }
                    else
                    {
                        ImageLoader.SortSolution(lst);
                        PathSettings.SortSolution(li, AssistantManager.SortSolution(4732) != 0);
                        EmulatorProvider.SortSolution(lst);
                    }
                }
            }
            catch
            {
                EmulatorConverter.SortSolution(this, RegistryScope.SortSolution(8492), RegistryScope.SortSolution(8555));
            }
        }

        private void InvertSelectedList()
        {
            if ((DomainQueue.SortSolution(strSelecetaLinkHeader, RegistryScope.SortSolution(1955)) ? 1 : 0) != AssistantManager.SortSolution(4736))
            {
                this.InvertChecks((ListView)lv_task_manage);
            }
            else if ((DomainQueue.SortSolution(strSelecetaLinkHeader, RegistryScope.SortSolution(2054)) ? 1 : 0) != AssistantManager.SortSolution(4740))
            {
                this.InvertChecks((ListView)lv_task_add);
            }
        }

        private void toolStripMenuItem6_Click(object sender, EventArgs e)
        {
            try
            {
                thread = ProjectResolver.SortSolution(new ThreadStart(this.InvertSelectedList));
                ToolboxTree.SortSolution(thread);
            }
            catch (Exception ex)
            {
                EmulatorConverter.SortSolution(this, EditorFactory.SortSolution(ex), RegistryScope.SortSolution(2821));
            }
        }

        private void ShowTaskMenu(object sender, MouseEventArgs e)
        {
            if ((byte)((int)DirectorySerializer.SortSolution(e) != AssistantManager.SortSolution(4744) ? AssistantManager.SortSolution(4748) : OutlineType.SortSolution(lv_task_manage, ActivatorConverter.SortSolution(e), TreeNodeSet.SortSolution(e)) == null ? 1 : 0) == 0)
            {
                DomainSettings.SortSolution(ContextMenuStrip_delete_task, lv_task_manage, ClientDictionary.SortSolution(e));
            }
        }

        private void lv_task_manage_ItemChecked(object sender, ItemCheckedEventArgs e)
        {
            if (!itemsel)
            {
                try
                {
                    int count = MenuItemDesigner.SortSolution(PartitionTable.SortSolution(lv_task_manage));
                    if ((DockingPaneToken.SortSolution(ToolbarEditor.SortSolution(lv_task_manage)) == AssistantManager.SortSolution(4752) ? 1 : 0) != AssistantManager.SortSolution(4756))
                    {
                        WindowConverter.SortSolution(PaneInvoker.SortSolution(DomainAttribute.SortSolution(lv_task_manage), AssistantManager.SortSolution(4760)), ConfigFactory.SortSolution(RegistryScope.SortSolution(8590), (object)count, RegistryScope.SortSolution(4401)));
                    }
                    else
                    {
                        ColumnHeader header = PaneInvoker.SortSolution(DomainAttribute.SortSolution(lv_task_manage), AssistantManager.SortSolution(4764));
                        object[] text = new object[AssistantManager.SortSolution(4768)];
                        text[AssistantManager.SortSolution(4772)] = RegistryScope.SortSolution(8590);
                        text[AssistantManager.SortSolution(4776)] = DockingPaneToken.SortSolution(ToolbarEditor.SortSolution(lv_task_manage));
                        text[AssistantManager.SortSolution(4780)] = RegistryScope.SortSolution(8609);
                        text[AssistantManager.SortSolution(4784)] = count;
                        text[AssistantManager.SortSolution(4788)] = RegistryScope.SortSolution(8612);
                        text[AssistantManager.SortSolution(4792)] = this.CheckedSizeTotal((ListView)lv_task_manage, AssistantManager.SortSolution(4796));
                        WindowConverter.SortSolution(header, PackageSerializer.SortSolution(text));
                    }
                }
                catch (Exception ex)
                {
                    EmulatorConverter.SortSolution(this, EditorFactory.SortSolution(ex), RegistryScope.SortSolution(2821));
                }
            }
        }

        private void lv_task_manage_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            try
            {
                this.SortListOnColumnClick((ListView)lv_task_manage, e);
            }
            catch (Exception ex)
            {
                EmulatorConverter.SortSolution(this, EditorFactory.SortSolution(ex), RegistryScope.SortSolution(2821));
            }
        }

        private void OnTabChanged(object sender, TabControlEventArgs e)
        {
            selectedTabPage = RegistryEventArgs.SortSolution(tabControl1);
        }

        private void OnTabMouse(object sender, MouseEventArgs e)
        {
            try
            {
                if (((int)DirectorySerializer.SortSolution(e) == AssistantManager.SortSolution(4800) ? 1 : 0) != AssistantManager.SortSolution(4804))
                {
                    if ((DomainQueue.SortSolution(LineLoader.SortSolution(selectedTabPage), RegistryScope.SortSolution(1684)) ? 1 : 0) != AssistantManager.SortSolution(4808))
                    {
                        strSelecetaLinkHeader = RegistryScope.SortSolution(1955);
                        try
                        {
                            ComponentManager.SortSolution(this, new System.Action(BuildAction));
                        }
                        catch
                        {
                        }
                        isautoshow = AssistantManager.SortSolution(4812) != 0;
                    }
                    else if ((DomainQueue.SortSolution(LineLoader.SortSolution(selectedTabPage), RegistryScope.SortSolution(1720)) ? 1 : 0) != AssistantManager.SortSolution(4816))
                    {
                        strSelecetaLinkHeader = RegistryScope.SortSolution(2054);
                        try
                        {
                            ComponentManager.SortSolution(this, new System.Action(DisposeEditor));
                        }
                        catch
                        {
                        }
                        isautoshow = AssistantManager.SortSolution(4820) != 0;
                    }
                }
            }
            catch (Exception ex)
            {
                EmulatorConverter.SortSolution(this, EditorFactory.SortSolution(ex), RegistryScope.SortSolution(2821));
            }
        }

        private void OnTabChanging(object sender, TabControlCancelEventArgs e)
        {
            if (((object)PackageEventArgs.SortSolution(e) == (object)page_Global_settings ? 1 : 0) != AssistantManager.SortSolution(4824)) ActivatorStream.SortSolution(e, AssistantManager.SortSolution(4828) != 0);
        }

        private void ToggleMenu() => AutoResizeColumns((ListView)lv_task_manage);
        private void FreeDeployment() => AlignColumnHeaders((ListView)lv_task_manage);

        private void PrintXmlFile() => AutoResizeColumns((ListView)lv_task_manage);
        private void HidePciture() => AlignColumnHeaders((ListView)lv_task_manage);

        private void CheckPlugin() => AutoResizeColumns((ListView)lv_task_manage);
        private void ClearPlugin() => AlignColumnHeaders((ListView)lv_task_manage);

        private void ConnectResource() => AutoResizeColumns((ListView)lv_task_manage);
        private void SplitGroup() => AlignColumnHeaders((ListView)lv_task_manage);
        private static bool nk(string v_url) => (PackageList.SortSolution(v_url) ? 1 : 0) == AssistantManager.SortSolution(4832);
        private static bool nm(string v_url) => (PackageList.SortSolution(v_url) ? 1 : 0) == AssistantManager.SortSolution(4836);

        private void ReduceResource() => AutoResizeColumns((ListView)lv_task_manage);

        private void CleanPciture() => AlignColumnHeaders((ListView)lv_task_manage);

        private void ExtractCommand() => AutoResizeColumns((ListView)lv_task_manage);

        private void SplitDirectory() => AlignColumnHeaders((ListView)lv_task_manage);

        private static bool no(string v_url) => (PackageList.SortSolution(v_url) ? 1 : 0) == AssistantManager.SortSolution(4840);
        private static bool LoadPane(string v_url) => (PackageList.SortSolution(v_url) ? 1 : 0) == AssistantManager.SortSolution(4844);

        private void ListAssistant() => AutoResizeColumns((ListView)lv_task_manage);

        private void ExitAssembly() => AlignColumnHeaders((ListView)lv_task_manage);

        private static long FileLength(FileInfo m) => GroupConverter.SortSolution(m);

        private void BuildAction() => AlignColumnHeaders((ListView)lv_task_manage);

        private void DisposeEditor() => AlignColumnHeaders((ListView)lv_task_add);
    }
}
