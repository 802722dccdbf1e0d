/*
 * About and support dialog. On load it fills its controls with product, version, company and
 * license details. Its buttons open a pooled address, write a support log and show it, or close
 * the dialog. InitializeComponent builds and places every control, taking each number from
 * ResourceData and each string from StringPool or the form's resources. UpdateLabels then replaces
 * the placeholder texts set there.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace App
{
    public sealed class SupportForm : Form
    {
        internal global::System.Windows.Forms.TableLayoutPanel layoutPanel;
        internal global::System.Windows.Forms.Label CopyrightLabel;
        internal global::System.Windows.Forms.Label SystemInfoLabel;
        internal global::System.Windows.Forms.Label TitleLabel;
        internal global::System.Windows.Forms.PictureBox LogoBox;
        internal global::System.Windows.Forms.Button WebsiteButton;
        internal global::System.Windows.Forms.Label StatusLabel;
        internal global::System.Windows.Forms.Button SaveLogButton;
        internal global::System.Windows.Forms.TextBox LicenseKeyTextBox;
        internal global::System.Windows.Forms.TextBox LicenseTypeTextBox;
        internal global::System.Windows.Forms.Button CloseButton;
        internal global::System.Windows.Forms.TextBox LicenseTextBox;
        internal global::System.Windows.Forms.Label CompanyLabel;
        /// <summary>
        /// Disposed in Dispose only when it is not null.
        /// </summary>
        private IContainer components = null;

        public SupportForm()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Runs after the constructor has created every control, so UpdateLabels can overwrite
        /// their designer texts.
        /// </summary>
        private void SupportForm_Load(object sender, EventArgs e)
        {
            this.UpdateLabels();
            RegistryLicense.ApplyApplicationIcon(this);
        }

        private void SaveLogButton_Click(object sender, EventArgs e)
        {
            this.WriteSupportLog();
        }

        private void WebsiteButton_Click(object sender, EventArgs e)
        {
            Process.Start(StringPool.GetString(12878));
        }

        private void CloseButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Joins multi-line texts with Environment.NewLine. The license type and key each go under
        /// a pooled heading line.
        /// </summary>
        private void UpdateLabels()
        {
            string productName = ApplicationHelpers.GetProductName();
            this.Text = StringPool.GetString(12993) + productName; 
            this.TitleLabel.Text = productName;
            this.SystemInfoLabel.Text = StringPool.GetString(13006) + ApplicationHelpers.GetAssemblyVersion() + Environment.NewLine + 
                                                          StringPool.GetString(13043) + ApplicationHelpers.GetExecutableFileVersion();
            this.CompanyLabel.Text = ApplicationHelpers.GetCompanyName(); 
            this.CopyrightLabel.Text = ApplicationHelpers.GetLegalCopyright(); 
            this.LicenseTextBox.Text = StringPool.GetString(13080) + Environment.NewLine + StringPool.GetString(13173) + Environment.NewLine + 
                 StringPool.GetString(13272) + Environment.NewLine + StringPool.GetString(13345) + Environment.NewLine + 
                 StringPool.GetString(13402) + Environment.NewLine + StringPool.GetString(13459);
            this.LicenseTypeTextBox.Text = StringPool.GetString(13512) + Environment.NewLine + RegistryLicense.GetLicenseType();
            LicenseKeyTextBox.Text = StringPool.GetString(13545) + Environment.NewLine + RegistryLicense.GetLicenseKey();
            string customerName = RegistryLicense.GetCustomerName();
            // A null or empty customer name selects the first status text. Any other name is
            // appended to the second status text.
            if (string.IsNullOrEmpty(customerName))
            {
                StatusLabel.Text = StringPool.GetString(13580);
            }
            else
            {
                StatusLabel.Text = StringPool.GetString(13615) + customerName;
            }
        }

        /// <summary>
        /// Rebuilds the log on every click. The old file is deleted first, then a header, a
        /// timestamp and Logger's system report are appended, so repeated clicks do not grow the
        /// file.
        /// </summary>
        private void WriteSupportLog()
        {
            string logFile = AppPaths.SupportLogFile;
            StringBuilder text = new StringBuilder(); 

            if (File.Exists(logFile)) File.Delete(logFile);

            StringBuilder report = Logger.BuildSystemReport();   
            text.AppendLine("");
            text.AppendLine(StringPool.GetString(13670));
            text.AppendLine(StringPool.GetString(13834)); 
            text.AppendLine(StringPool.GetString(13670));
            text.AppendLine(DateTime.Now.ToString(StringPool.GetString(13923))); 
            text.Append(report);
            FileOperations.AppendText(logFile, text);
            // If appending did not produce the file, no program is launched.
            if (File.Exists(logFile) == false)
                        return;
            ProcessStartInfo startInfo = new ProcessStartInfo();
            startInfo.FileName = StringPool.GetString(13972);
            // The log path is wrapped on both sides by the same pooled string.
            startInfo.Arguments = StringPool.GetString(13995) + logFile + StringPool.GetString(13995);
            startInfo.UseShellExecute = ResourceData.ReadInt32(14652) != 0;
            Process process = Process.Start(startInfo);
            // Process.Start can return null when no new process is started, hence the
            // null-conditional. Disposing releases only the handle; the launched program keeps
            // running.
            process?.Dispose();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout is suspended while every control is configured and resumed at the end, so the
        /// panel and form lay out once with final values. LogoBox is wrapped in BeginInit and
        /// EndInit for the same reason.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SupportForm));
            this.layoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.LicenseTextBox = new System.Windows.Forms.TextBox();
            this.CompanyLabel = new System.Windows.Forms.Label();
            this.CopyrightLabel = new System.Windows.Forms.Label();
            this.SystemInfoLabel = new System.Windows.Forms.Label();
            this.TitleLabel = new System.Windows.Forms.Label();
            this.LogoBox = new System.Windows.Forms.PictureBox();
            this.WebsiteButton = new System.Windows.Forms.Button();
            this.StatusLabel = new System.Windows.Forms.Label();
            this.SaveLogButton = new System.Windows.Forms.Button();
            this.LicenseKeyTextBox = new System.Windows.Forms.TextBox();
            this.LicenseTypeTextBox = new System.Windows.Forms.TextBox();
            this.CloseButton = new System.Windows.Forms.Button();
            this.layoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.LogoBox)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutPanel
            // 
            this.layoutPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(ResourceData.ReadInt32(14660)));
            this.layoutPanel.ColumnCount = ResourceData.ReadInt32(14664);
            this.layoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle((System.Windows.Forms.SizeType)ResourceData.ReadInt32(14668), ResourceData.ReadSingle(14672)));
            this.layoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle((System.Windows.Forms.SizeType)ResourceData.ReadInt32(14676), ResourceData.ReadSingle(14680)));
            this.layoutPanel.Controls.Add(this.LicenseTextBox, ResourceData.ReadInt32(14684), ResourceData.ReadInt32(14688));
            this.layoutPanel.Controls.Add(this.CompanyLabel, ResourceData.ReadInt32(14692), ResourceData.ReadInt32(14696));
            this.layoutPanel.Controls.Add(this.CopyrightLabel, ResourceData.ReadInt32(14700), ResourceData.ReadInt32(14704));
            this.layoutPanel.Controls.Add(this.SystemInfoLabel, ResourceData.ReadInt32(14708), ResourceData.ReadInt32(14712));
            this.layoutPanel.Controls.Add(this.TitleLabel, ResourceData.ReadInt32(14716), ResourceData.ReadInt32(14720));
            this.layoutPanel.Controls.Add(this.LogoBox, ResourceData.ReadInt32(14724), ResourceData.ReadInt32(14728));
            this.layoutPanel.Location = new System.Drawing.Point(ResourceData.ReadInt32(14732), ResourceData.ReadInt32(14736));
            this.layoutPanel.Name = StringPool.GetString(13998);
            this.layoutPanel.RowCount = ResourceData.ReadInt32(14740);
            this.layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle((System.Windows.Forms.SizeType)ResourceData.ReadInt32(14744), ResourceData.ReadSingle(14748)));
            this.layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle((System.Windows.Forms.SizeType)ResourceData.ReadInt32(14752), ResourceData.ReadSingle(14756)));
            this.layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle((System.Windows.Forms.SizeType)ResourceData.ReadInt32(14760), ResourceData.ReadSingle(14764)));
            this.layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle((System.Windows.Forms.SizeType)ResourceData.ReadInt32(14768), ResourceData.ReadSingle(14772)));
            this.layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle((System.Windows.Forms.SizeType)ResourceData.ReadInt32(14776), ResourceData.ReadSingle(14780)));
            this.layoutPanel.Size = new System.Drawing.Size(ResourceData.ReadInt32(14784), ResourceData.ReadInt32(14788));
            this.layoutPanel.TabIndex = ResourceData.ReadInt32(14792);
            // 
            // LicenseTextBox
            // 
            this.LicenseTextBox.Dock = (System.Windows.Forms.DockStyle)ResourceData.ReadInt32(14796);
            this.LicenseTextBox.Font = new System.Drawing.Font(StringPool.GetString(14033), ResourceData.ReadSingle(14800), (System.Drawing.FontStyle)ResourceData.ReadInt32(14804), (System.Drawing.GraphicsUnit)ResourceData.ReadInt32(14808), ((byte)(ResourceData.ReadInt32(14812))));
            this.LicenseTextBox.Location = new System.Drawing.Point(ResourceData.ReadInt32(14816), ResourceData.ReadInt32(14820));
            this.LicenseTextBox.Margin = new System.Windows.Forms.Padding(ResourceData.ReadInt32(14824), ResourceData.ReadInt32(14828), ResourceData.ReadInt32(14832), ResourceData.ReadInt32(14836));
            this.LicenseTextBox.Multiline = ResourceData.ReadInt32(14840) != 0;
            this.LicenseTextBox.Name = StringPool.GetString(14050);
            this.LicenseTextBox.ReadOnly = ResourceData.ReadInt32(14844) != 0;
            this.LicenseTextBox.ScrollBars = (System.Windows.Forms.ScrollBars)ResourceData.ReadInt32(14848);
            this.LicenseTextBox.Size = new System.Drawing.Size(ResourceData.ReadInt32(14852), ResourceData.ReadInt32(14856));
            this.LicenseTextBox.TabIndex = ResourceData.ReadInt32(14860);
            this.LicenseTextBox.TabStop = ResourceData.ReadInt32(14864) != 0;
            this.LicenseTextBox.Text = resources.GetString(StringPool.GetString(14079));
            // 
            // CompanyLabel
            // 
            this.CompanyLabel.Dock = (System.Windows.Forms.DockStyle)ResourceData.ReadInt32(14868);
            this.CompanyLabel.Font = new System.Drawing.Font(StringPool.GetString(14033), ResourceData.ReadSingle(14872), (System.Drawing.FontStyle)ResourceData.ReadInt32(14876), (System.Drawing.GraphicsUnit)ResourceData.ReadInt32(14880), ((byte)(ResourceData.ReadInt32(14884))));
            this.CompanyLabel.Location = new System.Drawing.Point(ResourceData.ReadInt32(14888), ResourceData.ReadInt32(14892));
            this.CompanyLabel.Margin = new System.Windows.Forms.Padding(ResourceData.ReadInt32(14896), ResourceData.ReadInt32(14900), ResourceData.ReadInt32(14904), ResourceData.ReadInt32(14908));
            this.CompanyLabel.MaximumSize = new System.Drawing.Size(ResourceData.ReadInt32(14912), ResourceData.ReadInt32(14916));
            this.CompanyLabel.Name = StringPool.GetString(14118);
            this.CompanyLabel.Size = new System.Drawing.Size(ResourceData.ReadInt32(14920), ResourceData.ReadInt32(14924));
            this.CompanyLabel.TabIndex = ResourceData.ReadInt32(14928);
            this.CompanyLabel.Text = StringPool.GetString(14147);
            this.CompanyLabel.TextAlign = (System.Drawing.ContentAlignment)ResourceData.ReadInt32(14932);
            // 
            // CopyrightLabel
            // 
            this.CopyrightLabel.Dock = (System.Windows.Forms.DockStyle)ResourceData.ReadInt32(14936);
            this.CopyrightLabel.Font = new System.Drawing.Font(StringPool.GetString(14033), ResourceData.ReadSingle(14940), (System.Drawing.FontStyle)ResourceData.ReadInt32(14944), (System.Drawing.GraphicsUnit)ResourceData.ReadInt32(14948), ((byte)(ResourceData.ReadInt32(14952))));
            this.CopyrightLabel.Location = new System.Drawing.Point(ResourceData.ReadInt32(14956), ResourceData.ReadInt32(14960));
            this.CopyrightLabel.Margin = new System.Windows.Forms.Padding(ResourceData.ReadInt32(14964), ResourceData.ReadInt32(14968), ResourceData.ReadInt32(14972), ResourceData.ReadInt32(14976));
            this.CopyrightLabel.MaximumSize = new System.Drawing.Size(ResourceData.ReadInt32(14980), ResourceData.ReadInt32(14984));
            this.CopyrightLabel.Name = StringPool.GetString(14172);
            this.CopyrightLabel.Size = new System.Drawing.Size(ResourceData.ReadInt32(14988), ResourceData.ReadInt32(14992));
            this.CopyrightLabel.TabIndex = ResourceData.ReadInt32(14996);
            this.CopyrightLabel.Text = StringPool.GetString(14197);
            this.CopyrightLabel.TextAlign = (System.Drawing.ContentAlignment)ResourceData.ReadInt32(15000);
            // 
            // SystemInfoLabel
            // 
            this.SystemInfoLabel.Dock = (System.Windows.Forms.DockStyle)ResourceData.ReadInt32(15004);
            this.SystemInfoLabel.Font = new System.Drawing.Font(StringPool.GetString(14033), ResourceData.ReadSingle(15008), (System.Drawing.FontStyle)ResourceData.ReadInt32(15012), (System.Drawing.GraphicsUnit)ResourceData.ReadInt32(15016), ((byte)(ResourceData.ReadInt32(15020))));
            this.SystemInfoLabel.Location = new System.Drawing.Point(ResourceData.ReadInt32(15024), ResourceData.ReadInt32(15028));
            this.SystemInfoLabel.Margin = new System.Windows.Forms.Padding(ResourceData.ReadInt32(15032), ResourceData.ReadInt32(15036), ResourceData.ReadInt32(15040), ResourceData.ReadInt32(15044));
            this.SystemInfoLabel.MaximumSize = new System.Drawing.Size(ResourceData.ReadInt32(15048), ResourceData.ReadInt32(15052));
            this.SystemInfoLabel.Name = StringPool.GetString(14216);
            this.SystemInfoLabel.Size = new System.Drawing.Size(ResourceData.ReadInt32(15056), ResourceData.ReadInt32(15060));
            this.SystemInfoLabel.TabIndex = ResourceData.ReadInt32(15064);
            this.SystemInfoLabel.Text = StringPool.GetString(14237);
            this.SystemInfoLabel.TextAlign = (System.Drawing.ContentAlignment)ResourceData.ReadInt32(15068);
            // 
            // TitleLabel
            // 
            this.TitleLabel.Dock = (System.Windows.Forms.DockStyle)ResourceData.ReadInt32(15072);
            this.TitleLabel.Font = new System.Drawing.Font(StringPool.GetString(5488), ResourceData.ReadSingle(15076), (System.Drawing.FontStyle)ResourceData.ReadInt32(15080), (System.Drawing.GraphicsUnit)ResourceData.ReadInt32(15084), ((byte)(ResourceData.ReadInt32(15088))));
            this.TitleLabel.Location = new System.Drawing.Point(ResourceData.ReadInt32(15092), ResourceData.ReadInt32(15096));
            this.TitleLabel.Margin = new System.Windows.Forms.Padding(ResourceData.ReadInt32(15100), ResourceData.ReadInt32(15104), ResourceData.ReadInt32(15108), ResourceData.ReadInt32(15112));
            this.TitleLabel.MaximumSize = new System.Drawing.Size(ResourceData.ReadInt32(15116), ResourceData.ReadInt32(15120));
            this.TitleLabel.Name = StringPool.GetString(14252);
            this.TitleLabel.Size = new System.Drawing.Size(ResourceData.ReadInt32(15124), ResourceData.ReadInt32(15128));
            this.TitleLabel.TabIndex = ResourceData.ReadInt32(15132);
            this.TitleLabel.Text = StringPool.GetString(14281);
            this.TitleLabel.TextAlign = (System.Drawing.ContentAlignment)ResourceData.ReadInt32(15136);
            // 
            // LogoBox
            // 
            this.LogoBox.BackColor = System.Drawing.Color.White;
            this.LogoBox.BorderStyle = (System.Windows.Forms.BorderStyle)ResourceData.ReadInt32(15140);
            this.LogoBox.Dock = (System.Windows.Forms.DockStyle)ResourceData.ReadInt32(15144);
            this.LogoBox.Image = ((System.Drawing.Image)(resources.GetObject(StringPool.GetString(14306))));
            this.LogoBox.Location = new System.Drawing.Point(ResourceData.ReadInt32(15148), ResourceData.ReadInt32(15152));
            this.LogoBox.Name = StringPool.GetString(14347);
            this.layoutPanel.SetRowSpan(this.LogoBox, ResourceData.ReadInt32(15156));
            this.LogoBox.Size = new System.Drawing.Size(ResourceData.ReadInt32(15160), ResourceData.ReadInt32(15164));
            this.LogoBox.SizeMode = (System.Windows.Forms.PictureBoxSizeMode)ResourceData.ReadInt32(15168);
            this.LogoBox.TabIndex = ResourceData.ReadInt32(15172);
            this.LogoBox.TabStop = ResourceData.ReadInt32(15176) != 0;
            // 
            // WebsiteButton
            // 
            this.WebsiteButton.Location = new System.Drawing.Point(ResourceData.ReadInt32(15180), ResourceData.ReadInt32(15184));
            this.WebsiteButton.Name = StringPool.GetString(14376);
            this.WebsiteButton.Size = new System.Drawing.Size(ResourceData.ReadInt32(15188), ResourceData.ReadInt32(15192));
            this.WebsiteButton.TabIndex = ResourceData.ReadInt32(15196);
            this.WebsiteButton.Text = StringPool.GetString(14411);
            this.WebsiteButton.Click += new System.EventHandler(this.WebsiteButton_Click);
            // 
            // StatusLabel
            // 
            this.StatusLabel.BorderStyle = (System.Windows.Forms.BorderStyle)ResourceData.ReadInt32(15200);
            this.StatusLabel.Font = new System.Drawing.Font(StringPool.GetString(5488), ResourceData.ReadSingle(15204), (System.Drawing.FontStyle)ResourceData.ReadInt32(15208), (System.Drawing.GraphicsUnit)ResourceData.ReadInt32(15212), ((byte)(ResourceData.ReadInt32(15216))));
            this.StatusLabel.Location = new System.Drawing.Point(ResourceData.ReadInt32(15220), ResourceData.ReadInt32(15224));
            this.StatusLabel.Name = StringPool.GetString(14446);
            this.StatusLabel.Size = new System.Drawing.Size(ResourceData.ReadInt32(15228), ResourceData.ReadInt32(15232));
            this.StatusLabel.TabIndex = ResourceData.ReadInt32(15236);
            this.StatusLabel.Text = StringPool.GetString(14487);
            this.StatusLabel.TextAlign = (System.Drawing.ContentAlignment)ResourceData.ReadInt32(15240);
            // 
            // SaveLogButton
            // 
            this.SaveLogButton.Location = new System.Drawing.Point(ResourceData.ReadInt32(15244), ResourceData.ReadInt32(15248));
            this.SaveLogButton.Name = StringPool.GetString(14524);
            this.SaveLogButton.Size = new System.Drawing.Size(ResourceData.ReadInt32(15252), ResourceData.ReadInt32(15256));
            this.SaveLogButton.TabIndex = ResourceData.ReadInt32(15260);
            this.SaveLogButton.Text = StringPool.GetString(14545);
            this.SaveLogButton.Click += new System.EventHandler(this.SaveLogButton_Click);
            // 
            // LicenseKeyTextBox
            // 
            this.LicenseKeyTextBox.Font = new System.Drawing.Font(StringPool.GetString(14033), ResourceData.ReadSingle(15264), (System.Drawing.FontStyle)ResourceData.ReadInt32(15268), (System.Drawing.GraphicsUnit)ResourceData.ReadInt32(15272), ((byte)(ResourceData.ReadInt32(15276))));
            this.LicenseKeyTextBox.Location = new System.Drawing.Point(ResourceData.ReadInt32(15280), ResourceData.ReadInt32(15284));
            this.LicenseKeyTextBox.Multiline = ResourceData.ReadInt32(15288) != 0;
            this.LicenseKeyTextBox.Name = StringPool.GetString(14562);
            this.LicenseKeyTextBox.ReadOnly = ResourceData.ReadInt32(15292) != 0;
            this.LicenseKeyTextBox.Size = new System.Drawing.Size(ResourceData.ReadInt32(15296), ResourceData.ReadInt32(15300));
            this.LicenseKeyTextBox.TabIndex = ResourceData.ReadInt32(15304);
            this.LicenseKeyTextBox.Text = StringPool.GetString(14595);
            // 
            // LicenseTypeTextBox
            // 
            this.LicenseTypeTextBox.Font = new System.Drawing.Font(StringPool.GetString(14033), ResourceData.ReadSingle(15308), (System.Drawing.FontStyle)ResourceData.ReadInt32(15312), (System.Drawing.GraphicsUnit)ResourceData.ReadInt32(15316), ((byte)(ResourceData.ReadInt32(15320))));
            this.LicenseTypeTextBox.Location = new System.Drawing.Point(ResourceData.ReadInt32(15324), ResourceData.ReadInt32(15328));
            this.LicenseTypeTextBox.Multiline = ResourceData.ReadInt32(15332) != 0;
            this.LicenseTypeTextBox.Name = StringPool.GetString(14624);
            this.LicenseTypeTextBox.ReadOnly = ResourceData.ReadInt32(15336) != 0;
            this.LicenseTypeTextBox.Size = new System.Drawing.Size(ResourceData.ReadInt32(15340), ResourceData.ReadInt32(15344));
            this.LicenseTypeTextBox.TabIndex = ResourceData.ReadInt32(15348);
            this.LicenseTypeTextBox.Text = StringPool.GetString(14659);
            // 
            // CloseButton
            // 
            this.CloseButton.DialogResult = (System.Windows.Forms.DialogResult)ResourceData.ReadInt32(15352);
            this.CloseButton.Location = new System.Drawing.Point(ResourceData.ReadInt32(15356), ResourceData.ReadInt32(15360));
            this.CloseButton.Name = StringPool.GetString(14690);
            this.CloseButton.Size = new System.Drawing.Size(ResourceData.ReadInt32(15364), ResourceData.ReadInt32(15368));
            this.CloseButton.TabIndex = ResourceData.ReadInt32(15372);
            this.CloseButton.Text = StringPool.GetString(14701);
            this.CloseButton.Click += new System.EventHandler(this.CloseButton_Click);
            // 
            // SupportForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(ResourceData.ReadSingle(15376), ResourceData.ReadSingle(15380));
            this.AutoScaleMode = (System.Windows.Forms.AutoScaleMode)ResourceData.ReadInt32(15384);
            this.ClientSize = new System.Drawing.Size(ResourceData.ReadInt32(15388), ResourceData.ReadInt32(15392));
            this.Controls.Add(this.WebsiteButton);
            this.Controls.Add(this.StatusLabel);
            this.Controls.Add(this.SaveLogButton);
            this.Controls.Add(this.LicenseKeyTextBox);
            this.Controls.Add(this.LicenseTypeTextBox);
            this.Controls.Add(this.CloseButton);
            this.Controls.Add(this.layoutPanel);
            this.FormBorderStyle = (System.Windows.Forms.FormBorderStyle)ResourceData.ReadInt32(15396);
            this.MaximizeBox = ResourceData.ReadInt32(15400) != 0;
            this.MinimizeBox = ResourceData.ReadInt32(15404) != 0;
            this.Name = StringPool.GetString(14708);
            this.ShowInTaskbar = ResourceData.ReadInt32(15408) != 0;
            this.StartPosition = (System.Windows.Forms.FormStartPosition)ResourceData.ReadInt32(15412);
            this.Text = StringPool.GetString(12597);
            this.Load += new System.EventHandler(this.SupportForm_Load);
            this.layoutPanel.ResumeLayout(ResourceData.ReadInt32(15416) != 0);
            this.layoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.LogoBox)).EndInit();
            this.ResumeLayout(ResourceData.ReadInt32(15420) != 0);
            this.PerformLayout();

        }
    }
}
