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
        /// Zero-based line indexes into Settings.ini. WriteSetting only replaces an existing line
        /// and never appends, so the file must already hold at least 28 lines.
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
        public System.Windows.Forms.GroupBox ip;
        /// <summary>現在の色(「ドラッグ&ドロップイメージ」用の「色」)をユーザー設定画面と連動した変数とします。</summary>
        public System.Windows.Forms.TextBox iq;
        /// <summary>ドラッグ&ドロップ時に表示される透明なウィンドウ用の「背景」カラーチェックボックスを「有効」、「無効」をユーザー設定画面と連動した変数とします。</summary>
        public System.Windows.Forms.CheckBox ir;
        /// <summary>「色」ラベルコントロールをインスタンス化します。</summary>
        private System.Windows.Forms.Label colorLabel;
        /// <summary>現在の背景色(「ドラッグ&ドロップイメージ」用の「背景色」)をユーザー設定画面と連動した変数とします。</summary>
        public System.Windows.Forms.TextBox uriPosition;
        /// <summary>「背景色」ラベルコントロールをインスタンス化します。</summary>
        private System.Windows.Forms.Label backColorLabel;
        /// <summary>現在の色(「その他のイメージ」用の「色」)をユーザー設定画面と連動した変数とします。</summary>
        public System.Windows.Forms.TextBox timerInstance;
        /// <summary>「背景」カラー用のもう一つの入力欄をユーザー設定画面と連動した変数とします。</summary>
        public System.Windows.Forms.TextBox captionInstance;
        /// <summary>「色」ラベルコントロールをインスタンス化します。</summary>
        private System.Windows.Forms.Label otherColorLabel;
        /// <summary>「透過度」ラベルコントロールをインスタンス化します。</summary>
        private System.Windows.Forms.Label transparencyLabel;
        /// <summary>ドラッグ&ドロップ時に表示される透明なウィンドウ用の「色」チェックボックスを「有効」、「無効」をユーザー設定画面と連動した変数とします。</summary>
        public System.Windows.Forms.CheckBox ix;
        /// <summary>「ラインの太さ」ラベルコントロールをインスタンス化します。</summary>
        private System.Windows.Forms.Label lineWidthLabel;
        /// <summary>「ラインの太さ」用数値フィールドをインスタンス化します。</summary>
        public System.Windows.Forms.NumericUpDown iy;
        /// <summary>「透過度」用数値フィールドをインスタンス化します。</summary>
        public System.Windows.Forms.NumericUpDown iz;
        /// <summary>「透過度」ラベルコントロールをインスタンス化します。</summary>
        private System.Windows.Forms.Label opacityLabel;
        /// <summary>ドラッグ&ドロップ時に表示される透明なウィンドウの「ラインの太さ」・「透過度」コンテナをインスタンス化します。</summary>
        private System.Windows.Forms.GroupBox otherImageGroupBox;

        /// <summary>コンストラクタです。</summary>
        public WindowList()
        {
            InitializeComponent();
        }

        /// <summary>ユーザー設定ファイルのパスを取得します。</summary>
        private static string SettingsPath
        {
            // The settings file sits next to the executable, not in a per-user folder.
            get { return Path.GetDirectoryName(Application.ExecutablePath) + "\\Settings.ini"; }
        }

        /// <summary>ユーザー設定ファイルの指定した行を書き換えます。</summary>
        private static void WriteSetting(int index, string line)
        {
            // Every call reads and rewrites the whole file to change one line. Each keystroke in a
            // colour box therefore causes a full file write.
            string[] lines = File.ReadAllLines(SettingsPath);
            lines[index] = line;
            File.WriteAllLines(SettingsPath, lines);
        }

        /// <summary>フォームの読み込み時に、現在のユーザー設定を画面に反映します。</summary>
        private void WindowList_Load(object sender, EventArgs e)
        {
            Cursor = Cursors.Default;
            try
            {
                // Setting ix or ir to true here fires its CheckedChanged handler, which writes the
                // enabled flag back to the file while the form is still loading.
                if (settings.gn)
                {
                    settings.gn = true;
                    ix.Checked = true;
                    iq.Enabled = true;
                    timerInstance.Enabled = true;
                }
                else
                {
                    settings.gn = false;
                    ix.Checked = false;
                    iq.Enabled = false;
                    timerInstance.Enabled = false;
                }
                if (settings.go)
                {
                    settings.go = true;
                    ir.Checked = true;
                    captionInstance.Enabled = true;
                    uriPosition.Enabled = true;
                }
                else
                {
                    settings.go = false;
                    ir.Checked = false;
                    captionInstance.Enabled = false;
                    uriPosition.Enabled = false;
                }
                // Each assignment fires the matching TextChanged handler, so every non-empty
                // loaded value is written back to its line during Load.
                iq.Text = settings.gp;
                timerInstance.Text = settings.gr;
                captionInstance.Text = settings.gs;
                uriPosition.Text = settings.gt;
                // An empty "other" colour falls back to Black before the enable checks below run.
                if (timerInstance.Text == "")
                {
                    timerInstance.Text = DefaultColor;
                }
                try
                {
                    if (iq.Text == "" && timerInstance.Text == "")
                    {
                        ix.Checked = false;
                    }
                    if (captionInstance.Text == "" && uriPosition.Text == "")
                    {
                        ir.Checked = false;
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
                // The form is hidden before the values are copied and saved.
                Visible = false;
                settings.gp = iq.Text;
                settings.gr = timerInstance.Text;
                settings.gs = captionInstance.Text;
                settings.gt = uriPosition.Text;
                // The NumericUpDown decimal is narrowed to float for the line width and to double
                // for the opacity.
                settings.gl = (float)iy.Value;
                settings.gx = (double)iz.Value;
                settings.GenerateAssistant();
                // After saving, settings is replaced by a new OutlineEditor created from its type
                // name. Any handler that fires later during closing works on that new instance.
                settings = Assembly.GetExecutingAssembly().CreateInstance(typeof(OutlineEditor).FullName) as OutlineEditor;
            }
            catch
            {
            }
        }

        /// <summary>「色」の「有効」、「無効」を切り替えます。</summary>
        private void ix_CheckedChanged(object sender, EventArgs e)
        {
            if (ix.Checked)
            {
                settings.gn = true;
                iq.Enabled = true;
                timerInstance.Enabled = true;
                WriteSetting(ColorEnabledLine, "ColorEnabled=True");
            }
            else
            {
                settings.gn = false;
                iq.Enabled = false;
                timerInstance.Enabled = false;
                // Resetting the text fires timerInstance_TextChanged, which writes
                // "OtherColor=Black". Clearing iq writes nothing, because empty text is skipped,
                // so the old Color line stays in the file.
                timerInstance.Text = DefaultColor;
                iq.Text = "";
                WriteSetting(ColorEnabledLine, "ColorEnabled=False");
            }
        }

        /// <summary>「背景色」の「有効」、「無効」を切り替えます。</summary>
        private void ir_CheckedChanged(object sender, EventArgs e)
        {
            if (ir.Checked)
            {
                settings.go = true;
                captionInstance.Enabled = true;
                uriPosition.Enabled = true;
                WriteSetting(BackColorEnabledLine, "BackColorEnabled=True");
            }
            else
            {
                settings.go = false;
                captionInstance.Enabled = false;
                uriPosition.Enabled = false;
                // Both boxes become empty, and empty text is never saved, so the file keeps the
                // previous BackColor and OtherBackColor lines.
                captionInstance.Text = "";
                uriPosition.Text = "";
                WriteSetting(BackColorEnabledLine, "BackColorEnabled=False");
            }
        }

        private void iq_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Empty text is ignored, so a box left blank never overwrites the stored colour.
                if (iq.Text != "")
                {
                    settings.gp = iq.Text;
                    WriteSetting(ColorLine, "Color=" + settings.gp);
                }
            }
            catch
            {
            }
        }

        private void captionInstance_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (captionInstance.Text != "")
                {
                    settings.gs = captionInstance.Text;
                    WriteSetting(BackColorLine, "BackColor=" + settings.gs);
                }
            }
            catch
            {
            }
        }

        private void timerInstance_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (timerInstance.Text != "")
                {
                    settings.gr = timerInstance.Text;
                    WriteSetting(OtherColorLine, "OtherColor=" + settings.gr);
                }
            }
            catch
            {
            }
        }

        private void uriPosition_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (uriPosition.Text != "")
                {
                    settings.gt = uriPosition.Text;
                    WriteSetting(OtherBackColorLine, "OtherBackColor=" + settings.gt);
                }
            }
            catch
            {
            }
        }

        private void iy_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                settings.gl = (float)iy.Value;
                // string.Format uses the current culture, so the decimal separator written depends
                // on the user's locale.
                WriteSetting(LineWidthLine, string.Format("LineWidth={0}", (object)settings.gl));
            }
            catch
            {
            }
        }

        private void iz_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                settings.gx = (double)iz.Value;
                WriteSetting(OpacityLine, string.Format("Opacity={0}", (object)settings.gx));
            }
            catch
            {
            }
        }

        /// <summary>
        /// A mouse press writes the current opacity even when the value has not changed, which
        /// ValueChanged alone would not do.
        /// </summary>
        private void iz_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                settings.gx = (double)iz.Value;
                WriteSetting(OpacityLine, string.Format("Opacity={0}", (object)settings.gx));
            }
            catch
            {
            }
        }
    }
}
