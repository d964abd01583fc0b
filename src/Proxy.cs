/*
 * A settings dialog that edits proxy address, port, credentials, throttle and chunk values, which
 * live as fields on the shared main form. On load it copies those fields into the controls. Each
 * control change writes the new value back to the main form and rewrites a single line of a config
 * file under the application base directory. Each write reads the whole file, replaces the line at
 * a table-looked-up index and writes all lines back. On closing, every field is copied again, the
 * main form saves its settings and then reloads them.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.IO;
using System.Windows.Forms;
using Singletons;

namespace WHDownloader
{
    public partial class Proxy : System.Windows.Forms.Form
    {
        public System.Windows.Forms.GroupBox groupBox14;
        public System.Windows.Forms.TextBox textboxProxyURL;
        public System.Windows.Forms.CheckBox checkUseProxyAuthentication;
        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.TextBox textboxProxyPassword;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.TextBox textboxProxyPort;
        public System.Windows.Forms.TextBox textboxProxyUsername;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        public System.Windows.Forms.CheckBox checkUseProxy;
        private System.Windows.Forms.Label label5;
        /// <summary>
        /// Edits the value stored in mainForm.throttle; it is read and written as a whole number
        /// through Convert.ToInt32.
        /// </summary>
        public System.Windows.Forms.NumericUpDown Alloc;
        /// <summary>
        /// Edits the value stored in mainForm.chunk; its range and starting value are set in
        /// InitializeComponent.
        /// </summary>
        public System.Windows.Forms.NumericUpDown numericUpDown1;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.GroupBox groupBox15;
        /// <summary>
        /// Captured once when the form is built and shared by every handler. Proxy_FormClosing may
        /// replace it with the instance found among the open forms.
        /// </summary>
        private MainForm mainForm = My.MyProject.Forms.MainForm;
        private System.ComponentModel.IContainer components = null;

        #region Methods

        public Proxy()
        {
            // Event handlers are wired inside this call, so every handler can assume the controls
            // already exist.
            InitializeComponent();
        }

        private void Proxy_FormClosing(System.Object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            try
            {
                // Visibility is set from a table value before any settings are copied.
                this.Visible = IntConstants.GetInt32(6120) != 0;
                mainForm.address = textboxProxyURL.Text;
                mainForm.port = textboxProxyPort.Text;
                mainForm.username = textboxProxyUsername.Text;
                mainForm.password = textboxProxyPassword.Text;
                mainForm.throttle = System.Convert.ToInt32(Alloc.Value);
                mainForm.chunk = System.Convert.ToInt32(numericUpDown1.Value);

                // Saves first, so the reload below reads back what was just stored.
                mainForm.SaveSettings();
                // The `as` cast yields null if no open form has the looked-up name or it is not a
                // MainForm. LoadSettings then throws, and the empty catch ends the handler. Any
                // fields already assigned stay changed.
                mainForm = Application.OpenForms[ResourceLookup.GetString(1226)] as MainForm;
                mainForm.LoadSettings();
            }
            catch
            {
            }
        }

        private void Proxy_Load(System.Object sender, System.EventArgs e)
        {
            try
            {
                // Setting Checked here fires the CheckedChanged handlers only when the value
                // differs from the current one. Setting the texts fires their TextChanged
                // handlers. So loading can itself rewrite config lines.
                checkUseProxy.Checked = mainForm.useproxy;
                checkUseProxyAuthentication.Checked = mainForm.useauth;
                textboxProxyURL.Text = mainForm.address;
                textboxProxyPort.Text = mainForm.port;
                textboxProxyUsername.Text = mainForm.username;
                textboxProxyPassword.Text = mainForm.password;
                Alloc.Value = mainForm.throttle;
                numericUpDown1.Value = mainForm.chunk;
            }
            catch
            {
            }
        }

        private void checkUseProxy_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            // This handler has no try block, so a missing config file or a file with fewer lines
            // than the looked-up index throws out of it.
            if (checkUseProxy.Checked == true)
            {
                mainForm.useproxy = true;

                //Enable additional functionality
                textboxProxyURL.Enabled = true;
                textboxProxyPort.Enabled = true;

                //Save Setting
                string configFile = AppDomain.CurrentDomain.BaseDirectory + ResourceLookup.GetString(11369);
                string[] Tlines = File.ReadAllLines(configFile);
                // Only the line at the table index is replaced; all other lines are written back
                // unchanged.
                Tlines[IntConstants.GetInt32(6136)] = ResourceLookup.GetString(11390);
                File.WriteAllLines(configFile, Tlines);
            }
            else
            {
                mainForm.useproxy = false;
                textboxProxyURL.Enabled = false;
                textboxProxyPort.Enabled = false;
                // Assigning the port text fires ProxyPort_TextChanged, which saves it because it
                // is not empty. Clearing the URL text fires ProxyURL_TextChanged, but its
                // empty-text guard skips that save.
                textboxProxyPort.Text = ResourceLookup.GetString(11360);
                textboxProxyURL.Text = "";

                //Save Setting
                string configFile = AppDomain.CurrentDomain.BaseDirectory + ResourceLookup.GetString(11369);
                string[] Tlines = File.ReadAllLines(configFile);
                Tlines[IntConstants.GetInt32(6152)] = ResourceLookup.GetString(11419);
                File.WriteAllLines(configFile, Tlines);
            }
        }

        private void checkUseProxyAuthentication_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            if (checkUseProxyAuthentication.Checked == true)
            {
                mainForm.useauth = true;

                //Enable additional functionality
                textboxProxyUsername.Enabled = true;
                textboxProxyPassword.Enabled = true;

                //Save Setting
                string configFile = AppDomain.CurrentDomain.BaseDirectory + ResourceLookup.GetString(11369);
                string[] Tlines = File.ReadAllLines(configFile);
                Tlines[IntConstants.GetInt32(6168)] = ResourceLookup.GetString(11450);
                File.WriteAllLines(configFile, Tlines);
            }
            else
            {
                mainForm.useauth = false;
                textboxProxyUsername.Enabled = false;
                textboxProxyPassword.Enabled = false;
                // Clearing these boxes fires their TextChanged handlers, but the empty-text guard
                // means neither mainForm nor the config file is updated by the clearing.
                textboxProxyUsername.Text = "";
                textboxProxyPassword.Text = "";

                //Save Setting
                string configFile = AppDomain.CurrentDomain.BaseDirectory + ResourceLookup.GetString(11369);
                string[] Tlines = File.ReadAllLines(configFile);
                Tlines[IntConstants.GetInt32(6184)] = ResourceLookup.GetString(11495);
                File.WriteAllLines(configFile, Tlines);
            }
        }

        /// <summary>
        /// Releases the designer component container only when called from Dispose(), not from a
        /// finalizer, then lets the base form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void ProxyURL_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // A null text is treated as empty. An empty box leaves the stored address and the
                // config line as they were.
                if ((textboxProxyURL.Text ?? "") != "")
                {
                    mainForm.address = textboxProxyURL.Text;
                    string configFile = AppDomain.CurrentDomain.BaseDirectory + ResourceLookup.GetString(11369);
                    string[] Tlines = File.ReadAllLines(configFile);
                    // The stored line is a looked-up prefix followed by the raw address text.
                    Tlines[IntConstants.GetInt32(6188)] = ResourceLookup.GetString(11542) + mainForm.address;
                    File.WriteAllLines(configFile, Tlines);
                }
            }
            catch
            {
            }
        }

        private void ProxyUsername_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Same guard as the URL handler: only non-empty text is stored, so the last
                // non-empty username remains in place.
                if ((textboxProxyUsername.Text ?? "") != "")
                {
                    mainForm.username = textboxProxyUsername.Text;
                    string configFile = AppDomain.CurrentDomain.BaseDirectory + ResourceLookup.GetString(11369);
                    string[] Tlines = File.ReadAllLines(configFile);
                    // The config line gets the username appended to a looked-up prefix.
                    Tlines[IntConstants.GetInt32(6192)] = ResourceLookup.GetString(11559) + mainForm.username;
                    File.WriteAllLines(configFile, Tlines);
                }
            }
            catch
            {
            }
        }

        private void ProxyPort_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Runs on every keystroke, so each character typed causes a full read and rewrite
                // of the config file.
                if ((textboxProxyPort.Text ?? "") != "")
                {
                    mainForm.port = textboxProxyPort.Text;
                    string configFile = AppDomain.CurrentDomain.BaseDirectory + ResourceLookup.GetString(11369);
                    string[] Tlines = File.ReadAllLines(configFile);
                    // The port is stored as typed text, so no number check happens here.
                    Tlines[IntConstants.GetInt32(6196)] = ResourceLookup.GetString(11578) + mainForm.port;
                    File.WriteAllLines(configFile, Tlines);
                }
            }
            catch
            {
            }
        }

        private void ProxyPassword_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Only non-empty text reaches the field and the file.
                if ((textboxProxyPassword.Text ?? "") != "")
                {
                    mainForm.password = textboxProxyPassword.Text;
                    string configFile = AppDomain.CurrentDomain.BaseDirectory + ResourceLookup.GetString(11369);
                    string[] Tlines = File.ReadAllLines(configFile);
                    // The password text is appended as is to a looked-up prefix.
                    Tlines[IntConstants.GetInt32(6200)] = ResourceLookup.GetString(11589) + mainForm.password;
                    File.WriteAllLines(configFile, Tlines);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Fires on a click on the control, and Convert.ToInt32 rounds any fractional Value to the
        /// nearest whole number.
        /// </summary>
        private void Alloc_Click(System.Object sender, System.EventArgs e)
        {
            try
            {
                //Set Variables for Save
                mainForm.throttle = Convert.ToInt32(Alloc.Value);

                //Save
                string configFile = AppDomain.CurrentDomain.BaseDirectory + ResourceLookup.GetString(11369);
                string[] Tlines = File.ReadAllLines(configFile);
                // The looked-up string is used as a composite format string with the throttle as
                // argument {0}.
                Tlines[IntConstants.GetInt32(6204)] = string.Format(ResourceLookup.GetString(11608), mainForm.throttle);
                File.WriteAllLines(configFile, Tlines);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Saves the chunk value on a click, using the same read-replace-write pattern as the other
        /// handlers.
        /// </summary>
        private void Chunk_Click(System.Object sender, System.EventArgs e)
        {
            try
            {
                //Set Variables for Save
                mainForm.chunk = Convert.ToInt32(numericUpDown1.Value);

                //Save
                string configFile = AppDomain.CurrentDomain.BaseDirectory + ResourceLookup.GetString(11369);
                string[] Tlines = File.ReadAllLines(configFile);
                // Formats the chunk with a looked-up format string before replacing the line.
                Tlines[IntConstants.GetInt32(6208)] = string.Format(ResourceLookup.GetString(11649), mainForm.chunk);
                File.WriteAllLines(configFile, Tlines);
            }
            catch
            {
            }
        }

        /// <summary>
        /// A wheel turn saves the chunk through the same format string as Chunk_Click.
        /// </summary>
        private void Chunk_MouseWheel(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            try
            {
                //Set Variables for Save
                mainForm.chunk = Convert.ToInt32(numericUpDown1.Value);

                //Save
                string configFile = AppDomain.CurrentDomain.BaseDirectory + ResourceLookup.GetString(11369);
                string[] Tlines = File.ReadAllLines(configFile);
                Tlines[IntConstants.GetInt32(6212)] = string.Format(ResourceLookup.GetString(11649), mainForm.chunk);
                File.WriteAllLines(configFile, Tlines);
            }
            catch
            {
            }
        }
        #endregion

        /// <summary>
        /// Builds and places all controls inside SuspendLayout/ResumeLayout, so layout runs once at
        /// the end. BeginInit/EndInit on the numeric boxes delay range checks until Maximum,
        /// Minimum and Value are all set. Each decimal(int[]) takes four ints: low, middle and high
        /// 32 bits, then a flags word holding sign and scale. The port text is assigned before its
        /// TextChanged handler is attached, so that first assignment writes nothing.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox14 = new System.Windows.Forms.GroupBox();
            this.numericUpDown1 = new System.Windows.Forms.NumericUpDown();
            this.label6 = new System.Windows.Forms.Label();
            this.Alloc = new System.Windows.Forms.NumericUpDown();
            this.label5 = new System.Windows.Forms.Label();
            this.textboxProxyURL = new System.Windows.Forms.TextBox();
            this.checkUseProxyAuthentication = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.textboxProxyPassword = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.textboxProxyPort = new System.Windows.Forms.TextBox();
            this.textboxProxyUsername = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.checkUseProxy = new System.Windows.Forms.CheckBox();
            this.groupBox15 = new System.Windows.Forms.GroupBox();
            this.groupBox14.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Alloc)).BeginInit();
            this.groupBox15.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox14
            // 
            this.groupBox14.BackColor = System.Drawing.SystemColors.Window;
            this.groupBox14.Controls.Add(this.textboxProxyURL);
            this.groupBox14.Controls.Add(this.checkUseProxyAuthentication);
            this.groupBox14.Controls.Add(this.label1);
            this.groupBox14.Controls.Add(this.textboxProxyPassword);
            this.groupBox14.Controls.Add(this.label2);
            this.groupBox14.Controls.Add(this.textboxProxyPort);
            this.groupBox14.Controls.Add(this.textboxProxyUsername);
            this.groupBox14.Controls.Add(this.label3);
            this.groupBox14.Controls.Add(this.label4);
            this.groupBox14.Controls.Add(this.checkUseProxy);
            this.groupBox14.Location = new System.Drawing.Point(IntConstants.GetInt32(6220), IntConstants.GetInt32(6224));
            this.groupBox14.Name = ResourceLookup.GetString(11678);
            this.groupBox14.Size = new System.Drawing.Size(IntConstants.GetInt32(6228), IntConstants.GetInt32(6232));
            this.groupBox14.TabIndex = IntConstants.GetInt32(6236);
            this.groupBox14.TabStop = false;
            this.groupBox14.Text = ResourceLookup.GetString(11699);
            // 
            // numericUpDown1
            // 
            this.numericUpDown1.Location = new System.Drawing.Point(IntConstants.GetInt32(6244), IntConstants.GetInt32(6248));
            int[] chunkMaximum = new int[4];
            chunkMaximum[IntConstants.GetInt32(6256)] = IntConstants.GetInt32(6260);
            chunkMaximum[IntConstants.GetInt32(6264)] = IntConstants.GetInt32(6268);
            this.numericUpDown1.Maximum = new decimal(chunkMaximum);
            int[] chunkMinimum = new int[4];
            chunkMinimum[IntConstants.GetInt32(6276)] = IntConstants.GetInt32(6280);
            this.numericUpDown1.Minimum = new decimal(chunkMinimum);
            this.numericUpDown1.Name = ResourceLookup.GetString(11710);
            this.numericUpDown1.Size = new System.Drawing.Size(IntConstants.GetInt32(6284), IntConstants.GetInt32(6288));
            this.numericUpDown1.TabIndex = IntConstants.GetInt32(6292);
            int[] chunkValue = new int[4];
            chunkValue[IntConstants.GetInt32(6300)] = IntConstants.GetInt32(6304);
            this.numericUpDown1.Value = new decimal(chunkValue);
            this.numericUpDown1.Click += new System.EventHandler(this.Chunk_Click);
            this.numericUpDown1.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.Chunk_MouseWheel);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font(ResourceLookup.GetString(4930), IntConstants.GetSingle(6312), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label6.Location = new System.Drawing.Point(IntConstants.GetInt32(6328), IntConstants.GetInt32(6332));
            this.label6.Name = ResourceLookup.GetString(4971);
            this.label6.Size = new System.Drawing.Size(IntConstants.GetInt32(6336), IntConstants.GetInt32(6340));
            this.label6.TabIndex = IntConstants.GetInt32(6344);
            this.label6.Text = ResourceLookup.GetString(11739);
            // 
            // Alloc
            // 
            this.Alloc.Location = new System.Drawing.Point(IntConstants.GetInt32(6348), IntConstants.GetInt32(6352));
            int[] throttleMaximum = new int[4];
            throttleMaximum[IntConstants.GetInt32(6360)] = IntConstants.GetInt32(6364);
            throttleMaximum[IntConstants.GetInt32(6368)] = IntConstants.GetInt32(6372);
            this.Alloc.Maximum = new decimal(throttleMaximum);
            this.Alloc.Name = ResourceLookup.GetString(11770);
            this.Alloc.Size = new System.Drawing.Size(IntConstants.GetInt32(6376), IntConstants.GetInt32(6380));
            this.Alloc.TabIndex = IntConstants.GetInt32(6384);
            this.Alloc.Click += new System.EventHandler(this.Alloc_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font(ResourceLookup.GetString(4930), IntConstants.GetSingle(6392), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label5.Location = new System.Drawing.Point(IntConstants.GetInt32(6408), IntConstants.GetInt32(6412));
            this.label5.Name = ResourceLookup.GetString(4984);
            this.label5.Size = new System.Drawing.Size(IntConstants.GetInt32(6416), IntConstants.GetInt32(6420));
            this.label5.TabIndex = IntConstants.GetInt32(6424);
            this.label5.Text = ResourceLookup.GetString(11781);
            // 
            // textboxProxyURL
            // 
            this.textboxProxyURL.Enabled = false;
            this.textboxProxyURL.Font = new System.Drawing.Font(ResourceLookup.GetString(4930), IntConstants.GetSingle(6432), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textboxProxyURL.Location = new System.Drawing.Point(IntConstants.GetInt32(6448), IntConstants.GetInt32(6452));
            this.textboxProxyURL.Name = ResourceLookup.GetString(11822);
            this.textboxProxyURL.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textboxProxyURL.Size = new System.Drawing.Size(IntConstants.GetInt32(6460), IntConstants.GetInt32(6464));
            this.textboxProxyURL.TabIndex = IntConstants.GetInt32(6468);
            this.textboxProxyURL.TextChanged += new System.EventHandler(this.ProxyURL_TextChanged);
            // 
            // checkUseProxyAuthentication
            // 
            this.checkUseProxyAuthentication.AutoSize = true;
            this.checkUseProxyAuthentication.Font = new System.Drawing.Font(ResourceLookup.GetString(4930), IntConstants.GetSingle(6476), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkUseProxyAuthentication.Location = new System.Drawing.Point(IntConstants.GetInt32(6492), IntConstants.GetInt32(6496));
            this.checkUseProxyAuthentication.Name = ResourceLookup.GetString(11853);
            this.checkUseProxyAuthentication.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.checkUseProxyAuthentication.Size = new System.Drawing.Size(IntConstants.GetInt32(6504), IntConstants.GetInt32(6508));
            this.checkUseProxyAuthentication.TabIndex = IntConstants.GetInt32(6512);
            this.checkUseProxyAuthentication.Text = ResourceLookup.GetString(11908);
            this.checkUseProxyAuthentication.UseVisualStyleBackColor = true;
            this.checkUseProxyAuthentication.CheckedChanged += new System.EventHandler(this.checkUseProxyAuthentication_CheckedChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font(ResourceLookup.GetString(4930), IntConstants.GetSingle(6524), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(IntConstants.GetInt32(6540), IntConstants.GetInt32(6544));
            this.label1.Name = ResourceLookup.GetString(11945);
            this.label1.Size = new System.Drawing.Size(IntConstants.GetInt32(6548), IntConstants.GetInt32(6552));
            this.label1.TabIndex = IntConstants.GetInt32(6556);
            this.label1.Text = ResourceLookup.GetString(11974);
            // 
            // textboxProxyPassword
            // 
            this.textboxProxyPassword.Enabled = false;
            this.textboxProxyPassword.Font = new System.Drawing.Font(ResourceLookup.GetString(4930), IntConstants.GetSingle(6564), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textboxProxyPassword.Location = new System.Drawing.Point(IntConstants.GetInt32(6580), IntConstants.GetInt32(6584));
            this.textboxProxyPassword.Name = ResourceLookup.GetString(11983);
            this.textboxProxyPassword.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textboxProxyPassword.Size = new System.Drawing.Size(IntConstants.GetInt32(6592), IntConstants.GetInt32(6596));
            this.textboxProxyPassword.TabIndex = IntConstants.GetInt32(6600);
            this.textboxProxyPassword.UseSystemPasswordChar = true;
            this.textboxProxyPassword.TextChanged += new System.EventHandler(this.ProxyPassword_TextChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font(ResourceLookup.GetString(4930), IntConstants.GetSingle(6612), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(IntConstants.GetInt32(6628), IntConstants.GetInt32(6632));
            this.label2.Name = ResourceLookup.GetString(12024);
            this.label2.Size = new System.Drawing.Size(IntConstants.GetInt32(6636), IntConstants.GetInt32(6640));
            this.label2.TabIndex = IntConstants.GetInt32(6644);
            this.label2.Text = ResourceLookup.GetString(12061);
            // 
            // textboxProxyPort
            // 
            this.textboxProxyPort.Enabled = false;
            this.textboxProxyPort.Font = new System.Drawing.Font(ResourceLookup.GetString(4930), IntConstants.GetSingle(6652), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textboxProxyPort.Location = new System.Drawing.Point(IntConstants.GetInt32(6668), IntConstants.GetInt32(6672));
            this.textboxProxyPort.Name = ResourceLookup.GetString(12078);
            this.textboxProxyPort.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textboxProxyPort.Size = new System.Drawing.Size(IntConstants.GetInt32(6680), IntConstants.GetInt32(6684));
            this.textboxProxyPort.TabIndex = IntConstants.GetInt32(6688);
            this.textboxProxyPort.Text = ResourceLookup.GetString(11360);
            this.textboxProxyPort.TextChanged += new System.EventHandler(this.ProxyPort_TextChanged);
            // 
            // textboxProxyUsername
            // 
            this.textboxProxyUsername.Enabled = false;
            this.textboxProxyUsername.Font = new System.Drawing.Font(ResourceLookup.GetString(4930), IntConstants.GetSingle(6696), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textboxProxyUsername.Location = new System.Drawing.Point(IntConstants.GetInt32(6712), IntConstants.GetInt32(6716));
            this.textboxProxyUsername.Name = ResourceLookup.GetString(12111);
            this.textboxProxyUsername.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textboxProxyUsername.Size = new System.Drawing.Size(IntConstants.GetInt32(6724), IntConstants.GetInt32(6728));
            this.textboxProxyUsername.TabIndex = IntConstants.GetInt32(6732);
            this.textboxProxyUsername.TextChanged += new System.EventHandler(this.ProxyUsername_TextChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font(ResourceLookup.GetString(4930), IntConstants.GetSingle(6740), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(IntConstants.GetInt32(6756), IntConstants.GetInt32(6760));
            this.label3.Name = ResourceLookup.GetString(12152);
            this.label3.Size = new System.Drawing.Size(IntConstants.GetInt32(6764), IntConstants.GetInt32(6768));
            this.label3.TabIndex = IntConstants.GetInt32(6772);
            this.label3.Text = ResourceLookup.GetString(12179);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font(ResourceLookup.GetString(4930), IntConstants.GetSingle(6780), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(IntConstants.GetInt32(6796), IntConstants.GetInt32(6800));
            this.label4.Name = ResourceLookup.GetString(12194);
            this.label4.Size = new System.Drawing.Size(IntConstants.GetInt32(6804), IntConstants.GetInt32(6808));
            this.label4.TabIndex = IntConstants.GetInt32(6812);
            this.label4.Text = ResourceLookup.GetString(12231);
            // 
            // checkUseProxy
            // 
            this.checkUseProxy.AutoSize = true;
            this.checkUseProxy.Font = new System.Drawing.Font(ResourceLookup.GetString(4930), IntConstants.GetSingle(6820), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkUseProxy.Location = new System.Drawing.Point(IntConstants.GetInt32(6836), IntConstants.GetInt32(6840));
            this.checkUseProxy.Name = ResourceLookup.GetString(12248);
            this.checkUseProxy.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.checkUseProxy.Size = new System.Drawing.Size(IntConstants.GetInt32(6848), IntConstants.GetInt32(6852));
            this.checkUseProxy.TabIndex = IntConstants.GetInt32(6856);
            this.checkUseProxy.Text = ResourceLookup.GetString(12275);
            this.checkUseProxy.UseVisualStyleBackColor = true;
            this.checkUseProxy.CheckedChanged += new System.EventHandler(this.checkUseProxy_CheckedChanged);
            // 
            // groupBox15
            // 
            this.groupBox15.Controls.Add(this.numericUpDown1);
            this.groupBox15.Controls.Add(this.label5);
            this.groupBox15.Controls.Add(this.label6);
            this.groupBox15.Controls.Add(this.Alloc);
            this.groupBox15.Location = new System.Drawing.Point(IntConstants.GetInt32(6864), IntConstants.GetInt32(6868));
            this.groupBox15.Name = ResourceLookup.GetString(8686);
            this.groupBox15.Size = new System.Drawing.Size(IntConstants.GetInt32(6872), IntConstants.GetInt32(6876));
            this.groupBox15.TabIndex = IntConstants.GetInt32(6880);
            this.groupBox15.TabStop = false;
            this.groupBox15.Text = ResourceLookup.GetString(5978);
            // 
            // Proxy
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(IntConstants.GetSingle(6888), IntConstants.GetSingle(6892));
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.ClientSize = new System.Drawing.Size(IntConstants.GetInt32(6900), IntConstants.GetInt32(6904));
            this.Controls.Add(this.groupBox15);
            this.Controls.Add(this.groupBox14);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = ResourceLookup.GetString(11699);
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = ResourceLookup.GetString(12294);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Proxy_FormClosing);
            this.Load += new System.EventHandler(this.Proxy_Load);
            this.groupBox14.ResumeLayout(false);
            this.groupBox14.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Alloc)).EndInit();
            this.groupBox15.ResumeLayout(false);
            this.groupBox15.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
