using System;

namespace WHDownloader
{
    public abstract class SolutionTable : IDisposable
    {
        #region IDisposable 成员

        protected abstract void SortSolution(bool p0);

        #endregion
        /// <summary>
        /// The abstract cleanup runs first, then the call on this.
        /// </summary>
        public void Dispose()
        {
            SortSolution(AssistantManager.SortSolution(5272) != 0);
            DriveDesigner.SortSolution(this);
        }
    }
}
