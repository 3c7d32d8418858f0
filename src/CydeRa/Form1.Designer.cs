using Microsoft.VisualBasic.CompilerServices;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Net.Sockets;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Windows.Forms;
using CydeRa.TCP;

namespace CydeRa
{
	/// <summary>
	/// The main window: the language choice, the link to the panel, the WiFi scan and the
	/// firmware update.
	/// </summary>
	[DesignerGenerated]
	public class Form1 : Form
	{
		private IContainer components;

		private Label _LanguageLabel;

		private ComboBox _LanguageComboBox;

		private GroupBox _IpGroupBox;

		private TextBox _IpTextBox;

		private TextBox _PortTextBox;

		private Label _GsmLabel;

		private ascSwitch _GsmSwitch;

		private Button _ConnectButton;

		private Button _DisconnectButton;

		private Label _StatusLabel;

		private Button _WifiScanButton;

		private GroupBox _UpdateGroupBox;

		private Button _SelectFileButton;

		private Label _VersionLabel;

		private Label _MassEraseLabel;

		private ascSwitch _MassEraseSwitch;

		private Button _UpdateButton;

		private ProgressBar _UpdateProgressBar;

		public Language CLanguage;

		/// <summary>
		/// The link to the panel, by the server route or the GSM route.
		/// </summary>
		internal Baglantı CBaglanti;

		internal IFirmwareUpdate CFirmwareUpdate;

		/// <summary>
		/// The DFU file chosen for the update, and its version.
		/// </summary>
		internal string DfuDosyaYolu;

		internal string DfuVersiyon;

		/// <summary>
		/// Index of the last network the panel found; -1 when it found none.
		/// </summary>
		public int WIFI_SSID_Syc;

		public string[] WIFI_SSID_SQ;

		public string[] WIFI_SSID_Name;

		[DebuggerNonUserCode]
		protected override void Dispose(bool disposing)
		{
			try
			{
				if (disposing && this.components != null)
				{
					this.components.Dispose();
				}
			}
			finally
			{
				base.Dispose(disposing);
			}
		}

		[DebuggerStepThrough]
		private void InitializeComponent()
		{
			this.LanguageLabel = new Label();
			this.LanguageComboBox = new ComboBox();
			this.IpGroupBox = new GroupBox();
			this.IpTextBox = new TextBox();
			this.PortTextBox = new TextBox();
			this.GsmLabel = new Label();
			this.GsmSwitch = new ascSwitch();
			this.ConnectButton = new Button();
			this.DisconnectButton = new Button();
			this.StatusLabel = new Label();
			this.WifiScanButton = new Button();
			this.UpdateGroupBox = new GroupBox();
			this.SelectFileButton = new Button();
			this.VersionLabel = new Label();
			this.MassEraseLabel = new Label();
			this.MassEraseSwitch = new ascSwitch();
			this.UpdateButton = new Button();
			this.UpdateProgressBar = new ProgressBar();
			this.IpGroupBox.SuspendLayout();
			this.UpdateGroupBox.SuspendLayout();
			base.SuspendLayout();
			this.LanguageLabel.AutoSize = true;
			this.LanguageLabel.Location = new Point(12, 15);
			this.LanguageLabel.Name = "LanguageLabel";
			this.LanguageLabel.TabIndex = 0;
			this.LanguageComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
			this.LanguageComboBox.Items.AddRange(new object[] { "TR", "EN" });
			this.LanguageComboBox.Location = new Point(120, 12);
			this.LanguageComboBox.Name = "LanguageComboBox";
			this.LanguageComboBox.Size = new Size(60, 24);
			this.LanguageComboBox.TabIndex = 1;
			this.IpGroupBox.Controls.Add(this.IpTextBox);
			this.IpGroupBox.Controls.Add(this.PortTextBox);
			this.IpGroupBox.Controls.Add(this.GsmLabel);
			this.IpGroupBox.Controls.Add(this.GsmSwitch);
			this.IpGroupBox.Controls.Add(this.ConnectButton);
			this.IpGroupBox.Controls.Add(this.DisconnectButton);
			this.IpGroupBox.Controls.Add(this.StatusLabel);
			this.IpGroupBox.Location = new Point(12, 45);
			this.IpGroupBox.Name = "IpGroupBox";
			this.IpGroupBox.Size = new Size(396, 120);
			this.IpGroupBox.TabIndex = 2;
			this.IpTextBox.Location = new Point(10, 22);
			this.IpTextBox.Name = "IpTextBox";
			this.IpTextBox.Size = new Size(150, 22);
			this.IpTextBox.TabIndex = 0;
			this.PortTextBox.Location = new Point(170, 22);
			this.PortTextBox.Name = "PortTextBox";
			this.PortTextBox.Size = new Size(60, 22);
			this.PortTextBox.TabIndex = 1;
			this.GsmLabel.AutoSize = true;
			this.GsmLabel.Location = new Point(250, 25);
			this.GsmLabel.Name = "GsmLabel";
			this.GsmLabel.Text = "GSM";
			this.GsmSwitch.Location = new Point(295, 24);
			this.GsmSwitch.Name = "GsmSwitch";
			this.GsmSwitch.TabIndex = 2;
			this.ConnectButton.Location = new Point(10, 55);
			this.ConnectButton.Name = "ConnectButton";
			this.ConnectButton.Size = new Size(100, 28);
			this.ConnectButton.TabIndex = 3;
			this.DisconnectButton.Location = new Point(120, 55);
			this.DisconnectButton.Name = "DisconnectButton";
			this.DisconnectButton.Size = new Size(100, 28);
			this.DisconnectButton.TabIndex = 4;
			this.StatusLabel.AutoSize = true;
			this.StatusLabel.Location = new Point(10, 92);
			this.StatusLabel.Name = "StatusLabel";
			this.WifiScanButton.Location = new Point(12, 175);
			this.WifiScanButton.Name = "WifiScanButton";
			this.WifiScanButton.Size = new Size(150, 28);
			this.WifiScanButton.TabIndex = 3;
			this.UpdateGroupBox.Controls.Add(this.SelectFileButton);
			this.UpdateGroupBox.Controls.Add(this.VersionLabel);
			this.UpdateGroupBox.Controls.Add(this.MassEraseLabel);
			this.UpdateGroupBox.Controls.Add(this.MassEraseSwitch);
			this.UpdateGroupBox.Controls.Add(this.UpdateButton);
			this.UpdateGroupBox.Controls.Add(this.UpdateProgressBar);
			this.UpdateGroupBox.Location = new Point(12, 215);
			this.UpdateGroupBox.Name = "UpdateGroupBox";
			this.UpdateGroupBox.Size = new Size(396, 135);
			this.UpdateGroupBox.TabIndex = 4;
			this.SelectFileButton.Location = new Point(10, 22);
			this.SelectFileButton.Name = "SelectFileButton";
			this.SelectFileButton.Size = new Size(200, 28);
			this.SelectFileButton.TabIndex = 0;
			this.VersionLabel.AutoSize = true;
			this.VersionLabel.Location = new Point(220, 28);
			this.VersionLabel.Name = "VersionLabel";
			this.MassEraseLabel.AutoSize = true;
			this.MassEraseLabel.Location = new Point(10, 65);
			this.MassEraseLabel.Name = "MassEraseLabel";
			this.MassEraseLabel.Text = "Mass Erase";
			this.MassEraseSwitch.Location = new Point(110, 64);
			this.MassEraseSwitch.Name = "MassEraseSwitch";
			this.MassEraseSwitch.TabIndex = 1;
			this.UpdateButton.Location = new Point(220, 58);
			this.UpdateButton.Name = "UpdateButton";
			this.UpdateButton.Size = new Size(160, 28);
			this.UpdateButton.TabIndex = 2;
			this.UpdateProgressBar.Location = new Point(10, 100);
			this.UpdateProgressBar.Name = "UpdateProgressBar";
			this.UpdateProgressBar.Size = new Size(370, 20);
			this.UpdateProgressBar.TabIndex = 3;
			base.AutoScaleDimensions = new SizeF(8f, 16f);
			base.AutoScaleMode = AutoScaleMode.Font;
			this.BackColor = Color.White;
			base.ClientSize = new Size(420, 360);
			base.Controls.Add(this.LanguageLabel);
			base.Controls.Add(this.LanguageComboBox);
			base.Controls.Add(this.IpGroupBox);
			base.Controls.Add(this.WifiScanButton);
			base.Controls.Add(this.UpdateGroupBox);
			base.Name = "Form1";
			base.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "CydeRa";
			this.IpGroupBox.ResumeLayout(false);
			this.IpGroupBox.PerformLayout();
			this.UpdateGroupBox.ResumeLayout(false);
			this.UpdateGroupBox.PerformLayout();
			base.ResumeLayout(false);
			base.PerformLayout();
		}

		internal virtual Label LanguageLabel
		{
			get
			{
				return this._LanguageLabel;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._LanguageLabel = value;
			}
		}

		internal virtual ComboBox LanguageComboBox
		{
			get
			{
				return this._LanguageComboBox;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler handler = new EventHandler(this.LanguageComboBox_SelectedIndexChanged);
				ComboBox control = this._LanguageComboBox;
				if (control != null)
				{
					control.SelectedIndexChanged -= handler;
				}
				this._LanguageComboBox = value;
				control = this._LanguageComboBox;
				if (control != null)
				{
					control.SelectedIndexChanged += handler;
				}
			}
		}

		internal virtual GroupBox IpGroupBox
		{
			get
			{
				return this._IpGroupBox;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._IpGroupBox = value;
			}
		}

		internal virtual TextBox IpTextBox
		{
			get
			{
				return this._IpTextBox;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._IpTextBox = value;
			}
		}

		internal virtual TextBox PortTextBox
		{
			get
			{
				return this._PortTextBox;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._PortTextBox = value;
			}
		}

		internal virtual Label GsmLabel
		{
			get
			{
				return this._GsmLabel;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._GsmLabel = value;
			}
		}

		internal virtual ascSwitch GsmSwitch
		{
			get
			{
				return this._GsmSwitch;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._GsmSwitch = value;
			}
		}

		internal virtual Button ConnectButton
		{
			get
			{
				return this._ConnectButton;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler handler = new EventHandler(this.ConnectButton_Click);
				Button control = this._ConnectButton;
				if (control != null)
				{
					control.Click -= handler;
				}
				this._ConnectButton = value;
				control = this._ConnectButton;
				if (control != null)
				{
					control.Click += handler;
				}
			}
		}

		internal virtual Button DisconnectButton
		{
			get
			{
				return this._DisconnectButton;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler handler = new EventHandler(this.DisconnectButton_Click);
				Button control = this._DisconnectButton;
				if (control != null)
				{
					control.Click -= handler;
				}
				this._DisconnectButton = value;
				control = this._DisconnectButton;
				if (control != null)
				{
					control.Click += handler;
				}
			}
		}

		internal virtual Label StatusLabel
		{
			get
			{
				return this._StatusLabel;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._StatusLabel = value;
			}
		}

		internal virtual Button WifiScanButton
		{
			get
			{
				return this._WifiScanButton;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler handler = new EventHandler(this.WifiScanButton_Click);
				Button control = this._WifiScanButton;
				if (control != null)
				{
					control.Click -= handler;
				}
				this._WifiScanButton = value;
				control = this._WifiScanButton;
				if (control != null)
				{
					control.Click += handler;
				}
			}
		}

		internal virtual GroupBox UpdateGroupBox
		{
			get
			{
				return this._UpdateGroupBox;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._UpdateGroupBox = value;
			}
		}

		internal virtual Button SelectFileButton
		{
			get
			{
				return this._SelectFileButton;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler handler = new EventHandler(this.SelectFileButton_Click);
				Button control = this._SelectFileButton;
				if (control != null)
				{
					control.Click -= handler;
				}
				this._SelectFileButton = value;
				control = this._SelectFileButton;
				if (control != null)
				{
					control.Click += handler;
				}
			}
		}

		internal virtual Label VersionLabel
		{
			get
			{
				return this._VersionLabel;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._VersionLabel = value;
			}
		}

		internal virtual Label MassEraseLabel
		{
			get
			{
				return this._MassEraseLabel;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._MassEraseLabel = value;
			}
		}

		internal virtual ascSwitch MassEraseSwitch
		{
			get
			{
				return this._MassEraseSwitch;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._MassEraseSwitch = value;
			}
		}

		internal virtual Button UpdateButton
		{
			get
			{
				return this._UpdateButton;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler handler = new EventHandler(this.UpdateButton_Click);
				Button control = this._UpdateButton;
				if (control != null)
				{
					control.Click -= handler;
				}
				this._UpdateButton = value;
				control = this._UpdateButton;
				if (control != null)
				{
					control.Click += handler;
				}
			}
		}

		internal virtual ProgressBar UpdateProgressBar
		{
			get
			{
				return this._UpdateProgressBar;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._UpdateProgressBar = value;
			}
		}

		public Form1()
		{
			this.CLanguage = new Language();
			this.CLanguage.setLanguage("TR");
			this.CBaglanti = new Baglantı();
			this.CFirmwareUpdate = new FirmwareUpdate();
			this.CFirmwareUpdate.OnFirmwareUpdateProgress += this.CFirmwareUpdate_OnFirmwareUpdateProgress;
			this.DfuVersiyon = "";
			this.WIFI_SSID_Syc = -1;
			this.InitializeComponent();
			this.LanguageComboBox.SelectedItem = this.CLanguage.getLanguage();
		}

		private void LanguageComboBox_SelectedIndexChanged(object sender, EventArgs e)
		{
			this.CLanguage.setLanguage(Conversions.ToString(this.LanguageComboBox.SelectedItem));
			this.SetLanguageTexts();
		}

		private void ConnectButton_Click(object sender, EventArgs e)
		{
			if (this.GsmSwitch.Checked)
			{
				this.CBaglanti.GSM_Baglan(this.IpTextBox.Text, this.PortTextBox.Text, 3000);
			}
			else
			{
				this.CBaglanti.Server_Baglan(this.IpTextBox.Text, this.PortTextBox.Text);
			}
			this.SetLanguageTexts();
		}

		private void DisconnectButton_Click(object sender, EventArgs e)
		{
			if (this.CBaglanti.Server_baglantivar)
			{
				this.CBaglanti.Server_BaglantiyiKes();
			}
			if (this.CBaglanti.GSM_baglantivar)
			{
				this.CBaglanti.GSM_BaglantiyiKes();
			}
			this.SetLanguageTexts();
		}

		/// <summary>
		/// Asks the panel for the WiFi networks it sees and lists them in a new Network window.
		/// The panel answers a line per network: "quality;name\r\n".
		/// </summary>
		private void WifiScanButton_Click(object sender, EventArgs e)
		{
			string komut = "WIFISCAN\r\n";
			string cevap = "";
			bool gsm = this.CBaglanti.GSM_baglantivar;
			bool gonderildi = gsm ? this.CBaglanti.GSM_VeriGonder(komut, komut.Length) : this.CBaglanti.Server_baglantivar && this.CBaglanti.Server_VeriGonder(komut);
			if (!gonderildi)
			{
				this.StatusLabel.Text = Conversions.ToString(this.CLanguage.getTextByLanguage("noCentral"));
				return;
			}
			TcpClient baglanti = gsm ? this.CBaglanti.GSM_baglanti : this.CBaglanti.Server_baglanti;
			for (int bekle = 0; baglanti.Available == 0 && bekle < baglanti.ReceiveTimeout; bekle += 10)
			{
				Thread.Sleep(10);
			}
			if (gsm)
			{
				this.CBaglanti.GSM_VeriAl(ref cevap);
			}
			else
			{
				this.CBaglanti.Server_VeriAl(ref cevap);
			}
			string[] satirlar = cevap.Split(new string[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);
			this.WIFI_SSID_SQ = new string[satirlar.Length];
			this.WIFI_SSID_Name = new string[satirlar.Length];
			for (int i = 0; i < satirlar.Length; i++)
			{
				string[] parca = satirlar[i].Split(new char[] { ';' }, 2);
				this.WIFI_SSID_SQ[i] = parca[0];
				this.WIFI_SSID_Name[i] = parca[1];
			}
			this.WIFI_SSID_Syc = satirlar.Length - 1;
			new Network().Show();
		}

		private void SelectFileButton_Click(object sender, EventArgs e)
		{
			OpenFileDialog dialog = new OpenFileDialog();
			dialog.Filter = "DFU (*.dfu)|*.dfu";
			if (dialog.ShowDialog() != DialogResult.OK)
			{
				return;
			}
			ushort vid, pid, version;
			if (!this.CFirmwareUpdate.ParseDFU_File(dialog.FileName, out vid, out pid, out version))
			{
				MessageBox.Show(Operators.CompareString(this.CLanguage.getLanguage(), "TR", false) == 0 ? "Seçilen dosya DFU dosyası değil." : "The chosen file is not a DFU file.");
				return;
			}
			this.DfuDosyaYolu = dialog.FileName;
			this.DfuVersiyon = string.Format("{0:X}.{1:X2}", version >> 8, version & 0xFF);
			this.SetLanguageTexts();
		}

		private void UpdateButton_Click(object sender, EventArgs e)
		{
			if (this.DfuDosyaYolu == null)
			{
				MessageBox.Show(Conversions.ToString(this.CLanguage.getTextByLanguage("selectfile")));
				return;
			}
			this.UpdateProgressBar.Value = 0;
			this.CFirmwareUpdate.UpdateFirmware(this.DfuDosyaYolu, this.MassEraseSwitch.Checked);
		}

		private void CFirmwareUpdate_OnFirmwareUpdateProgress(object sender, FirmwareUpdateProgressEventArgs e)
		{
			this.UpdateProgressBar.Value = e.Progress;
			this.UpdateProgressBar.Refresh();
		}

		/// <summary>
		/// Labels the controls in the current language.
		/// </summary>
		private void SetLanguageTexts()
		{
			this.LanguageLabel.Text = Conversions.ToString(this.CLanguage.getTextByLanguage("language"));
			this.IpGroupBox.Text = Conversions.ToString(this.CLanguage.getTextByLanguage("ipConnection"));
			this.ConnectButton.Text = Conversions.ToString(this.CLanguage.getTextByLanguage("ipConnect"));
			this.DisconnectButton.Text = Conversions.ToString(this.CLanguage.getTextByLanguage("Disconnect"));
			bool baglantiVar = this.CBaglanti.Server_baglantivar || this.CBaglanti.GSM_baglantivar;
			this.StatusLabel.Text = Conversions.ToString(this.CLanguage.getTextByLanguage(baglantiVar ? "santralBaglantiVar" : "santralBaglantiYok"));
			this.WifiScanButton.Text = Conversions.ToString(this.CLanguage.getTextByLanguage("wifiScan"));
			this.UpdateGroupBox.Text = Conversions.ToString(this.CLanguage.getTextByLanguage("updateBox"));
			this.SelectFileButton.Text = Conversions.ToString(this.CLanguage.getTextByLanguage("selectfile"));
			this.VersionLabel.Text = Conversions.ToString(this.CLanguage.getTextByLanguage("currentVersion")) + ": " + this.DfuVersiyon;
			this.UpdateButton.Text = Conversions.ToString(this.CLanguage.getTextByLanguage("updateButton"));
		}
	}
}
