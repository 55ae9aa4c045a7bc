using System;
using System.Diagnostics;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using Xunit;
namespace TCPSender.Tests
{
	// Each test drives a shown Form1 through its own controls; a TcpListener on 127.0.0.1 plays the DVR.
	public class Form1Tests : IDisposable
	{
		// The POS packet of the text "AB": header with both length fields, a 12 00 XX triple a character, checksum.
		static readonly byte[] PacketAB = {
			0xFF, 0xFF, 0xFF, 0xFF, 0x18, 0x00, 0x00, 0x00, 0x68, 0x32, 0xFF, 0x7B, 0xFE, 0x0D, 0x00, 0x00,
			0x00, 0x02, 0x00, 0x06, 0x01, 0x01, 0x00, 0x03, 0x12, 0x00, 0x41, 0x12, 0x00, 0x42, 0xD3, 0x03 };

		readonly TcpListener dvr = new TcpListener(IPAddress.Loopback, 0);
		readonly Form1 form = new Form1();

		public Form1Tests()
		{
			dvr.Start();
			form.Show();
			form.txtConnect.Text = "127.0.0.1";
			form.TextBox2.Text = ((IPEndPoint)dvr.LocalEndpoint).Port.ToString();
		}

		public void Dispose()
		{
			form.Close();
			dvr.Stop();
		}

		static byte[] Receive(NetworkStream stream, int count)
		{
			byte[] data = new byte[count];
			stream.ReadTimeout = 5000;
			for (int read = 0, n; read < count; read += n)
				Assert.NotEqual(0, n = stream.Read(data, read, count - read));
			return data;
		}

		NetworkStream Connect()
		{
			form.Button1.PerformClick();
			return dvr.AcceptTcpClient().GetStream();
		}

		[Fact]
		public void SendPosToDvrConnectsOnceAndSendsEachClick()
		{
			form.TextBox1.Text = "AB";
			form.Button12.PerformClick();
			NetworkStream stream = dvr.AcceptTcpClient().GetStream();
			Assert.Equal(PacketAB, Receive(stream, PacketAB.Length));

			form.TextBox1.Text = "XYZ";
			form.Button12.PerformClick();
			byte[] second = Receive(stream, 24 + 3 * 3 + 2);
			Assert.Equal(new byte[] { 0x12, 0x00, 0x58, 0x12, 0x00, 0x59, 0x12, 0x00, 0x5A }, new ArraySegment<byte>(second, 24, 9));
			Assert.False(dvr.Pending());
		}

		[Fact]
		public void SendWithWaitResponceShowsTheAnswerOrGivesUp()
		{
			NetworkStream stream = Connect();
			Task<string> answered = Task.Run(() => {
				string text = Encoding.ASCII.GetString(Receive(stream, form.TextBox1.Text.Length));
				stream.Write(new byte[] { 0x06, 0x00 }, 0, 2);
				return text;
			});
			form.chkWaitResponce.Checked = true;
			form.Button2.PerformClick();
			Assert.Equal("TESTtest", answered.Result);
			Assert.Equal("06-00", form.TextBox3.Text);

			// No answer: the send gives up instead of waiting until the DVR hangs up.
			Task.Delay(5000).ContinueWith(_ => stream.Close());
			Stopwatch watch = Stopwatch.StartNew();
			form.Button2.PerformClick();
			Assert.InRange(watch.ElapsedMilliseconds, 0, 4000);
			Assert.Equal("", form.TextBox3.Text);
		}

		[Fact]
		public void Send2SendsThePosPacket()
		{
			NetworkStream stream = Connect();
			form.TextBox1.Text = "AB";
			form.Button4.PerformClick();
			Assert.Equal(PacketAB, Receive(stream, PacketAB.Length));
		}

		[Fact]
		public void TimerSendsUntilStopped()
		{
			NetworkStream stream = Connect();
			form.Button5.PerformClick();
			Assert.Equal("STOP", form.Button5.Text);
			Stopwatch watch = Stopwatch.StartNew();
			int sends = 0;
			while (sends < 2 && watch.ElapsedMilliseconds < 5000) {
				Application.DoEvents();
				if (stream.DataAvailable) {
					Assert.Equal("TESTtest", Encoding.ASCII.GetString(Receive(stream, 8)));
					sends += 1;
				}
			}
			Assert.Equal(2, sends);

			form.Button5.PerformClick();
			Assert.Equal("TIMER", form.Button5.Text);
			Assert.False(form.Timer1.Enabled);
		}
	}
}
