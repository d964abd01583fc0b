using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

namespace WHDownloader
{
    [Description("Prompts the user to select a folder."), DefaultProperty("SelectedPath"), Designer("System.Windows.Forms.Design.FolderBrowserDialogDesigner, System.Design, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a"), ToolboxBitmap(typeof(FolderBrowserDialog), "FolderBrowserDialog.bmp"), DefaultEvent("HelpRequest")]
    public sealed partial class PluginResolver : CommonDialog
    {
        /// <summary>
        /// When non-null, the properties read and write through this dialog instead of the local
        /// fields, and RunDialog shows it instead of the modern dialog.
        /// </summary>
        private FolderBrowserDialog downlevelDialog;
        private string description;
        private bool useDescriptionForTitle;
        private string selectedPath;
        private Environment.SpecialFolder rootFolder;
        private bool showNewFolderButton;

        public PluginResolver() : this(false)
        {
        }

        /// <summary>
        /// Hidden from the designer and from code completion; add and remove are forwarded to
        /// helpers.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never), Browsable(false)]
        public new event EventHandler HelpRequest
        {
            add
            {
                Outline.SortSolution(this, value);
            }
            remove
            {
                DeviceHelper.SortSolution(this, value);
            }
        }

        [Browsable(false)]
        public static bool IsVistaFolderDialogSupported
        {
            get
            {
                // Only the NT platform at major version 6 or above qualifies; any other platform
                // or an earlier version does not.
                return Environment.OSVersion.Platform == PlatformID.Win32NT && Environment.OSVersion.Version.Major >= 6;
            }
        }

        [Category("Folder Browsing"), Localizable(true), Description("The descriptive text displayed above the tree view control in the dialog box, or below the list view control in the Vista style dialog."), DefaultValue(""), Browsable(true)]
        public string Description
        {
            get
            {
                if (downlevelDialog != null)
                {
                    return ProjectAttribute.SortSolution(downlevelDialog);
                }

                return description;
            }
            set
            {
                if (downlevelDialog != null)
                {
                    DialogFactory.SortSolution(downlevelDialog, value);
                    return;
                }

                // Null is stored as an empty string, so this path never returns null.
                description = ((value ?? string.Empty));
            }
        }

        [DefaultValue(typeof(Environment.SpecialFolder), "Desktop"), Category("Folder Browsing"), Browsable(true), Localizable(false), Description("The root folder where the browsing starts from. This property has no effect if the Vista style dialog is used.")]
        public Environment.SpecialFolder RootFolder
        {
            get
            {
                if (downlevelDialog != null)
                {
                    return NodeTable.SortSolution(downlevelDialog);
                }

                return rootFolder;
            }
            set
            {
                if (downlevelDialog != null)
                {
                    DirectoryLayout.SortSolution(downlevelDialog, value);
                    return;
                }

                rootFolder = value;
            }
        }

        [Category("Folder Browsing"), Localizable(true), Description("The path selected by the user."), Editor("System.Windows.Forms.Design.SelectedPathEditor, System.Design, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", typeof(System.Drawing.Design.UITypeEditor)), DefaultValue(""), Browsable(true)]
        public string SelectedPath
        {
            get
            {
                if (downlevelDialog != null)
                {
                    return TemplateScope.SortSolution(downlevelDialog);
                }

                return selectedPath;
            }
            set
            {
                if (downlevelDialog != null)
                {
                    CommandHelper.SortSolution(downlevelDialog, value);
                    return;
                }

                // Null is stored as an empty string, matching the DefaultValue of "".
                selectedPath = ((value ?? string.Empty));
            }
        }

        [DefaultValue(true), Category("Folder Browsing"), Description("A value indicating whether the New Folder button appears in the folder browser dialog box. This property has no effect if the Vista style dialog is used; in that case, the New Folder button is always shown."), Localizable(false), Browsable(true)]
        public bool ShowNewFolderButton
        {
            get
            {
                if (downlevelDialog != null)
                {
                    return DockingPaneSerializer.SortSolution(downlevelDialog);
                }

                return showNewFolderButton;
            }
            set
            {
                if (downlevelDialog != null)
                {
                    ConnectionEditor.SortSolution(downlevelDialog, value);
                    return;
                }

                showNewFolderButton = value;
            }
        }

        /// <summary>
        /// Kept only locally and never forwarded to downlevelDialog.
        /// </summary>
        [DefaultValue(false), Category("Folder Browsing"), Description("A value that indicates whether to use the value of the Description property as the dialog title for Vista style dialogs. This property has no effect on old style dialogs.")]
        public bool UseDescriptionForTitle
        {
            get
            {
                return useDescriptionForTitle;
            }
            set
            {
                useDescriptionForTitle = value;
            }
        }

        /// <summary>
        /// Only the local fields are reset, to the same defaults the DefaultValue attributes
        /// declare; downlevelDialog keeps its settings.
        /// </summary>
        public override void Reset()
        {
            description = string.Empty;
            useDescriptionForTitle = false;
            selectedPath = string.Empty;
            rootFolder = Environment.SpecialFolder.Desktop;
            showNewFolderButton = true;
        }

        protected override bool RunDialog(IntPtr hwndOwner)
        {
            if (downlevelDialog != null)
            {
                // Only an OK result counts as success.
                return AssistantStack.SortSolution(downlevelDialog, StreamAttribute.SortSolution(hwndOwner, IntPtr.Zero) ? null : new ProjectProvider(hwndOwner)) == DialogResult.OK;
            }

            // Declared outside the try so the finally can release the dialog even if configuring
            // or showing it throws.
            DirectoryConverter dialog = null;
            try
            {
                dialog = (MemoryContext)new DirectoryTree();
                SortSolution(dialog);
                var result = ViewInfo.SortSolution(dialog, hwndOwner);
                // A negative result is a failure: one specific code returns false, and any other
                // negative code is thrown.
                if (result < 0)
                {
                    if (result == AssistantManager.SortSolution(19412))
                    {
                        return false;
                    }
                    throw EditorCollection.SortSolution(result);
                }
                // The path is read only after success, so a failed or declined dialog leaves
                // SelectedPath unchanged.
                ReadSelectedPath(dialog);
                return true;
            }
            finally
            {
                if (dialog != null)
                {
                    EditorToken.SortSolution(dialog);
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            try
            {
                // downlevelDialog is released only on explicit disposal; the base call in finally
                // runs even if that release throws.
                if ((disposing) && (downlevelDialog != null))
                {
                    PageContext.SortSolution(downlevelDialog);
                }
            }
            finally
            {
                AssemblySettings.SortSolution(this, disposing);
            }
        }

        /// <summary>
        /// Writes selectedPath directly, bypassing the setter's null-to-empty conversion.
        /// </summary>
        private void ReadSelectedPath(DirectoryConverter e)
        {
            ToolbarCollection m;
            FormEditor.SortSolution(e, out m);
            StubAttribute.SortSolution(m, (BitmapLayout.ContextHelper)AssistantManager.SortSolution(19448), out selectedPath);
        }
    }
}
