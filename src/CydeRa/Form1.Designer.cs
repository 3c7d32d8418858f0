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
	/// The main window: the language choice, the link to the panel and the WiFi scan.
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

		public Language CLanguage;

		/// <summary>
		/// The link to the panel, by the server route or the GSM route.
		/// </summary>
		internal Baglantı CBaglanti;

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
			this.IpGroupBox.SuspendLayout();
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
			base.AutoScaleDimensions = new SizeF(8f, 16f);
			base.AutoScaleMode = AutoScaleMode.Font;
			this.BackColor = Color.White;
			base.ClientSize = new Size(420, 215);
			base.Controls.Add(this.LanguageLabel);
			base.Controls.Add(this.LanguageComboBox);
			base.Controls.Add(this.IpGroupBox);
			base.Controls.Add(this.WifiScanButton);
			base.Name = "Form1";
			base.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "CydeRa";
			this.IpGroupBox.ResumeLayout(false);
			this.IpGroupBox.PerformLayout();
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
				EventHandler value2 = new EventHandler(this.LanguageComboBox_SelectedIndexChanged);
				ComboBox expr_17 = this._LanguageComboBox;
				if (expr_17 != null)
				{
					expr_17.SelectedIndexChanged -= value2;
				}
				this._LanguageComboBox = value;
				expr_17 = this._LanguageComboBox;
				if (expr_17 != null)
				{
					expr_17.SelectedIndexChanged += value2;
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
				EventHandler value2 = new EventHandler(this.ConnectButton_Click);
				Button expr_17 = this._ConnectButton;
				if (expr_17 != null)
				{
					expr_17.Click -= value2;
				}
				this._ConnectButton = value;
				expr_17 = this._ConnectButton;
				if (expr_17 != null)
				{
					expr_17.Click += value2;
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
				EventHandler value2 = new EventHandler(this.DisconnectButton_Click);
				Button expr_17 = this._DisconnectButton;
				if (expr_17 != null)
				{
					expr_17.Click -= value2;
				}
				this._DisconnectButton = value;
				expr_17 = this._DisconnectButton;
				if (expr_17 != null)
				{
					expr_17.Click += value2;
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
				EventHandler value2 = new EventHandler(this.WifiScanButton_Click);
				Button expr_17 = this._WifiScanButton;
				if (expr_17 != null)
				{
					expr_17.Click -= value2;
				}
				this._WifiScanButton = value;
				expr_17 = this._WifiScanButton;
				if (expr_17 != null)
				{
					expr_17.Click += value2;
				}
			}
		}

		public Form1()
		{
			this.CLanguage = new Language();
			this.CLanguage.setLanguage("TR");
			this.CBaglanti = new Baglantı();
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
			string[] satirlar = cevap.TrimEnd('\0').Split(new string[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);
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
		}
	}
}
