using Microsoft.VisualBasic.CompilerServices;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace CydeRa
{
	/// <summary>
	/// The WiFi password window, opened from Network for the clicked network.
	/// </summary>
	[DesignerGenerated]
	public class WifiSifreForm : Form
	{
		private IContainer components;

		private Label _WifiNameLabel;

		/// <summary>
		/// Index of the chosen network in Network's list.
		/// </summary>
		public int ListeSiraNo;

		public string WifiName;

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
			this.WifiNameLabel = new Label();
			base.SuspendLayout();
			this.WifiNameLabel.AutoSize = true;
			this.WifiNameLabel.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 162);
			this.WifiNameLabel.Location = new Point(16, 16);
			this.WifiNameLabel.Name = "WifiNameLabel";
			this.WifiNameLabel.TabIndex = 0;
			base.AutoScaleDimensions = new SizeF(8f, 16f);
			base.AutoScaleMode = AutoScaleMode.Font;
			this.BackColor = Color.White;
			base.ClientSize = new Size(320, 80);
			base.Controls.Add(this.WifiNameLabel);
			base.Name = "WifiSifreForm";
			base.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "WiFi";
			base.ResumeLayout(false);
			base.PerformLayout();
		}

		internal virtual Label WifiNameLabel
		{
			get
			{
				return this._WifiNameLabel;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._WifiNameLabel = value;
			}
		}

		public WifiSifreForm()
		{
			this.InitializeComponent();
		}
	}
}
