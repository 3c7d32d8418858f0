/*
 * Drives Form1, Language, Network, WifiSifreForm and ascSwitch directly, raising protected
 * handlers by reflection instead of real input. Several tests share the default Form1 from
 * MyProject.Forms, so the assembly attribute turns off parallel runs for every test class.
 */
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using CydeRa;
using CydeRa.My;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace CydeRa.Tests
{
	public class FormTests
	{
		/// <summary>
		/// Invokes a non-public instance method by name with one argument, so tests can raise
		/// OnMouseDown, OnPaint and OnCellClick without a real mouse or paint cycle.
		/// </summary>
		private static void Call(object target, string method, object args)
		{
			target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(target, new[] { args });
		}

		[Fact]
		public void LanguageChoiceRelabelsForm1()
		{
			// The constructor selects TR in the combo box, which fires SelectedIndexChanged and
			// labels the form before any user choice.
			Form1 form = new Form1();
			Assert.Equal("TR", form.CLanguage.getLanguage());
			Assert.Equal("Dil Seçimi", form.LanguageLabel.Text);
			form.LanguageComboBox.SelectedItem = "EN";
			Assert.Equal("EN", form.CLanguage.getLanguage());
			Assert.Equal("Language", form.LanguageLabel.Text);
			Assert.Equal("Ip Connection", form.IpGroupBox.Text);
			Assert.Equal("No Panel Connection", form.StatusLabel.Text);
			Assert.Equal("Software Update", form.UpdateGroupBox.Text);
			form.LanguageComboBox.SelectedItem = "TR";
			Assert.Equal("Dil Seçimi", form.LanguageLabel.Text);
		}

		[Fact]
		public void UnknownKeyAndUnsetLanguage()
		{
			Language language = new Language();
			// With no setLanguage call, or with an unmatched code such as lower-case "en", the
			// Turkish fallback text comes back; an unknown key under EN gives null.
			Assert.Equal("Hatalı çeviri", language.getTextByLanguage("language"));
			language.setLanguage("EN");
			Assert.Null(language.getTextByLanguage("noSuchKey"));
			language.setLanguage("en");
			Assert.Equal("Hatalı çeviri", language.getTextByLanguage("language"));
		}

		/// <summary>
		/// Fills the default Form1's network fields as WifiScanButton_Click would, Syc being the
		/// last index, then shows a new Network.
		/// </summary>
		private static Network ShowNetwork(string[] qualities, string[] names)
		{
			Form1 form = MyProject.Forms.Form1;
			form.WIFI_SSID_SQ = qualities;
			form.WIFI_SSID_Name = names;
			form.WIFI_SSID_Syc = names.Length - 1;
			Network network = new Network();
			network.Show();
			return network;
		}

		[Fact]
		public void NetworkListsNetworksWithSignalPictures()
		{
			MyProject.Forms.Form1.LanguageComboBox.SelectedItem = "EN";
			// Qualities sit on either side of 25 and 75, and the rows must show SS1 to SS4 in that
			// order.
			using (Network network = ShowNetwork(new[] { "24", "25", "74", "75" }, new[] { "Ev", "Ofis", "Depo", "Kafe" }))
			{
				Assert.Equal("WIFI NETWORKS", network.Label1.Text);
				DataGridViewRowCollection rows = network.WifiListDataGridView.Rows;
				Assert.Equal(4, rows.Count);
				Bitmap[] expected = { My.Resources.Resources.SS1, My.Resources.Resources.SS2, My.Resources.Resources.SS3, My.Resources.Resources.SS4 };
				string[] names = { "Ev", "Ofis", "Depo", "Kafe" };
				for (int i = 0; i < 4; i++)
				{
					Assert.Equal(names[i], rows[i].Cells[1].Value);
					// Pictures are compared by their top-left pixel; the check after the loop
					// proves that pixel tells SS1 and SS2 apart.
					Assert.Equal(expected[i].GetPixel(0, 0), ((Bitmap)rows[i].Cells[0].Value).GetPixel(0, 0));
				}
				Assert.NotEqual(expected[0].GetPixel(0, 0), expected[1].GetPixel(0, 0));
			}
			MyProject.Forms.Form1.LanguageComboBox.SelectedItem = "TR";
			using (Network network = ShowNetwork(new string[0], new string[0]))
			{
				Assert.Equal("BULUNAN WİFİ AĞLARI", network.Label1.Text);
				Assert.Empty(network.WifiListDataGridView.Rows);
			}
		}

		[Fact]
		public void RowClickOpensPasswordFormForThatNetwork()
		{
			using (Network network = ShowNetwork(new[] { "90", "40" }, new[] { "Ev", "Ofis" }))
			{
				DataGridView grid = network.WifiListDataGridView;
				// The current cell is set before OnCellClick is raised for row 1; the password
				// form must show that row's name and index.
				grid.CurrentCell = grid.Rows[1].Cells[1];
				Call(grid, "OnCellClick", new DataGridViewCellEventArgs(1, 1));
				WifiSifreForm sifreForm = MyProject.Forms.WifiSifreForm;
				Assert.True(sifreForm.Visible);
				Assert.Equal("Ofis", sifreForm.WifiNameLabel.Text);
				Assert.Equal("Ofis", sifreForm.WifiName);
				Assert.Equal(1, sifreForm.ListeSiraNo);
				sifreForm.Close();
			}
		}

		[Fact]
		public void SwitchTogglesAndPaintsOnAndOff()
		{
			using (Form form = new Form())
			{
				ascSwitch sw = new ascSwitch();
				form.Controls.Add(sw);
				int changes = 0;
				sw.CheckedChanged += sender => changes++;
				// A left press flips Checked and raises CheckedChanged once per press.
				Call(sw, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
				Assert.True(sw.Checked);
				Assert.Equal(1, changes);
				Color on = Paint(sw).GetPixel(sw.Width - 9, 8);
				Call(sw, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
				Assert.False(sw.Checked);
				Assert.Equal(2, changes);
				Bitmap off = Paint(sw);
				// On, the pixel near the right end is strongly blue; off, the pixel near the left
				// has equal red and blue, and the corner keeps the parent's back color.
				Assert.True(on.B > on.R + 100);
				Assert.Equal(off.GetPixel(8, 8).R, off.GetPixel(8, 8).B);
				Assert.Equal(form.BackColor.ToArgb(), off.GetPixel(0, 0).ToArgb());
			}
		}

		private static Bitmap Paint(Control control)
		{
			// Paints into a bitmap of the control's size, with the whole control as the clip
			// rectangle.
			Bitmap bitmap = new Bitmap(control.Width, control.Height);
			using (Graphics graphics = Graphics.FromImage(bitmap))
			{
				Call(control, "OnPaint", new PaintEventArgs(graphics, new Rectangle(Point.Empty, control.Size)));
			}
			return bitmap;
		}
	}
}
