using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Reflection;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace CydeRa
{
	[DesignerGenerated]
	public class Network : Form
	{
		private IContainer components;

		private PictureBox _PictureBox22;

		private Label _Label1;

		private DataGridView _WifiListDataGridView;

		private DataGridViewImageColumn _WifiSignal;

		private DataGridViewTextBoxColumn _WifiName;

		private List<PictureBox> image;

		private List<Label> label;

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
			ComponentResourceManager resources = new ComponentResourceManager(typeof(Network));
			DataGridViewCellStyle dataGridViewCellStyle = new DataGridViewCellStyle();
			this.PictureBox22 = new PictureBox();
			this.Label1 = new Label();
			this.WifiListDataGridView = new DataGridView();
			this.WifiSignal = new DataGridViewImageColumn();
			this.WifiName = new DataGridViewTextBoxColumn();
			((ISupportInitialize)this.PictureBox22).BeginInit();
			((ISupportInitialize)this.WifiListDataGridView).BeginInit();
			base.SuspendLayout();
			this.PictureBox22.Image = (Image)resources.GetObject("PictureBox22.Image");
			this.PictureBox22.InitialImage = null;
			this.PictureBox22.Location = new Point(16, 1);
			this.PictureBox22.Margin = new Padding(4);
			this.PictureBox22.Name = "PictureBox22";
			this.PictureBox22.Size = new Size(85, 74);
			this.PictureBox22.SizeMode = PictureBoxSizeMode.StretchImage;
			this.PictureBox22.TabIndex = 12;
			this.PictureBox22.TabStop = false;
			this.Label1.AutoSize = true;
			this.Label1.Font = new Font("Microsoft Sans Serif", 14.25f, FontStyle.Bold, GraphicsUnit.Point, 162);
			this.Label1.Location = new Point(109, 31);
			this.Label1.Margin = new Padding(4, 0, 4, 0);
			this.Label1.Name = "Label1";
			this.Label1.Size = new Size(291, 29);
			this.Label1.TabIndex = 13;
			this.Label1.Text = "BULUNAN WiFi AĞLARI";
			this.WifiListDataGridView.AllowUserToAddRows = false;
			this.WifiListDataGridView.AllowUserToDeleteRows = false;
			this.WifiListDataGridView.AllowUserToResizeColumns = false;
			this.WifiListDataGridView.AllowUserToResizeRows = false;
			this.WifiListDataGridView.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
			this.WifiListDataGridView.BackgroundColor = Color.White;
			this.WifiListDataGridView.BorderStyle = BorderStyle.None;
			this.WifiListDataGridView.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.WifiListDataGridView.ColumnHeadersVisible = false;
			this.WifiListDataGridView.Columns.AddRange(new DataGridViewColumn[]
			{
				this.WifiSignal,
				this.WifiName
			});
			this.WifiListDataGridView.Location = new Point(7, 82);
			this.WifiListDataGridView.Margin = new Padding(4);
			this.WifiListDataGridView.Name = "WifiListDataGridView";
			this.WifiListDataGridView.ReadOnly = true;
			this.WifiListDataGridView.RowHeadersVisible = false;
			this.WifiListDataGridView.RowHeadersWidth = 51;
			this.WifiListDataGridView.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
			this.WifiListDataGridView.RowTemplate.Height = 40;
			this.WifiListDataGridView.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			this.WifiListDataGridView.Size = new Size(477, 348);
			this.WifiListDataGridView.TabIndex = 15;
			this.WifiSignal.HeaderText = "Siyal Gücü";
			this.WifiSignal.ImageLayout = DataGridViewImageCellLayout.Stretch;
			this.WifiSignal.MinimumWidth = 6;
			this.WifiSignal.Name = "WifiSignal";
			this.WifiSignal.ReadOnly = true;
			this.WifiSignal.Resizable = DataGridViewTriState.True;
			this.WifiSignal.SortMode = DataGridViewColumnSortMode.Automatic;
			this.WifiSignal.Width = 70;
			dataGridViewCellStyle.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 162);
			this.WifiName.DefaultCellStyle = dataGridViewCellStyle;
			this.WifiName.HeaderText = "Ağ Adı";
			this.WifiName.MinimumWidth = 6;
			this.WifiName.Name = "WifiName";
			this.WifiName.ReadOnly = true;
			this.WifiName.Width = 250;
			base.AutoScaleDimensions = new SizeF(8f, 16f);
			base.AutoScaleMode = AutoScaleMode.Font;
			this.BackColor = Color.White;
			base.ClientSize = new Size(488, 434);
			base.Controls.Add(this.WifiListDataGridView);
			base.Controls.Add(this.Label1);
			base.Controls.Add(this.PictureBox22);
			base.Icon = (Icon)resources.GetObject("$this.Icon");
			base.Margin = new Padding(4);
			base.Name = "Network";
			base.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "Network";
			((ISupportInitialize)this.PictureBox22).EndInit();
			((ISupportInitialize)this.WifiListDataGridView).EndInit();
			base.ResumeLayout(false);
			base.PerformLayout();
		}

		internal virtual PictureBox PictureBox22
		{
			get
			{
				return this._PictureBox22;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._PictureBox22 = value;
			}
		}

		internal virtual Label Label1
		{
			get
			{
				return this._Label1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._Label1 = value;
			}
		}

		internal virtual DataGridView WifiListDataGridView
		{
			get
			{
				return this._WifiListDataGridView;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				DataGridViewCellEventHandler handler = new DataGridViewCellEventHandler(this.WifiListDataGridView_CellClick);
				DataGridView control = this._WifiListDataGridView;
				if (control != null)
				{
					control.CellClick -= handler;
				}
				this._WifiListDataGridView = value;
				control = this._WifiListDataGridView;
				if (control != null)
				{
					control.CellClick += handler;
				}
			}
		}

		internal virtual DataGridViewImageColumn WifiSignal
		{
			get
			{
				return this._WifiSignal;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._WifiSignal = value;
			}
		}

		internal virtual DataGridViewTextBoxColumn WifiName
		{
			get
			{
				return this._WifiName;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._WifiName = value;
			}
		}

		public Network()
		{
			this.Load += new EventHandler(this.Network_Load);
			this.image = new List<PictureBox>();
			this.label = new List<Label>();
			this.InitializeComponent();
		}

		private void Network_Load(object sender, EventArgs e)
		{
			if (Operators.CompareString(My.MyProject.Forms.Form1.CLanguage.getLanguage(), "TR", false) == 0)
			{
				this.Label1.Text = "BULUNAN WİFİ AĞLARI";
			}
			else
			{
				this.Label1.Text = "WIFI NETWORKS";
			}
			ResourceManager resourceManager = new ResourceManager("CydeRa.Resources", Assembly.GetExecutingAssembly());
			this.PictureBox22.Image = (Image)resourceManager.GetObject("Icon-wifi");
			int lastIndex = My.MyProject.Forms.Form1.WIFI_SSID_Syc;
			for (int i = 0; i <= lastIndex; i++)
			{
				this.WifiListDataGridView.Rows.Add();
				double quality = Conversions.ToDouble(My.MyProject.Forms.Form1.WIFI_SSID_SQ[i]);
				DataGridViewRow row = this.WifiListDataGridView.Rows[i];
				if (quality < 25.0)
				{
					row.Cells[0].Value = My.Resources.Resources.SS1;
				}
				else if (quality < 50.0)
				{
					row.Cells[0].Value = My.Resources.Resources.SS2;
				}
				else if (quality < 75.0)
				{
					row.Cells[0].Value = My.Resources.Resources.SS3;
				}
				else
				{
					row.Cells[0].Value = My.Resources.Resources.SS4;
				}
				row.Cells[1].Value = My.MyProject.Forms.Form1.WIFI_SSID_Name[i];
			}
		}

		private void WifiListDataGridView_CellClick(object sender, DataGridViewCellEventArgs e)
		{
			DataGridViewRow currentRow = this.WifiListDataGridView.CurrentRow;
			My.MyProject.Forms.WifiSifreForm.WifiNameLabel.Text = Conversions.ToString(currentRow.Cells[1].Value);
			My.MyProject.Forms.WifiSifreForm.ListeSiraNo = currentRow.Index;
			My.MyProject.Forms.WifiSifreForm.WifiName = Conversions.ToString(currentRow.Cells[1].Value);
			My.MyProject.Forms.WifiSifreForm.Show();
			My.MyProject.Forms.WifiSifreForm.Focus();
		}
	}
}
