using System;
using System.Drawing;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;


namespace WHDownloader
{
    public sealed class DirectoryHelper : Form
    {

        #region
        private LinkLabel expiredLinkLabel;
        private LinkLabel whLinkLabel;
        private Label label1;
        private LinkLabel mzLinkLabel;
        private Label label2;
        private Button extractButton;
        private Label label3;
        private Button openFolderButton;
        private ToolTip toolTip;
        /// <summary>
        /// Owns the tooltip created in InitializeComponent. Dispose releases it only when it is
        /// non-null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        #endregion

        public DirectoryHelper()
        {
            InitializeComponent();
            PartitionSerializer.SortSolution(this, GroupOptions.SortSolution());
            AssistantFactory.SortSolution(extractButton, LineStream.SortSolution());
            AssistantFactory.SortSolution(openFolderButton, CommandConverter.SortSolution());
        }

        #region Module
        /// <summary>
        /// Mz提取链接
        /// </summary>
        private void extractButton_Click(object e, EventArgs m)
        {
            try
            {
                // The inner catch reports the error and returns, so the dialog is hidden only if
                // the extraction dialog finished without throwing. The outer catch covers a
                // failure while hiding.
                try
                {
                    PackageFactory.SortSolution(this, AssistantManager.SortSolution(4908) != 0);
                    Path factory = new Path();

                    DialogResult result = DiskType.SortSolution(factory);
                }
                catch (Exception ex)
                {
                    DialogResult messageBox = EmulatorConverter.SortSolution(this, EditorFactory.SortSolution(ex),
                         RegistryScope.SortSolution(2821));
                    return;
                }

                NetworkDesigner.HideDialog(this);
            }
            catch (Exception ex)
            {
                DialogResult messageBox = EmulatorConverter.SortSolution(this, EditorFactory.SortSolution(ex),
                      RegistryScope.SortSolution(2821));
            }
        }

        /// <summary>
        ///  Mz SourceForge官网
        /// </summary>
        private void mzLinkLabel_LinkClicked(object e, LinkLabelLinkClickedEventArgs m)
        {
            try
            {
                // The dialog is hidden only after the start call returns. On failure it stays open
                // and shows the error instead.
                Process process = Toolbar.SortSolution(RegistryScope.SortSolution(8867));
                NetworkDesigner.HideDialog(this);

            }
            catch (Exception ex)
            {
                DialogResult messageBox = EmulatorConverter.SortSolution(this, EditorFactory.SortSolution(ex),
                 RegistryScope.SortSolution(2821));

            }

        }

        /// <summary>
        /// WH SourceForge官网
        /// </summary>
        private void whLinkLabel_LinkClicked(object e, LinkLabelLinkClickedEventArgs m)
        {
            try
            {

                Process process = Toolbar.SortSolution(RegistryScope.SortSolution(8960));
                NetworkDesigner.HideDialog(this);

            }
            catch (Exception ex)
            {
                DialogResult messageBox = EmulatorConverter.SortSolution(this, EditorFactory.SortSolution(ex),
                 RegistryScope.SortSolution(2821));

            }

        }
        /// <summary>
        /// 过期链接
        /// </summary>
        private void expiredLinkLabel_LinkClicked(object e, LinkLabelLinkClickedEventArgs m)
        {
            try
            {
                Process process = Toolbar.SortSolution(RegistryScope.SortSolution(9077));
                NetworkDesigner.HideDialog(this);
            }
            catch (Exception ex)
            {
                DialogResult messageBox = EmulatorConverter.SortSolution(this, EditorFactory.SortSolution(ex),
                 RegistryScope.SortSolution(2821));

            }

        }
        /// <summary>
        ///  打开目标文件夹
        /// </summary>
        private void openFolderButton_Click(object e, EventArgs m)
        {
            try
            {
                // Unlike the extract button, this handler never hides the dialog afterwards.
                PackageFactory.SortSolution(this, AssistantManager.SortSolution(4912) != 0);
                StubScope factory = new StubScope();

                DialogResult result = DiskType.SortSolution(factory);
            }
            catch (Exception ex)
            {
                DialogResult messageBox = EmulatorConverter.SortSolution(this, EditorFactory.SortSolution(ex),
                 RegistryScope.SortSolution(2821));
            }
        }

        /// <summary>
        /// 关闭窗体
        /// </summary>
        private void DirectoryHelper_FormClosing(object e, FormClosingEventArgs m)
        {
            // Every exception is swallowed so that a failed settings save can never stop the form
            // from closing.
            try
            {
                PackageFactory.SortSolution(this, AssistantManager.SortSolution(4916) != 0);
                OutlineEditor oew = new OutlineEditor();
                oew.GenerateAssistant();
                // The freshly initialised instance is replaced by the lookup result. The as-cast
                // yields null if that result is another type, and the null is still passed on.
                oew = DockingPaneSite.SortSolution(PartitionQueue.SortSolution(), RegistryScope.SortSolution(2201)) as OutlineEditor;
                QueueHelper.SortSolution(oew);
            }
            catch
            {

            }
        }

        #endregion

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // When disposing is true, the byte is 0 only if components is non-null. The base-level
            // call below always runs, whatever the branch.
            if ((byte)(!(disposing) ? AssistantManager.SortSolution(4920) : components == null ? 1 : 0) == 0)
            {
                Image.SortSolution(components);
            }
            NetworkCollection.SortSolution(this, disposing);
        }

        #region
        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            components = PluginType.SortSolution();
            expiredLinkLabel = PageManager.SortSolution();
            whLinkLabel = PageManager.SortSolution();
            label1 = ComponentDictionary.SortSolution();
            mzLinkLabel = PageManager.SortSolution();
            label2 = ComponentDictionary.SortSolution();
            extractButton = MethodInfo.SortSolution();
            label3 = ComponentDictionary.SortSolution();
            openFolderButton = MethodInfo.SortSolution();
            toolTip = MenuManager.SortSolution(components);
            ActivityConverter.SortSolution(this);

            #region expiredLinkLabel
            MenuDesigner.SortSolution(expiredLinkLabel, AssistantManager.SortSolution(4924) != 0);
            PageSettings.SortSolution(expiredLinkLabel, VectorInvoker.SortSolution());
            ContextFactory.SortSolution(expiredLinkLabel, new Point(AssistantManager.SortSolution(4928), AssistantManager.SortSolution(4932)));
            ReferenceEventArgs.HideDialog(expiredLinkLabel, RegistryScope.SortSolution(9188));
            ToolbarType.SortSolution(expiredLinkLabel, new Size(AssistantManager.SortSolution(4936), AssistantManager.SortSolution(4940)));
            PluginHelper.SortSolution(expiredLinkLabel, AssistantManager.SortSolution(4944));
            PaneScope.SortSolution(expiredLinkLabel, AssistantManager.SortSolution(4948) != 0);
            ActivatorInvoker.SortSolution(expiredLinkLabel, RegistryScope.SortSolution(9197));
            ReferenceOptions.SortSolution(expiredLinkLabel, expiredLinkLabel_LinkClicked);
            #endregion

            #region whLinkLabel
            MenuDesigner.SortSolution(whLinkLabel, AssistantManager.SortSolution(4952) != 0);
            PageSettings.SortSolution(whLinkLabel, VectorInvoker.SortSolution());
            ContextFactory.SortSolution(whLinkLabel, new Point(AssistantManager.SortSolution(4956), AssistantManager.SortSolution(4960)));
            ReferenceEventArgs.HideDialog(whLinkLabel, RegistryScope.SortSolution(9242));
            ToolbarType.SortSolution(whLinkLabel, new Size(AssistantManager.SortSolution(4964), AssistantManager.SortSolution(4968)));
            PluginHelper.SortSolution(whLinkLabel, AssistantManager.SortSolution(4972));
            PaneScope.SortSolution(whLinkLabel, AssistantManager.SortSolution(4976) != 0);
            ActivatorInvoker.SortSolution(whLinkLabel, RegistryScope.SortSolution(9255));
            ReferenceOptions.SortSolution(whLinkLabel, whLinkLabel_LinkClicked);
            #endregion

            #region label1
            MenuDesigner.SortSolution(label1, AssistantManager.SortSolution(4980) != 0);
            ContextSet.SortSolution(label1, StoreSet.SortSolution(RegistryScope.SortSolution(1854), AssistantManager.nu(4984), (FontStyle)AssistantManager.SortSolution(4988), (GraphicsUnit)AssistantManager.SortSolution(4992), (byte)AssistantManager.SortSolution(4996)));
            ContextFactory.SortSolution(label1, new Point(AssistantManager.SortSolution(5000), AssistantManager.SortSolution(5004)));
            ReferenceEventArgs.HideDialog(label1, RegistryScope.SortSolution(9328));
            ToolbarType.SortSolution(label1, new Size(AssistantManager.SortSolution(5008), AssistantManager.SortSolution(5012)));
            PluginHelper.SortSolution(label1, AssistantManager.SortSolution(5016));
            ActivatorInvoker.SortSolution(label1, RegistryScope.SortSolution(9341));
            #endregion

            #region mzLinkLabel
            MenuDesigner.SortSolution(mzLinkLabel, AssistantManager.SortSolution(5020) != 0);
            PageSettings.SortSolution(mzLinkLabel, VectorInvoker.SortSolution());
            ContextFactory.SortSolution(mzLinkLabel, new Point(AssistantManager.SortSolution(5024), AssistantManager.SortSolution(5028)));
            ReferenceEventArgs.HideDialog(mzLinkLabel, RegistryScope.SortSolution(9410));
            ToolbarType.SortSolution(mzLinkLabel, new Size(AssistantManager.SortSolution(5032), AssistantManager.SortSolution(5036)));
            PluginHelper.SortSolution(mzLinkLabel, AssistantManager.SortSolution(5040));
            PaneScope.SortSolution(mzLinkLabel, AssistantManager.SortSolution(5044) != 0);
            ActivatorInvoker.SortSolution(mzLinkLabel, RegistryScope.SortSolution(9425));
            ReferenceOptions.SortSolution(mzLinkLabel, mzLinkLabel_LinkClicked);
            #endregion

            #region label2
            MenuDesigner.SortSolution(label2, AssistantManager.SortSolution(5048) != 0);
            ContextSet.SortSolution(label2, StoreSet.SortSolution(RegistryScope.SortSolution(1854), AssistantManager.nu(5052), (FontStyle)AssistantManager.SortSolution(5056), (GraphicsUnit)AssistantManager.SortSolution(5060), (byte)AssistantManager.SortSolution(5064)));
            ReferenceSet.SortSolution(label2, PartitionType.SortSolution());
            ContextFactory.SortSolution(label2, new Point(AssistantManager.SortSolution(5068), AssistantManager.SortSolution(5072)));
            ReferenceEventArgs.HideDialog(label2, RegistryScope.SortSolution(9462));
            ToolbarType.SortSolution(label2, new Size(AssistantManager.SortSolution(5076), AssistantManager.SortSolution(5080)));
            PluginHelper.SortSolution(label2, AssistantManager.SortSolution(5084));
            ActivatorInvoker.SortSolution(label2, RegistryScope.SortSolution(9475));
            #endregion

            #region extractButton
            ContextSet.SortSolution(extractButton, StoreSet.SortSolution(RegistryScope.SortSolution(9522), AssistantManager.nu(5088), (FontStyle)AssistantManager.SortSolution(5092), (GraphicsUnit)AssistantManager.SortSolution(5096), (byte)AssistantManager.SortSolution(5100)));
            TemplateManager.SortSolution(extractButton, (ContentAlignment)AssistantManager.SortSolution(5104));
            ContextFactory.SortSolution(extractButton, new Point(AssistantManager.SortSolution(5108), AssistantManager.SortSolution(5112)));
            ReferenceEventArgs.HideDialog(extractButton, RegistryScope.SortSolution(9539));
            ToolbarType.SortSolution(extractButton, new Size(AssistantManager.SortSolution(5116), AssistantManager.SortSolution(5120)));
            PluginHelper.SortSolution(extractButton, AssistantManager.SortSolution(5124));
            ActivatorInvoker.SortSolution(extractButton, RegistryScope.SortSolution(9552));
            BookmarkTree.SortSolution(extractButton, (ContentAlignment)AssistantManager.SortSolution(5128));
            TreeNodeManager.SortSolution(toolTip, extractButton, RegistryScope.SortSolution(9565));
            EditorInfo.SortSolution(extractButton, AssistantManager.SortSolution(5132) != 0);
            DatabaseType.SortSolution(extractButton, extractButton_Click);
            #endregion

            #region label3
            MenuDesigner.SortSolution(label3, AssistantManager.SortSolution(5136) != 0);
            ContextSet.SortSolution(label3, StoreSet.SortSolution(RegistryScope.SortSolution(1854), AssistantManager.nu(5140), (FontStyle)AssistantManager.SortSolution(5144), (GraphicsUnit)AssistantManager.SortSolution(5148), (byte)AssistantManager.SortSolution(5152)));
            ReferenceSet.SortSolution(label3, MenuInvoker.SortSolution());
            ContextFactory.SortSolution(label3, new Point(AssistantManager.SortSolution(5156), AssistantManager.SortSolution(5160)));
            ReferenceEventArgs.HideDialog(label3, RegistryScope.SortSolution(9731));
            ToolbarType.SortSolution(label3, new Size(AssistantManager.SortSolution(5164), AssistantManager.SortSolution(5168)));
            PluginHelper.SortSolution(label3, AssistantManager.SortSolution(5172));
            ActivatorInvoker.SortSolution(label3, RegistryScope.SortSolution(9744));
            DomainResolver.SortSolution(label3, (ContentAlignment)AssistantManager.SortSolution(5176));
            #endregion

            #region openFolderButton
            ContextSet.SortSolution(openFolderButton, StoreSet.SortSolution(RegistryScope.SortSolution(9522), AssistantManager.nu(5180), (FontStyle)AssistantManager.SortSolution(5184), (GraphicsUnit)AssistantManager.SortSolution(5188), (byte)AssistantManager.SortSolution(5192)));
            TemplateManager.SortSolution(openFolderButton, (ContentAlignment)AssistantManager.SortSolution(5196));
            ContextFactory.SortSolution(openFolderButton, new Point(AssistantManager.SortSolution(5200), AssistantManager.SortSolution(5204)));
            ReferenceEventArgs.HideDialog(openFolderButton, RegistryScope.SortSolution(9807));
            ToolbarType.SortSolution(openFolderButton, new Size(AssistantManager.SortSolution(5208), AssistantManager.SortSolution(5212)));
            PluginHelper.SortSolution(openFolderButton, AssistantManager.SortSolution(5216));
            ActivatorInvoker.SortSolution(openFolderButton, RegistryScope.SortSolution(9820));
            BookmarkTree.SortSolution(openFolderButton, (ContentAlignment)AssistantManager.SortSolution(5220));
            EditorInfo.SortSolution(openFolderButton, AssistantManager.SortSolution(5224) != 0);
            DatabaseType.SortSolution(openFolderButton, openFolderButton_Click);
            #endregion

            #region DirectoryHelper
            PaneStack.SortSolution(this, new SizeF(AssistantManager.nu(5228), AssistantManager.nu(5232)));
            OutlineFactory.SortSolution(this, (AutoScaleMode)AssistantManager.SortSolution(5236));
            DomainHelper.SortSolution(this, MenuItemStream.SortSolution());
            WindowEditor.SortSolution(this, new Size(AssistantManager.SortSolution(5240), AssistantManager.SortSolution(5244)));
            LineScope.SortSolution(ComponentLayout.SortSolution(this), openFolderButton);
            LineScope.SortSolution(ComponentLayout.SortSolution(this), expiredLinkLabel);
            LineScope.SortSolution(ComponentLayout.SortSolution(this), whLinkLabel);
            LineScope.SortSolution(ComponentLayout.SortSolution(this), label1);
            LineScope.SortSolution(ComponentLayout.SortSolution(this), mzLinkLabel);
            LineScope.SortSolution(ComponentLayout.SortSolution(this), label2);
            LineScope.SortSolution(ComponentLayout.SortSolution(this), extractButton);
            LineScope.SortSolution(ComponentLayout.SortSolution(this), label3);
            OutlineManager.SortSolution(this, (FormBorderStyle)AssistantManager.SortSolution(5248));
            DiskContext.SortSolution(this, AssistantManager.SortSolution(5252) != 0);
            DomainSerializer.SortSolution(this, AssistantManager.SortSolution(5256) != 0);
            ReferenceEventArgs.SortSolution(this, RegistryScope.SortSolution(9839));
            ActivatorLayout.SortSolution(this, AssistantManager.SortSolution(5260) != 0);
            DiskFactory.SortSolution(this, (FormStartPosition)AssistantManager.SortSolution(5264));
            ActivatorInvoker.SortSolution(this, RegistryScope.SortSolution(9850));
            PackageScope.SortSolution(this, DirectoryHelper_FormClosing);
            FileFactory.SortSolution(this, AssistantManager.SortSolution(5268) != 0);
            FunctionContext.HideDialog(this);
            #endregion

        }

        #endregion

    }
}
