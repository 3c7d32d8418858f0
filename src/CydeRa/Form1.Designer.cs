using Microsoft.VisualBasic.CompilerServices;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace CydeRa
{
	/// <summary>
	/// The main window: the language choice and the jobs on the panel.
	/// </summary>
	[DesignerGenerated]
	public class Form1 : Form
	{
		private IContainer components;

		private Label _LanguageLabel;

		private ComboBox _LanguageComboBox;

		public Language CLanguage;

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
			base.AutoScaleDimensions = new SizeF(8f, 16f);
			base.AutoScaleMode = AutoScaleMode.Font;
			this.BackColor = Color.White;
			base.ClientSize = new Size(420, 60);
			base.Controls.Add(this.LanguageLabel);
			base.Controls.Add(this.LanguageComboBox);
			base.Name = "Form1";
			base.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "CydeRa";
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

		public Form1()
		{
			this.CLanguage = new Language();
			this.CLanguage.setLanguage("TR");
			this.WIFI_SSID_Syc = -1;
			this.InitializeComponent();
			this.LanguageComboBox.SelectedItem = this.CLanguage.getLanguage();
		}

		private void LanguageComboBox_SelectedIndexChanged(object sender, EventArgs e)
		{
			this.CLanguage.setLanguage(Conversions.ToString(this.LanguageComboBox.SelectedItem));
			this.SetLanguageTexts();
		}

		/// <summary>
		/// Labels the controls in the current language.
		/// </summary>
		private void SetLanguageTexts()
		{
			this.LanguageLabel.Text = Conversions.ToString(this.CLanguage.getTextByLanguage("language"));
		}
	}
}
