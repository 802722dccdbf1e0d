/*
 * Shows a fixed form of labels and two pictures whose fonts, positions, sizes, texts and flags
 * come from ResourceData and StringPool, then closes itself. On Load the status label gets a
 * pooled prefix plus the assembly version. On Shown a timer starts, and its first tick closes the
 * form. Clicking the form or any label or picture other than LinkLabel also closes it, while
 * LinkLabel starts a process from its own text.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;

namespace App
{
    public sealed class MainForm : System.Windows.Forms.Form
    {
        public bool UseMetric;

        internal System.Windows.Forms.Label StatusLabel;

        internal System.Windows.Forms.Label TitleLabel;

        internal System.Windows.Forms.Label CaptionLabel;

        private System.Windows.Forms.PictureBox LogoBox;

        internal System.Windows.Forms.Label LinkLabel;

        internal System.Windows.Forms.Label ContactLabel;

        internal System.Windows.Forms.Label HelpLabel;

        internal System.Windows.Forms.Label VersionLabel;

        internal System.Windows.Forms.Label HeaderLabel;

        internal System.Windows.Forms.PictureBox FooterBox;

        private System.Windows.Forms.Timer closeTimer;

        private System.ComponentModel.IContainer components = null;

        public MainForm()
        {
            this.InitializeComponent();
        }

        private void MainForm_Load(object sender, System.EventArgs e)
        {
            this.ShowVersion();
        }

        private void MainForm_Shown(object sender, System.EventArgs e)
        {
            this.StartCloseTimer();
        }

        private void CloseTimer_Tick(object sender, System.EventArgs e)
        {
            this.CloseForm();
        }

        private void MainForm_Click(object sender, System.EventArgs e)
        {
            this.CloseForm();
        }

        private void LogoBox_Click(object sender, System.EventArgs e)
        {
            this.CloseForm();
        }

        private void FooterBox_Click(object sender, System.EventArgs e)
        {
            this.CloseForm();
        }

        private void CaptionLabel_Click(object sender, System.EventArgs e)
        {
            this.CloseForm();
        }

        private void TitleLabel_Click(object sender, System.EventArgs e)
        {
            this.CloseForm();
        }

        private void StatusLabel_Click(object sender, System.EventArgs e)
        {
            this.CloseForm();
        }

        private void HeaderLabel_Click(object sender, System.EventArgs e)
        {
            this.CloseForm();
        }

        private void VersionLabel_Click(object sender, System.EventArgs e)
        {
            this.CloseForm();
        }

        private void HelpLabel_Click(object sender, System.EventArgs e)
        {
            this.CloseForm();
        }

        private void ContactLabel_Click(object sender, System.EventArgs e)
        {
            this.CloseForm();
        }

        private void LinkLabel_Click(object sender, System.EventArgs e)
        {
            // Process.Start hands the label text to the shell and can return null when no new
            // process is started. The returned object is disposed only if present, and disposing
            // it does not end the started program.
            Process process = Process.Start(this.LinkLabel.Text);
            process?.Dispose();
        }

        private void StartCloseTimer()
        {
            // The Windows Forms timer interval is in milliseconds and is read from the table each
            // time the form is shown.
            this.closeTimer.Interval = ResourceData.ReadInt32(25740);
            this.closeTimer.Start();
        }

        private void CloseForm()
        {
            // The timer is stopped and disposed before Close so that a pending tick cannot call
            // CloseForm again while the form is closing.
            this.closeTimer.Stop();
            this.closeTimer.Dispose();
            base.Close();
        }

        private void ShowVersion()
        {
            // This runs on Load, after InitializeComponent, so it replaces the designer text
            // already set on StatusLabel.
            this.StatusLabel.Text = StringPool.GetString(32202) + ApplicationHelpers.GetAssemblyVersion();
        }

        protected override void Dispose(bool disposing)
        {
            // When disposing, the container, which also owns closeTimer, is disposed only if it
            // was created. When not disposing, a table flag decides instead.
            if (disposing ? this.components != null : ResourceData.ReadInt32(25744) != 0)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates every control and sets its properties from the table and the pool. The picture
        /// boxes are bracketed by BeginInit and EndInit, and layout is suspended until all settings
        /// are applied. Controls added earlier sit higher in the z-order.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(global::App.MainForm));
            this.StatusLabel = new System.Windows.Forms.Label();
            this.TitleLabel = new System.Windows.Forms.Label();
            this.CaptionLabel = new System.Windows.Forms.Label();
            this.LogoBox = new System.Windows.Forms.PictureBox();
            this.LinkLabel = new System.Windows.Forms.Label();
            this.ContactLabel = new System.Windows.Forms.Label();
            this.HelpLabel = new System.Windows.Forms.Label();
            this.VersionLabel = new System.Windows.Forms.Label();
            this.HeaderLabel = new System.Windows.Forms.Label();
            this.FooterBox = new System.Windows.Forms.PictureBox();
            this.closeTimer = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.LogoBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FooterBox)).BeginInit();
            this.SuspendLayout();
            this.StatusLabel.Font = new System.Drawing.Font(StringPool.GetString(5488), ResourceData.ReadSingle(25748), (System.Drawing.FontStyle)ResourceData.ReadInt32(25752), (System.Drawing.GraphicsUnit)ResourceData.ReadInt32(25756), (byte)ResourceData.ReadInt32(25760));
            this.StatusLabel.Location = new System.Drawing.Point(ResourceData.ReadInt32(25764), ResourceData.ReadInt32(25768));
            this.StatusLabel.Name = StringPool.GetString(14216);
            this.StatusLabel.Size = new System.Drawing.Size(ResourceData.ReadInt32(25772), ResourceData.ReadInt32(25776));
            this.StatusLabel.TabIndex = ResourceData.ReadInt32(25780);
            this.StatusLabel.Text = StringPool.GetString(14237);
            this.StatusLabel.TextAlign = (System.Drawing.ContentAlignment)ResourceData.ReadInt32(25784);
            this.StatusLabel.Click += new System.EventHandler(this.StatusLabel_Click);
            this.TitleLabel.Font = new System.Drawing.Font(StringPool.GetString(5488), ResourceData.ReadSingle(25788), (System.Drawing.FontStyle)ResourceData.ReadInt32(25792), (System.Drawing.GraphicsUnit)ResourceData.ReadInt32(25796), (byte)ResourceData.ReadInt32(25800));
            this.TitleLabel.Location = new System.Drawing.Point(ResourceData.ReadInt32(25804), ResourceData.ReadInt32(25808));
            this.TitleLabel.Name = StringPool.GetString(32221);
            this.TitleLabel.Size = new System.Drawing.Size(ResourceData.ReadInt32(25812), ResourceData.ReadInt32(25816));
            this.TitleLabel.TabIndex = ResourceData.ReadInt32(25820);
            this.TitleLabel.Text = StringPool.GetString(32234);
            this.TitleLabel.TextAlign = (System.Drawing.ContentAlignment)ResourceData.ReadInt32(25824);
            this.TitleLabel.Click += new System.EventHandler(this.TitleLabel_Click);
            this.CaptionLabel.BackColor = System.Drawing.Color.Transparent;
            this.CaptionLabel.Font = new System.Drawing.Font(StringPool.GetString(5488), ResourceData.ReadSingle(25828), (System.Drawing.FontStyle)ResourceData.ReadInt32(25832), (System.Drawing.GraphicsUnit)ResourceData.ReadInt32(25836), (byte)ResourceData.ReadInt32(25840));
            this.CaptionLabel.Location = new System.Drawing.Point(ResourceData.ReadInt32(25844), ResourceData.ReadInt32(25848));
            this.CaptionLabel.Name = StringPool.GetString(32289);
            this.CaptionLabel.Size = new System.Drawing.Size(ResourceData.ReadInt32(25852), ResourceData.ReadInt32(25856));
            this.CaptionLabel.TabIndex = ResourceData.ReadInt32(25860);
            this.CaptionLabel.Text = StringPool.GetString(32302);
            this.CaptionLabel.TextAlign = (System.Drawing.ContentAlignment)ResourceData.ReadInt32(25864);
            this.CaptionLabel.Click += new System.EventHandler(this.CaptionLabel_Click);
            this.LogoBox.BorderStyle = (System.Windows.Forms.BorderStyle)ResourceData.ReadInt32(25868);
            this.LogoBox.Image = (System.Drawing.Image)resources.GetObject(StringPool.GetString(32337));
            this.LogoBox.Location = new System.Drawing.Point(ResourceData.ReadInt32(25872), ResourceData.ReadInt32(25876));
            this.LogoBox.Name = StringPool.GetString(32372);
            this.LogoBox.Size = new System.Drawing.Size(ResourceData.ReadInt32(25880), ResourceData.ReadInt32(25884));
            this.LogoBox.SizeMode = (System.Windows.Forms.PictureBoxSizeMode)ResourceData.ReadInt32(25888);
            this.LogoBox.TabIndex = ResourceData.ReadInt32(25892);
            this.LogoBox.TabStop = (ResourceData.ReadInt32(25896) != 0);
            this.LogoBox.Click += new System.EventHandler(this.LogoBox_Click);
            this.LinkLabel.AutoSize = (ResourceData.ReadInt32(25900) != 0);
            this.LinkLabel.Font = new System.Drawing.Font(StringPool.GetString(5488), ResourceData.ReadSingle(25904), (System.Drawing.FontStyle)ResourceData.ReadInt32(25908), (System.Drawing.GraphicsUnit)ResourceData.ReadInt32(25912), (byte)ResourceData.ReadInt32(25916));
            this.LinkLabel.ForeColor = System.Drawing.Color.Blue;
            this.LinkLabel.Location = new System.Drawing.Point(ResourceData.ReadInt32(25920), ResourceData.ReadInt32(25924));
            this.LinkLabel.Name = StringPool.GetString(32395);
            this.LinkLabel.Size = new System.Drawing.Size(ResourceData.ReadInt32(25928), ResourceData.ReadInt32(25932));
            this.LinkLabel.TabIndex = ResourceData.ReadInt32(25936);
            this.LinkLabel.Text = StringPool.GetString(32422);
            this.LinkLabel.TextAlign = (System.Drawing.ContentAlignment)ResourceData.ReadInt32(25940);
            this.LinkLabel.Click += new System.EventHandler(this.LinkLabel_Click);
            this.ContactLabel.BackColor = System.Drawing.Color.Transparent;
            this.ContactLabel.Font = new System.Drawing.Font(StringPool.GetString(5488), ResourceData.ReadSingle(25944), (System.Drawing.FontStyle)ResourceData.ReadInt32(25948), (System.Drawing.GraphicsUnit)ResourceData.ReadInt32(25952), (byte)ResourceData.ReadInt32(25956));
            this.ContactLabel.Location = new System.Drawing.Point(ResourceData.ReadInt32(25960), ResourceData.ReadInt32(25964));
            this.ContactLabel.Name = StringPool.GetString(32465);
            this.ContactLabel.Size = new System.Drawing.Size(ResourceData.ReadInt32(25968), ResourceData.ReadInt32(25972));
            this.ContactLabel.TabIndex = ResourceData.ReadInt32(25976);
            this.ContactLabel.Text = StringPool.GetString(32490);
            this.ContactLabel.TextAlign = (System.Drawing.ContentAlignment)ResourceData.ReadInt32(25980);
            this.ContactLabel.Click += new System.EventHandler(this.ContactLabel_Click);
            this.HelpLabel.AutoSize = (ResourceData.ReadInt32(25984) != 0);
            this.HelpLabel.Font = new System.Drawing.Font(StringPool.GetString(5488), ResourceData.ReadSingle(25988), (System.Drawing.FontStyle)ResourceData.ReadInt32(25992), (System.Drawing.GraphicsUnit)ResourceData.ReadInt32(25996), (byte)ResourceData.ReadInt32(26000));
            this.HelpLabel.Location = new System.Drawing.Point(ResourceData.ReadInt32(26004), ResourceData.ReadInt32(26008));
            this.HelpLabel.Name = StringPool.GetString(32595);
            this.HelpLabel.Size = new System.Drawing.Size(ResourceData.ReadInt32(26012), ResourceData.ReadInt32(26016));
            this.HelpLabel.TabIndex = ResourceData.ReadInt32(26020);
            this.HelpLabel.Text = StringPool.GetString(32608);
            this.HelpLabel.TextAlign = (System.Drawing.ContentAlignment)ResourceData.ReadInt32(26024);
            this.HelpLabel.Click += new System.EventHandler(this.HelpLabel_Click);
            this.VersionLabel.AutoSize = (ResourceData.ReadInt32(26028) != 0);
            this.VersionLabel.Font = new System.Drawing.Font(StringPool.GetString(5488), ResourceData.ReadSingle(26032), (System.Drawing.FontStyle)ResourceData.ReadInt32(26036), (System.Drawing.GraphicsUnit)ResourceData.ReadInt32(26040), (byte)ResourceData.ReadInt32(26044));
            this.VersionLabel.Location = new System.Drawing.Point(ResourceData.ReadInt32(26048), ResourceData.ReadInt32(26052));
            this.VersionLabel.Name = StringPool.GetString(32631);
            this.VersionLabel.Size = new System.Drawing.Size(ResourceData.ReadInt32(26056), ResourceData.ReadInt32(26060));
            this.VersionLabel.TabIndex = ResourceData.ReadInt32(26064);
            this.VersionLabel.Text = StringPool.GetString(32644);
            this.VersionLabel.TextAlign = (System.Drawing.ContentAlignment)ResourceData.ReadInt32(26068);
            this.VersionLabel.Click += new System.EventHandler(this.VersionLabel_Click);
            this.HeaderLabel.AutoSize = (ResourceData.ReadInt32(26072) != 0);
            this.HeaderLabel.BackColor = System.Drawing.Color.White;
            this.HeaderLabel.Font = new System.Drawing.Font(StringPool.GetString(5488), ResourceData.ReadSingle(26076), (System.Drawing.FontStyle)ResourceData.ReadInt32(26080), (System.Drawing.GraphicsUnit)ResourceData.ReadInt32(26084), (byte)ResourceData.ReadInt32(26088));
            this.HeaderLabel.Location = new System.Drawing.Point(ResourceData.ReadInt32(26092), ResourceData.ReadInt32(26096));
            this.HeaderLabel.Name = StringPool.GetString(32671);
            this.HeaderLabel.Size = new System.Drawing.Size(ResourceData.ReadInt32(26100), ResourceData.ReadInt32(26104));
            this.HeaderLabel.TabIndex = ResourceData.ReadInt32(26108);
            this.HeaderLabel.Text = StringPool.GetString(32684);
            this.HeaderLabel.TextAlign = (System.Drawing.ContentAlignment)ResourceData.ReadInt32(26112);
            this.HeaderLabel.Click += new System.EventHandler(this.HeaderLabel_Click);
            this.FooterBox.BackColor = System.Drawing.Color.White;
            this.FooterBox.Image = (System.Drawing.Image)resources.GetObject(StringPool.GetString(32753));
            this.FooterBox.Location = new System.Drawing.Point(ResourceData.ReadInt32(26116), ResourceData.ReadInt32(26120));
            this.FooterBox.Name = StringPool.GetString(32788);
            this.FooterBox.Size = new System.Drawing.Size(ResourceData.ReadInt32(26124), ResourceData.ReadInt32(26128));
            this.FooterBox.SizeMode = (System.Windows.Forms.PictureBoxSizeMode)ResourceData.ReadInt32(26132);
            this.FooterBox.TabIndex = ResourceData.ReadInt32(26136);
            this.FooterBox.TabStop = (ResourceData.ReadInt32(26140) != 0);
            this.FooterBox.Click += new System.EventHandler(this.FooterBox_Click);
            this.closeTimer.Tick += new System.EventHandler(this.CloseTimer_Tick);
            this.AutoScaleDimensions = new System.Drawing.SizeF(ResourceData.ReadSingle(26144), ResourceData.ReadSingle(26148));
            this.AutoScaleMode = (System.Windows.Forms.AutoScaleMode)ResourceData.ReadInt32(26152);
            this.BackColor = System.Drawing.Color.White;
            base.ClientSize = new System.Drawing.Size(ResourceData.ReadInt32(26156), ResourceData.ReadInt32(26160));
            base.ControlBox = (ResourceData.ReadInt32(26164) != 0);
            this.Controls.Add(this.LinkLabel);
            this.Controls.Add(this.ContactLabel);
            this.Controls.Add(this.HelpLabel);
            this.Controls.Add(this.VersionLabel);
            this.Controls.Add(this.HeaderLabel);
            this.Controls.Add(this.FooterBox);
            this.Controls.Add(this.LogoBox);
            this.Controls.Add(this.StatusLabel);
            this.Controls.Add(this.TitleLabel);
            this.Controls.Add(this.CaptionLabel);
            base.FormBorderStyle = (System.Windows.Forms.FormBorderStyle)ResourceData.ReadInt32(26168);
            base.KeyPreview = (ResourceData.ReadInt32(26172) != 0);
            base.MaximizeBox = (ResourceData.ReadInt32(26176) != 0);
            base.Name = StringPool.GetString(32811);
            base.ShowInTaskbar = (ResourceData.ReadInt32(26180) != 0);
            base.StartPosition = (System.Windows.Forms.FormStartPosition)ResourceData.ReadInt32(26184);
            base.Load += new System.EventHandler(this.MainForm_Load);
            base.Shown += new System.EventHandler(this.MainForm_Shown);
            this.Click += new System.EventHandler(this.MainForm_Click);
            ((System.ComponentModel.ISupportInitialize)(this.LogoBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FooterBox)).EndInit();
            base.ResumeLayout(ResourceData.ReadInt32(26188) != 0);
            this.PerformLayout();
        }
    }
}
