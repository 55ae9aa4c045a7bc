using System;
using System.Net.Sockets;
using System.Text;
using System.Windows.Forms;
using Microsoft.VisualBasic;
namespace TCPSender
{
	public partial class Form1
	{
		public Form1()
		{
			Load += Form1_Load;
			client = new TcpClient();
			InitializeComponent();
		}

		private void SND_TABELA(byte[] data)
		{
			NetworkStream stream = client.GetStream();
			stream.Write(data, 0, data.Length);
			if (chkWaitResponce.Checked) {
				byte[] responce = new byte[client.ReceiveBufferSize];
				int bytes = client.Client.Poll(1000000, SelectMode.SelectRead) ? stream.Read(responce, 0, responce.Length) : 0;
				TextBox3.Text = BitConverter.ToString(responce, 0, bytes);
			}
		}

		private void Button2_Click(object sender, System.EventArgs e)
		{
			SND_TABELA(Encoding.ASCII.GetBytes(TextBox1.Text));
		}

		private void Button4_Click(object sender, System.EventArgs e)
		{
			Button7_Click(sender, e);
		}

		private void Timer1_Tick(object sender, System.EventArgs e)
		{
			Button2_Click(sender, e);
		}

		private void Button12_Click(object sender, System.EventArgs e)
		{
			if (!client.Connected) {
				Button1_Click(sender, e);
			}
			Button7_Click(sender, e);
		}

		private void test()
		{
			Button1_Click(null, null);
		}
	}
}
