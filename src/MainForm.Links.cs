/*
 * Opens three looked-up targets through the shell, shows or closes the colex popup on mouse
 * clicks, reads a timeout from an input box and writes it into a file beside the executable, and
 * disposes the form's components. Each handler looks up its strings and numbers through
 * ResourceLookup and IntConstants, and reports any exception in a message box titled with the same
 * looked-up caption.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Diagnostics;

using System.Windows.Forms;
using Singletons;
using Microsoft.VisualBasic;

namespace WHDownloader
{
public partial class MainForm : System.Windows.Forms.Form
    {

        private void OpenWebsite(object sender, System.EventArgs e)
        {
            // Process.Start hands the looked-up string to the shell, so its default handler opens
            // it; a launch failure lands in the catch below.
            var url = ResourceLookup.GetString(25722);

            try
            {
                Process.Start(url);
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(this, ex.Message, ResourceLookup.GetString(1215));
            }
        }


        private void OpenForumPage(object sender, System.EventArgs e)
        {
            var forumUrl = ResourceLookup.GetString(25876);

            try
            {
                Process.Start(forumUrl);
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(this, ex.Message, ResourceLookup.GetString(1215));
            }
        }

        private void OpenHelpPage(object sender, System.EventArgs e)
        {
            var helpUrl = ResourceLookup.GetString(25568);

            try
            {
                Process.Start(helpUrl);
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(this, ex.Message, ResourceLookup.GetString(1215));
            }
        }

        /// <summary>
        /// Which button shows colex comes from IntConstants; a click with any other button closes
        /// colex instead. The popup is placed at the click point relative to statusLabel.
        /// </summary>
        private void ToggleOptionsMenu(System.Object sender, MouseEventArgs e)
        {
            try
            {
                if ((int)e.Button == IntConstants.GetValue(14204))
                {
                    colex.Show(statusLabel, e.Location);
                }
                else
                {
                    colex.Close();
                }

            }
            catch (System.Exception ex)
            {
                MessageBox.Show(this, ex.Message, ResourceLookup.GetString(1215));
            }
        }

        private void AskTimeout(System.Object sender, System.EventArgs e)
        {
            var prompt = ResourceLookup.GetString(25351);
            var title = ResourceLookup.GetString(25466);
            var invalidMessage = ResourceLookup.GetString(25489);
            var invalidTitle = ResourceLookup.GetString(24274);
            var invalidMarker = ResourceLookup.GetString(18666);

            try
            {
                // The InputBox result is lowercased before any check. Cancelling returns an empty
                // string, which exits below without a message.
                string text = Interaction.InputBox(prompt, title, DefaultTextLookup.GetString(14188), IntConstants.GetValue(14188), IntConstants.GetValue(14192)).ToLower();
                bool allDigits = text.All(Char.IsDigit);
                if (string.IsNullOrEmpty(text)) {
                    return;
                }
                else if (text.Contains(invalidMarker) | (text == ResourceLookup.GetString(18664)) | (allDigits ? 1 : 0) == IntConstants.GetValue(14196))
                {
                    MessageBox.Show(this, invalidMessage, invalidTitle);
                }
                else
                {
                    // int.Parse can still throw on a value too large for int; the catch reports
                    // it. tmout is assigned before the file is touched, so it keeps the new value
                    // even if the file write fails.
                    this.tmout = int.Parse(text);
                    string[] args = File.ReadAllLines(string.Concat(AppDomain.CurrentDomain.BaseDirectory, ResourceLookup.GetString(11369)));
                    // Only one line, at a constant index, is replaced with a prefix plus the
                    // timeout. A file with too few lines throws here and is left unchanged.
                    args[IntConstants.GetValue(14200)] = string.Concat(ResourceLookup.GetString(20537), tmout);
                    File.WriteAllLines(string.Concat(AppDomain.CurrentDomain.BaseDirectory, ResourceLookup.GetString(11369)), args);
                }

            }
            catch (System.Exception ex)
            {
                MessageBox.Show(this, ex.Message, ResourceLookup.GetString(1215));
            }

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing ? components != null : IntConstants.GetValue(14208) != 0)
                components.Dispose();
            // base.Dispose runs whichever branch the condition takes.
            base.Dispose(disposing);
        }
    }
}
