/*
 * Keeps two independent TCP links, one called Server and one called GSM, each with its own client,
 * stream and connected flag, and sends and receives ASCII text over them. A Baglan method must
 * succeed before the matching VeriGonder or VeriAl is called, because those use the client and
 * stream that it creates. The BaglantiyiKes methods close both the stream and the client and clear
 * the flag. A send or receive exception is caught and clears the flag, so a later Baglan call
 * opens a new client. Both links share the one receive buffer, which is resized by whichever link
 * connected last.
 */
using System;
using System.Net.Sockets;
using System.Text;

namespace CydeRa.TCP
{
	internal class Baglantı
	{
		private TcpClient _Server_baglanti;

		private NetworkStream _Server_ns;

		private bool _Server_baglantivar;

		private TcpClient _GSM_baglanti;

		private NetworkStream _GSM_ns;

		private bool _GSM_baglantivar;

		public byte[] GonderilecekBytelar;

		public byte[] AlinanBytelar;

		public TcpClient Server_baglanti
		{
			get
			{
				return _Server_baglanti;
			}
			set
			{
				_Server_baglanti = value;
			}
		}

		public NetworkStream Server_ns
		{
			get
			{
				return _Server_ns;
			}
			set
			{
				_Server_ns = value;
			}
		}

		public bool Server_baglantivar
		{
			get
			{
				return _Server_baglantivar;
			}
			set
			{
				_Server_baglantivar = value;
			}
		}

		public TcpClient GSM_baglanti
		{
			get
			{
				return _GSM_baglanti;
			}
			set
			{
				_GSM_baglanti = value;
			}
		}

		public NetworkStream GSM_ns
		{
			get
			{
				return _GSM_ns;
			}
			set
			{
				_GSM_ns = value;
			}
		}

		public bool GSM_baglantivar
		{
			get
			{
				return _GSM_baglantivar;
			}
			set
			{
				_GSM_baglantivar = value;
			}
		}

		public bool Server_Baglan(string hostname, string port)
		{
			// Returns early while already connected, so a repeated call keeps the existing client
			// instead of opening a second one.
			if (Server_baglantivar)
			{
				return Server_baglantivar;
			}
			try
			{
				// This constructor connects synchronously; a port string that int.Parse rejects,
				// or a failed connect, lands in the catch and the method returns false.
				Server_baglanti = new TcpClient(hostname, int.Parse(port));
				if (Server_baglanti.Connected)
				{
					Server_baglanti.ReceiveTimeout = 3000;
					Server_baglanti.SendTimeout = 3000;
					// The buffer is sized to the socket's receive buffer size, which caps how much
					// one VeriAl call can return.
					AlinanBytelar = new byte[Server_baglanti.ReceiveBufferSize];
					Server_ns = Server_baglanti.GetStream();
					Server_baglantivar = true;
					return true;
				}
			}
			catch (Exception)
			{
				Server_baglantivar = false;
			}
			return Server_baglantivar;
		}

		public void Server_BaglantiyiKes()
		{
			Server_ns.Close();
			Server_baglanti.Close();
			Server_baglantivar = false;
		}

		public bool Server_VeriGonder(string s)
		{
			if (!Server_baglanti.Connected)
			{
				Server_baglantivar = false;
				return false;
			}
			try
			{
				GonderilecekBytelar = Encoding.ASCII.GetBytes(s);
				Server_ns.Write(GonderilecekBytelar, 0, GonderilecekBytelar.Length);
				Server_ns.Flush();
				return true;
			}
			catch (Exception)
			{
				Server_baglantivar = false;
				return false;
			}
		}

		public bool Server_VeriAl(ref string sunucucevabi)
		{
			sunucucevabi = "";
			Array.Clear(AlinanBytelar, 0, AlinanBytelar.Length);
			if (!Server_baglanti.Connected)
			{
				Server_baglantivar = false;
				return false;
			}
			try
			{
				// Asks only for as many bytes as Available reports right now, so the reply holds
				// whatever has already arrived, not a complete message.
				int okunan = Server_ns.Read(AlinanBytelar, 0, Server_baglanti.Available);
				sunucucevabi = Encoding.ASCII.GetString(AlinanBytelar, 0, okunan);
				return true;
			}
			catch (Exception)
			{
				Server_baglantivar = false;
				return false;
			}
		}

		public bool GSM_Baglan(string hostname, string port, int timeout)
		{
			if (GSM_baglantivar)
			{
				return GSM_baglantivar;
			}
			try
			{
				GSM_baglanti = new TcpClient();
				// Blocks for at most timeout milliseconds waiting on the asynchronous connect;
				// Connected is then checked, and a client that did not connect in that time is
				// closed.
				GSM_baglanti.BeginConnect(
					hostname,
					int.Parse(port),
					asyncResult => { ConnectCallback(); },
					GSM_baglanti
				).AsyncWaitHandle.WaitOne(timeout, true);
				if (GSM_baglanti.Connected)
				{
					GSM_baglanti.ReceiveTimeout = 3000;
					GSM_baglanti.SendTimeout = 3000;
					AlinanBytelar = new byte[GSM_baglanti.ReceiveBufferSize];
					GSM_ns = GSM_baglanti.GetStream();
					GSM_baglantivar = true;
					return true;
				}
				GSM_baglanti.Close();
			}
			catch (Exception)
			{
				GSM_baglantivar = false;
			}
			return GSM_baglantivar;
		}

		public object ConnectCallback()
		{
			return null;
		}

		public void GSM_BaglantiyiKes()
		{
			GSM_ns.Close();
			GSM_baglanti.Close();
			GSM_baglantivar = false;
		}

		public bool GSM_VeriGonder(string s, int uzunluk)
		{
			if (!GSM_baglanti.Connected)
			{
				GSM_baglantivar = false;
				return false;
			}
			try
			{
				GonderilecekBytelar = Encoding.ASCII.GetBytes(s);
				// Writes only the first uzunluk bytes of the encoding; a uzunluk larger than the
				// encoded length makes Write throw, and the method returns false.
				GSM_ns.Write(GonderilecekBytelar, 0, uzunluk);
				GSM_ns.Flush();
				return true;
			}
			catch (Exception)
			{
				GSM_baglantivar = false;
				return false;
			}
		}

		public bool GSM_VeriAl(ref string sunucucevabi)
		{
			sunucucevabi = "";
			Array.Clear(AlinanBytelar, 0, AlinanBytelar.Length);
			if (!GSM_baglanti.Connected)
			{
				GSM_baglantivar = false;
				return false;
			}
			try
			{
				// Like Server_VeriAl, this reads only the bytes already available on the GSM
				// socket.
				int okunan = GSM_ns.Read(AlinanBytelar, 0, GSM_baglanti.Available);
				sunucucevabi = Encoding.ASCII.GetString(AlinanBytelar, 0, okunan);
				return true;
			}
			catch (Exception)
			{
				GSM_baglantivar = false;
				return false;
			}
		}
	}
}
