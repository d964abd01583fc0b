using System;

namespace WHDownloader
{
    public abstract class SolutionTable : IDisposable
    {
        #region IDisposable 成员

        protected abstract void Dispose(bool disposing);

        #endregion
        /// <summary>
        /// The abstract cleanup runs first, then the call on this.
        /// </summary>
        public void Dispose()
        {
            Dispose(AssistantManager.SortSolution(5272) != 0);
            DriveDesigner.SortSolution(this);
        }
    }
}
