using System;
using System.Linq;
using System.Text;
using System.Diagnostics;

using System.Windows.Forms;
using Singletons;

namespace WHDownloader
{
public partial class MainForm : System.Windows.Forms.Form
    {

        private void OpenWebsite(object sender, System.EventArgs e)
        {
            var url = ResourceLookup.GetString(25722);

            try
            {
                Process p = ProcessStarter.Invoke(url);
            }
            catch (System.Exception ex)
            {
                // A link that fails to open is reported in a message box rather than leaving the
                // click handler as an exception.
                ErrorMessageBox.Invoke(this, SingletonHolder34.Execute(ex), ResourceLookup.GetString(1215));
            }
        }


        private void OpenForumPage(object sender, System.EventArgs e)
        {
            var forumUrl = ResourceLookup.GetString(25876);

            try
            {
                Process p = ProcessStarter.Invoke(forumUrl);
            }
            catch (System.Exception ex)
            {
                ErrorMessageBox.Invoke(this, SingletonHolder34.Execute(ex), ResourceLookup.GetString(1215));
            }
        }

        private void OpenHelpPage(object sender, System.EventArgs e)
        {
            var helpUrl = ResourceLookup.GetString(25568);

            try
            {
                Process p = ProcessStarter.Invoke(helpUrl);
            }
            catch (System.Exception ex)
            {
                ErrorMessageBox.Invoke(this, SingletonHolder34.Execute(ex), ResourceLookup.GetString(1215));
            }
        }

        private void ToggleOptionsMenu(System.Object sender, MouseEventArgs e)
        {
            try
            {
                if ((int)MouseArgsReader.Execute(e) == IntConstants.GetValue(14204))
                {
                    MenuShower.Execute(colex, statusLabel, InstanceHolder138.Execute(e));
                }
                else
                {
                    MenuHider.Execute(colex);
                }

            }
            catch (System.Exception ex)
            {
                ErrorMessageBox.Invoke(this, SingletonHolder34.Execute(ex), ResourceLookup.GetString(1215));
            }
        }

        private void StartDownload(System.Object sender, System.EventArgs e)
        {
            var prompt = ResourceLookup.GetString(25351);
            var title = ResourceLookup.GetString(25466);
            var invalidMessage = ResourceLookup.GetString(25489);
            var invalidTitle = ResourceLookup.GetString(24274);
            var invalidMarker = ResourceLookup.GetString(18666);

            try
            {
                string text = SingletonHolder04.Execute(InputPrompt.Invoke(prompt, title, DefaultTextLookup.GetString(14188), IntConstants.GetValue(14188), IntConstants.GetValue(14192)));
                // All returns true for an empty string, so allDigits by itself never rejects empty
                // input; the early return below is tested before this value is used.
                bool allDigits = text.All(Char.IsDigit);
                // Returning here leaves tmout and the settings file untouched. The next condition
                // joins its three checks with non-short-circuit |, so every check always runs.
                if (InstanceHolder148.Invoke(text)) {
                    return;
                }
                else if (NameMatcher.Execute(text, invalidMarker) | SingletonHolder07.Invoke(text, ResourceLookup.GetString(18664)) | (allDigits ? 1 : 0) == IntConstants.GetValue(14196))
                {
                    ErrorMessageBox.Invoke(this, invalidMessage, invalidTitle);
                }
                else
                {
                    // tmout is set before the file is read, so if reading or writing then fails,
                    // the field keeps the new value while the file keeps the old one.
                    this.tmout = IntParser.Invoke(text);
                    string[] args = LineReader.Invoke(InstanceHolder129.Invoke(SingletonHolder332.Execute(SingletonHolder66.Invoke()), ResourceLookup.GetString(11369)));
                    // Only this one line of the file is replaced, and the other lines are written
                    // back as read. If the file has fewer lines than this index, the exception
                    // lands in the catch below.
                    args[IntConstants.GetValue(14200)] = TabPageTitleFormatter.Invoke(ResourceLookup.GetString(20537), tmout);
                    // The path is built the same way as for the read, so the same file is
                    // overwritten.
                    InstanceHolder027.Invoke(InstanceHolder129.Invoke(SingletonHolder332.Execute(SingletonHolder66.Invoke()), ResourceLookup.GetString(11369)), args);
                }

            }
            catch (System.Exception ex)
            {
                ErrorMessageBox.Invoke(this, SingletonHolder34.Execute(ex), ResourceLookup.GetString(1215));
            }

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing ? components != null : IntConstants.GetValue(14208) != 0)
                WebClientDisposer.Execute(components);
            // This runs whether or not components were disposed above.
            FormDisposer.Invoke(this, disposing);
        }
    }
}
