/*
 * Links the settings for the translucent drag-and-drop window to this form's controls and keeps
 * each setting in step with one fixed line of Settings.ini. On load, values are copied from an
 * OutlineEditor instance into the checkboxes and text boxes. Because that load sets the controls,
 * their change handlers fire right away. Each handler updates the matching field on that instance
 * and calls WriteSetting to rewrite its own line of the file. On closing, every control value is
 * copied back, GenerateAssistant is called, and the instance is replaced by a new one.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

namespace WHDownloader
{
    /// <summary>ドラッグ&ドロップ時に表示される透明なウィンドウのユーザー設定をユーザー設定画面のUIとの紐付けします。</summary>
    public sealed partial class WindowList : Form
    {
        /// <summary>「その他のイメージ」用の「色」の既定値です。</summary>
        private const string DefaultColor = "Black";
        /// <summary>
        /// These are zero-based indexes into the array from File.ReadAllLines, so 20 is the file's
        /// 21st line; with OpacityLine at 27 the file needs at least 28 lines or the assignment in
        /// WriteSetting throws IndexOutOfRangeException.
        /// </summary>
        private const int ColorEnabledLine = 20;
        private const int BackColorEnabledLine = 21;
        private const int ColorLine = 22;
        private const int OtherColorLine = 23;
        private const int BackColorLine = 24;
        private const int OtherBackColorLine = 25;
        private const int LineWidthLine = 26;
        private const int OpacityLine = 27;

        /// <summary>ドラッグ&ドロップ時に表示される透明なウィンドウのユーザー設定をインスタンス化します。</summary>
        private OutlineEditor settings = new OutlineEditor();
        /// <summary>ドラッグ&ドロップ時に表示される透明なウィンドウの基本設定をユーザー設定画面と連動した変数とします。</summary>
        public System.Windows.Forms.GroupBox dragDropImageGroupBox;
        /// <summary>現在の色(「ドラッグ&ドロップイメージ」用の「色」)をユーザー設定画面と連動した変数とします。</summary>
        public System.Windows.Forms.TextBox colorTextBox;
        /// <summary>ドラッグ&ドロップ時に表示される透明なウィンドウ用の「背景」カラーチェックボックスを「有効」、「無効」をユーザー設定画面と連動した変数とします。</summary>
        public System.Windows.Forms.CheckBox backColorCheckBox;
        /// <summary>「色」ラベルコントロールをインスタンス化します。</summary>
        private System.Windows.Forms.Label colorLabel;
        /// <summary>現在の背景色(「ドラッグ&ドロップイメージ」用の「背景色」)をユーザー設定画面と連動した変数とします。</summary>
        public System.Windows.Forms.TextBox otherBackColorTextBox;
        /// <summary>「背景色」ラベルコントロールをインスタンス化します。</summary>
        private System.Windows.Forms.Label backColorLabel;
        /// <summary>現在の色(「その他のイメージ」用の「色」)をユーザー設定画面と連動した変数とします。</summary>
        public System.Windows.Forms.TextBox otherColorTextBox;
        /// <summary>「背景」カラー用のもう一つの入力欄をユーザー設定画面と連動した変数とします。</summary>
        public System.Windows.Forms.TextBox backColorTextBox;
        /// <summary>「色」ラベルコントロールをインスタンス化します。</summary>
        private System.Windows.Forms.Label otherColorLabel;
        /// <summary>「透過度」ラベルコントロールをインスタンス化します。</summary>
        private System.Windows.Forms.Label transparencyLabel;
        /// <summary>ドラッグ&ドロップ時に表示される透明なウィンドウ用の「色」チェックボックスを「有効」、「無効」をユーザー設定画面と連動した変数とします。</summary>
        public System.Windows.Forms.CheckBox colorCheckBox;
        /// <summary>「ラインの太さ」ラベルコントロールをインスタンス化します。</summary>
        private System.Windows.Forms.Label lineWidthLabel;
        /// <summary>「ラインの太さ」用数値フィールドをインスタンス化します。</summary>
        public System.Windows.Forms.NumericUpDown lineWidthUpDown;
        /// <summary>「透過度」用数値フィールドをインスタンス化します。</summary>
        public System.Windows.Forms.NumericUpDown opacityUpDown;
        /// <summary>「透過度」ラベルコントロールをインスタンス化します。</summary>
        private System.Windows.Forms.Label opacityLabel;
        /// <summary>ドラッグ&ドロップ時に表示される透明なウィンドウの「ラインの太さ」・「透過度」コンテナをインスタンス化します。</summary>
        private System.Windows.Forms.GroupBox otherImageGroupBox;

        /// <summary>コンストラクタです。</summary>
        public WindowList()
        {
            // Creates the controls and attaches every event handler below, so handlers can only
            // fire after this call.
            InitializeComponent();
        }

        /// <summary>ユーザー設定ファイルのパスを取得します。</summary>
        private static string SettingsPath
        {
            // Joins the executable's directory with "\\Settings.ini", so the file is looked up
            // beside the program rather than in the working directory.
            get { return Path.GetDirectoryName(Application.ExecutablePath) + "\\Settings.ini"; }
        }

        /// <summary>ユーザー設定ファイルの指定した行を書き換えます。</summary>
        private static void WriteSetting(int index, string line)
        {
            // Every call rereads and rewrites the whole file to change one line, and a missing
            // file or a short file throws here without being caught in this method.
            string[] lines = File.ReadAllLines(SettingsPath);
            lines[index] = line;
            File.WriteAllLines(SettingsPath, lines);
        }

        /// <summary>フォームの読み込み時に、現在のユーザー設定を画面に反映します。</summary>
        private void WindowList_Load(object sender, EventArgs e)
        {
            // The outer try makes any exception during loading, including those from
            // CheckedChanged handlers fired below, end the load silently with the remaining
            // controls left unset.
            Cursor = Cursors.Default;
            try
            {
                // Setting colorCheckBox or backColorCheckBox to true here fires its CheckedChanged handler, which writes the
                // enabled flag back to the file while the form is still loading.
                if (settings.gn)
                {
                    settings.gn = true;
                    colorCheckBox.Checked = true;
                    colorTextBox.Enabled = true;
                    otherColorTextBox.Enabled = true;
                }
                else
                {
                    settings.gn = false;
                    colorCheckBox.Checked = false;
                    colorTextBox.Enabled = false;
                    otherColorTextBox.Enabled = false;
                }
                if (settings.go)
                {
                    settings.go = true;
                    backColorCheckBox.Checked = true;
                    backColorTextBox.Enabled = true;
                    otherBackColorTextBox.Enabled = true;
                }
                else
                {
                    settings.go = false;
                    backColorCheckBox.Checked = false;
                    backColorTextBox.Enabled = false;
                    otherBackColorTextBox.Enabled = false;
                }
                // Each assignment fires that box's TextChanged handler, which writes the value
                // straight back to its line when the text is not empty.
                colorTextBox.Text = settings.gp;
                otherColorTextBox.Text = settings.gr;
                backColorTextBox.Text = settings.gs;
                otherBackColorTextBox.Text = settings.gt;
                // An empty stored value becomes "Black", and the change fires
                // otherColorTextBox_TextChanged, which writes "OtherColor=Black" to the file.
                if (otherColorTextBox.Text == "")
                {
                    otherColorTextBox.Text = DefaultColor;
                }
                try
                {
                    if (colorTextBox.Text == "" && otherColorTextBox.Text == "")
                    {
                        colorCheckBox.Checked = false;
                    }
                    // Unchecking fires backColorCheckBox_CheckedChanged, which clears both boxes
                    // and writes "BackColorEnabled=False"; if the box is already unchecked, no
                    // event fires and nothing is written.
                    if (backColorTextBox.Text == "" && otherBackColorTextBox.Text == "")
                    {
                        backColorCheckBox.Checked = false;
                    }
                }
                catch
                {
                }
            }
            catch
            {
            }
        }

        /// <summary>フォームを閉じるときに、画面の内容をユーザー設定として保存します。</summary>
        private void WindowList_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // The form is hidden first so the user does not see it while the values are copied
                // back.
                Visible = false;
                settings.gp = colorTextBox.Text;
                settings.gr = otherColorTextBox.Text;
                settings.gs = backColorTextBox.Text;
                settings.gt = otherBackColorTextBox.Text;
                // The numeric values are not loaded from settings in WindowList_Load, so they hold
                // the designer defaults unless the user changed them: 0 for line width and 0.8 for
                // opacity.
                settings.gl = (float)lineWidthUpDown.Value;
                settings.gx = (double)opacityUpDown.Value;
                settings.GenerateAssistant();
                // Later handlers on this form work on this fresh object, not on the one whose
                // fields were just set.
                settings = Assembly.GetExecutingAssembly().CreateInstance(typeof(OutlineEditor).FullName) as OutlineEditor;
            }
            catch
            {
            }
        }

        /// <summary>「色」の「有効」、「無効」を切り替えます。</summary>
        private void colorCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // Checking enables both colour boxes and writes "ColorEnabled=True" at index 20; the
            // boxes' text is left as it is.
            if (colorCheckBox.Checked)
            {
                settings.gn = true;
                colorTextBox.Enabled = true;
                otherColorTextBox.Enabled = true;
                WriteSetting(ColorEnabledLine, "ColorEnabled=True");
            }
            else
            {
                settings.gn = false;
                colorTextBox.Enabled = false;
                otherColorTextBox.Enabled = false;
                // Resetting the text fires otherColorTextBox_TextChanged, which writes
                // "OtherColor=Black". Clearing colorTextBox writes nothing, because empty text is skipped,
                // so the old Color line stays in the file.
                otherColorTextBox.Text = DefaultColor;
                // Because colorTextBox_TextChanged skips empty text, settings.gp also keeps its
                // old value until FormClosing copies the empty text into it.
                colorTextBox.Text = "";
                WriteSetting(ColorEnabledLine, "ColorEnabled=False");
            }
        }

        /// <summary>「背景色」の「有効」、「無効」を切り替えます。</summary>
        private void backColorCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (backColorCheckBox.Checked)
            {
                settings.go = true;
                backColorTextBox.Enabled = true;
                otherBackColorTextBox.Enabled = true;
                WriteSetting(BackColorEnabledLine, "BackColorEnabled=True");
            }
            else
            {
                settings.go = false;
                backColorTextBox.Enabled = false;
                otherBackColorTextBox.Enabled = false;
                // Neither clear reaches the file or settings.gs and settings.gt, because both
                // handlers skip empty text; the fields take the empty text only in FormClosing.
                backColorTextBox.Text = "";
                otherBackColorTextBox.Text = "";
                WriteSetting(BackColorEnabledLine, "BackColorEnabled=False");
            }
        }

        /// <summary>
        /// Non-empty text is stored in settings.gp and written as "Color=&lt;text&gt;" at index 22;
        /// typing "Red" one key at a time writes "Color=R", "Color=Re", then "Color=Red", rewriting
        /// the file each time.
        /// </summary>
        private void colorTextBox_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (colorTextBox.Text != "")
                {
                    settings.gp = colorTextBox.Text;
                    WriteSetting(ColorLine, "Color=" + settings.gp);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Same pattern as colorTextBox_TextChanged, writing "BackColor=&lt;text&gt;" at index 24.
        /// </summary>
        private void backColorTextBox_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (backColorTextBox.Text != "")
                {
                    settings.gs = backColorTextBox.Text;
                    WriteSetting(BackColorLine, "BackColor=" + settings.gs);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Same pattern, writing "OtherColor=&lt;text&gt;" at index 23; an empty box leaves both
        /// the field and the file line unchanged.
        /// </summary>
        private void otherColorTextBox_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (otherColorTextBox.Text != "")
                {
                    settings.gr = otherColorTextBox.Text;
                    WriteSetting(OtherColorLine, "OtherColor=" + settings.gr);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Same pattern, writing "OtherBackColor=&lt;text&gt;" at index 25.
        /// </summary>
        private void otherBackColorTextBox_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (otherBackColorTextBox.Text != "")
                {
                    settings.gt = otherBackColorTextBox.Text;
                    WriteSetting(OtherBackColorLine, "OtherBackColor=" + settings.gt);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// The control allows 0 to 1; the float is formatted with the current culture, so a value
        /// of 1 writes "LineWidth=1".
        /// </summary>
        private void lineWidthUpDown_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                settings.gl = (float)lineWidthUpDown.Value;
                WriteSetting(LineWidthLine, string.Format("LineWidth={0}", (object)settings.gl));
            }
            catch
            {
            }
        }

        /// <summary>
        /// The designer limits opacity to 0.1 through 1; 0.8 writes "Opacity=0.8" where the current
        /// culture uses a period, but "Opacity=0,8" where it uses a comma.
        /// </summary>
        private void opacityUpDown_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                settings.gx = (double)opacityUpDown.Value;
                WriteSetting(OpacityLine, string.Format("Opacity={0}", (object)settings.gx));
            }
            catch
            {
            }
        }

        /// <summary>
        /// Writes the current value again on every mouse press, even when it has not changed, so
        /// clicking the control at 0.8 still rewrites the file.
        /// </summary>
        private void opacityUpDown_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                settings.gx = (double)opacityUpDown.Value;
                WriteSetting(OpacityLine, string.Format("Opacity={0}", (object)settings.gx));
            }
            catch
            {
            }
        }
    }
}
