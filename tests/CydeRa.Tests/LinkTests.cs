/*
 * Tests both routes of Baglantı against a local TcpListener playing the panel, then runs a full
 * WiFi scan through Form1's buttons. Listeners bind port 0 so the system picks a free port. Each
 * panel task accepts one client and ends only when that client closes, so reading its Result also
 * checks the disconnect.
 */
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using CydeRa.My;
using CydeRa.TCP;
using Xunit;

namespace CydeRa.Tests
{
	public class LinkTests
	{
		private static int Port(TcpListener listener)
		{
			return ((IPEndPoint)listener.LocalEndpoint).Port;
		}

		/// <summary>
		/// Starts and stops a listener to get a port with nothing listening right after, so
		/// connecting there must fail.
		/// </summary>
		private static int ClosedPort()
		{
			TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
			listener.Start();
			int port = Port(listener);
			listener.Stop();
			return port;
		}

		/// <summary>
		/// A panel on the listener: to each command it gets it sends the next answer, and it gives
		/// back the commands once the link is closed.
		/// </summary>
		private static Task<string> Panel(TcpListener listener, params string[] answers)
		{
			return Task.Run(() =>
			{
				using (TcpClient client = listener.AcceptTcpClient())
				{
					NetworkStream stream = client.GetStream();
					StringBuilder commands = new StringBuilder();
					byte[] buffer = new byte[256];
					int count, answered = 0;
					// Each Read counts as one command and gets the next answer; commands arriving
					// in one Read share one answer, and once answers run out reads go unanswered.
					// Read returns 0 when the client closes, ending the loop.
					while ((count = stream.Read(buffer, 0, buffer.Length)) > 0)
					{
						commands.Append(Encoding.ASCII.GetString(buffer, 0, count));
						if (answered < answers.Length)
						{
							byte[] answer = Encoding.ASCII.GetBytes(answers[answered++]);
							stream.Write(answer, 0, answer.Length);
						}
					}
					listener.Stop();
					return commands.ToString();
				}
			});
		}

		private static string Receive(TcpClient client, bool gsm, Baglantı baglanti)
		{
			// Waits up to 3000 ms for data so VeriAl has something to read; VeriAl must also
			// return true.
			SpinWait.SpinUntil(() => client.Available > 0, 3000);
			string cevap = "";
			Assert.True(gsm ? baglanti.GSM_VeriAl(ref cevap) : baglanti.Server_VeriAl(ref cevap));
			return cevap;
		}

		[Fact]
		public void ServerRouteConnectsSendsReceivesAndCloses()
		{
			TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
			listener.Start();
			Task<string> panel = Panel(listener, "pong");
			Baglantı baglanti = new Baglantı();
			Assert.True(baglanti.Server_Baglan("127.0.0.1", Port(listener).ToString()));
			Assert.True(baglanti.Server_VeriGonder("ping"));
			Assert.Equal("pong", Receive(baglanti.Server_baglanti, false, baglanti));
			baglanti.Server_BaglantiyiKes();
			Assert.False(baglanti.Server_baglantivar);
			// Result blocks until the panel has seen the close and holds only the text it
			// received.
			Assert.Equal("ping", panel.Result);
			Assert.False(new Baglantı().Server_Baglan("127.0.0.1", ClosedPort().ToString()));
		}

		[Fact]
		public void GsmRouteConnectsSendsReceivesAndCloses()
		{
			TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
			listener.Start();
			Task<string> panel = Panel(listener, "pong");
			Baglantı baglanti = new Baglantı();
			Assert.True(baglanti.GSM_Baglan("127.0.0.1", Port(listener).ToString(), 3000));
			Assert.True(baglanti.GSM_VeriGonder("ping", 4));
			Assert.Equal("pong", Receive(baglanti.GSM_baglanti, true, baglanti));
			baglanti.GSM_BaglantiyiKes();
			Assert.False(baglanti.GSM_baglantivar);
			Assert.Equal("ping", panel.Result);
			Assert.False(new Baglantı().GSM_Baglan("127.0.0.1", ClosedPort().ToString(), 1000));
		}

		[Theory]
		[InlineData(false)]
		[InlineData(true)]
		public void WifiScanOverEachRouteFillsTheNetworks(bool gsm)
		{
			Form1 form = MyProject.Forms.Form1;
			form.Show();
			form.LanguageComboBox.SelectedItem = "TR";
			TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
			listener.Start();
			// The second line is split only at its first ';', so its name keeps "Ofis;2"; the
			// empty second answer writes nothing.
			Task<string> panel = Panel(listener, "80;Ev\r\n20;Ofis;2\r\n", "");
			form.IpTextBox.Text = "127.0.0.1";
			form.PortTextBox.Text = Port(listener).ToString();
			form.GsmSwitch.Checked = gsm;
			form.ConnectButton.PerformClick();
			// ConnectButton_Click relabels the form, so the status reflects the new link.
			Assert.Equal("Santral Bağlantısı Var", form.StatusLabel.Text);
			Assert.Equal(gsm, form.CBaglanti.GSM_baglantivar);

			form.WifiScanButton.PerformClick();
			Assert.Equal(1, form.WIFI_SSID_Syc);
			Assert.Equal(new[] { "80", "20" }, form.WIFI_SSID_SQ);
			Assert.Equal(new[] { "Ev", "Ofis;2" }, form.WIFI_SSID_Name);
			Network network = Application.OpenForms.OfType<Network>().Single();
			Assert.Equal(2, network.WifiListDataGridView.Rows.Count);
			network.Close();

			// With nothing sent back the scan parses no lines: Syc becomes -1 and an empty Network
			// window still opens.
			form.WifiScanButton.PerformClick();
			Assert.Equal(-1, form.WIFI_SSID_Syc);
			Application.OpenForms.OfType<Network>().Single().Close();

			form.DisconnectButton.PerformClick();
			// The disconnect lets the panel task finish with both commands.
			Assert.Equal("WIFISCAN\r\nWIFISCAN\r\n", panel.Result);
			Assert.Equal("Santral Bağlantısı Yok", form.StatusLabel.Text);
			form.WifiScanButton.PerformClick();
			// Scanning with no link fails the send and shows the noCentral text.
			Assert.Equal("Santral Bağlantısı Yok....", form.StatusLabel.Text);
			form.PortTextBox.Text = "";
			// An empty port leaves the form unconnected.
			form.ConnectButton.PerformClick();
			Assert.Equal("Santral Bağlantısı Yok", form.StatusLabel.Text);
		}
	}
}
