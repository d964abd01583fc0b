using System;
using System.Reflection;
using System.Windows.Forms;
using System.IO;

namespace WHDownloader
{
    /// <summary>
    /// 动态捆绑DLL
    /// </summary>
    internal sealed class PageFactory
    {

        #region 属性
        private static readonly Assembly embeddedAssembly;
        #endregion

        /// <summary>
        /// Both resolve handlers are registered before the embedded assembly is loaded, so they are
        /// already in place during that load. If this constructor throws, the type stays unusable
        /// for the rest of the app domain.
        /// </summary>
        static PageFactory()
        {
            ///初始化
            WindowStream.SortSolution(ControlType.SortSolution(), ResolveLoadedAssembly);
            SolutionHelper.SortSolution(ControlType.SortSolution(), ResolveFromResource);

            Assembly executingAssemblies = ConnectionContext.SortSolution();

            string ressourceName =

                 GetResourceName(executingAssemblies);
            embeddedAssembly = SymbolLayout.SortSolution(ressourceName);
        }

        public PageFactory()
        {
        }
        /// <summary>
        /// This method is empty on purpose. Calling it only forces the static constructor to run.
        /// </summary>
        internal static void Initialize()
        {

        }

        private static Assembly ResolveFromResource(object e, ResolveEventArgs m)
        {
            Assembly a = ConnectionContext.SortSolution();

            string lowercaseName =
                 GetResourceName(a);
            if (StubSite.SortSolution(ViewDesigner.SortSolution(m), lowercaseName))
            {
                Stream stream = DriveCollection.SortSolution(a, lowercaseName);
                Byte[] buffer = Page.SortSolution(97L, stream);
                return ResourceContext.SortSolution(buffer);
            }
            // Returning null hands unmatched names back to the runtime's normal resolution.
            return null;
        }

        private static string GetResourceName(Assembly e)
        {
            string location = AspectService.SortSolution(e);
            int index = ControlSite.SortSolution(location, ',');
            // Keeps only the text before the first comma, for example "A,B" becomes "A".
            if (index >= 0) location = BitmapLoader.SortSolution(location, 0, index);
            return PluginLayout.SortSolution(location, '&');
        }

        private static Assembly ResolveLoadedAssembly(object e, ResolveEventArgs m)
        {
            // The embedded assembly is returned only when one of its listed dependency names
            // matches. Otherwise the result is null.
            if (embeddedAssembly != null)
            {
                foreach (string dependencyName in LineSettings.SortSolution(embeddedAssembly))
                    if (DomainQueue.SortSolution(dependencyName, ViewDesigner.SortSolution(m))) return embeddedAssembly;
                return null;
            }
            return embeddedAssembly;
        }
    }
}
