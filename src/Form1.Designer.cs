using System;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Runtime.CompilerServices;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Linq;
using Microsoft.VisualBasic;
namespace TCPSender
{
	[global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
	public partial class Form1 : System.Windows.Forms.Form
	{
		//Form overrides dispose to clean up the component list.
		[DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			try {
				if (disposing && (components != null)) {
					components.Dispose();
				}
			} finally {
				base.Dispose(disposing);
			}
		}

		//Required by the Windows Form Designer
		private System.ComponentModel.IContainer components;
		private System.Net.Sockets.TcpClient client;

		//NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.  
		//Do not modify it using the code editor.
		[DebuggerStepThrough()]
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			TextBox1 = new System.Windows.Forms.TextBox();
			Button2 = new System.Windows.Forms.Button();
			Button1 = new System.Windows.Forms.Button();
			txtConnect = new System.Windows.Forms.TextBox();
			TextBox2 = new System.Windows.Forms.TextBox();
			TextBox3 = new System.Windows.Forms.TextBox();
			chkWaitResponce = new System.Windows.Forms.CheckBox();
			Button3 = new System.Windows.Forms.Button();
			Button4 = new System.Windows.Forms.Button();
			Button5 = new System.Windows.Forms.Button();
			Timer1 = new System.Windows.Forms.Timer(this.components);
			Button6 = new System.Windows.Forms.Button();
			Button7 = new System.Windows.Forms.Button();
			Button8 = new System.Windows.Forms.Button();
			Button9 = new System.Windows.Forms.Button();
			Button10 = new System.Windows.Forms.Button();
			Button11 = new System.Windows.Forms.Button();
			Button12 = new System.Windows.Forms.Button();
			Label1 = new System.Windows.Forms.Label();
			this.SuspendLayout();
			//TextBox1
			this.TextBox1.Location = new System.Drawing.Point(12, 12);
			this.TextBox1.Name = "TextBox1";
			this.TextBox1.Size = new System.Drawing.Size(535, 20);
			this.TextBox1.TabIndex = 1;
			this.TextBox1.Text = "TESTtest";
			//Button2
			this.Button2.BackColor = System.Drawing.Color.DarkRed;
			this.Button2.ForeColor = System.Drawing.Color.White;
			this.Button2.Location = new System.Drawing.Point(333, 221);
			this.Button2.Name = "Button2";
			this.Button2.Size = new System.Drawing.Size(75, 23);
			this.Button2.TabIndex = 2;
			this.Button2.Text = "Send";
			this.Button2.UseVisualStyleBackColor = false;
			//Button1
			this.Button1.Location = new System.Drawing.Point(197, 81);
			this.Button1.Name = "Button1";
			this.Button1.Size = new System.Drawing.Size(75, 23);
			this.Button1.TabIndex = 3;
			this.Button1.Text = "Connect";
			this.Button1.UseVisualStyleBackColor = true;
			//txtConnect
			this.txtConnect.Location = new System.Drawing.Point(54, 40);
			this.txtConnect.Name = "txtConnect";
			this.txtConnect.Size = new System.Drawing.Size(127, 20);
			this.txtConnect.TabIndex = 4;
			this.txtConnect.Text = "10.10.10.33";
			//TextBox2
			this.TextBox2.Location = new System.Drawing.Point(183, 40);
			this.TextBox2.Name = "TextBox2";
			this.TextBox2.Size = new System.Drawing.Size(50, 20);
			this.TextBox2.TabIndex = 5;
			this.TextBox2.Text = "38800";
			//TextBox3
			this.TextBox3.Location = new System.Drawing.Point(12, 127);
			this.TextBox3.Multiline = true;
			this.TextBox3.Name = "TextBox3";
			this.TextBox3.Size = new System.Drawing.Size(260, 166);
			this.TextBox3.TabIndex = 6;
			//chkWaitResponce
			this.chkWaitResponce.AutoSize = true;
			this.chkWaitResponce.Location = new System.Drawing.Point(492, 227);
			this.chkWaitResponce.Name = "chkWaitResponce";
			this.chkWaitResponce.Size = new System.Drawing.Size(100, 17);
			this.chkWaitResponce.TabIndex = 7;
			this.chkWaitResponce.Text = "Wait Responce";
			this.chkWaitResponce.UseVisualStyleBackColor = true;
			//Button3
			this.Button3.Location = new System.Drawing.Point(553, 95);
			this.Button3.Name = "Button3";
			this.Button3.Size = new System.Drawing.Size(75, 23);
			this.Button3.TabIndex = 8;
			this.Button3.Text = "UDP_LISTEN";
			this.Button3.UseVisualStyleBackColor = true;
			this.Button3.Visible = false;
			//Button4
			this.Button4.Location = new System.Drawing.Point(414, 221);
			this.Button4.Name = "Button4";
			this.Button4.Size = new System.Drawing.Size(75, 23);
			this.Button4.TabIndex = 9;
			this.Button4.Text = "Send2";
			this.Button4.UseVisualStyleBackColor = true;
			//Button5
			this.Button5.Location = new System.Drawing.Point(492, 135);
			this.Button5.Name = "Button5";
			this.Button5.Size = new System.Drawing.Size(75, 23);
			this.Button5.TabIndex = 10;
			this.Button5.Text = "TIMER";
			this.Button5.UseVisualStyleBackColor = true;
			//Timer1
			this.Timer1.Interval = 500;
			//Button6
			this.Button6.Location = new System.Drawing.Point(472, 95);
			this.Button6.Name = "Button6";
			this.Button6.Size = new System.Drawing.Size(75, 23);
			this.Button6.TabIndex = 11;
			this.Button6.Text = "Connect";
			this.Button6.UseVisualStyleBackColor = true;
			this.Button6.Visible = false;
			//Button7
			this.Button7.Location = new System.Drawing.Point(367, 166);
			this.Button7.Name = "Button7";
			this.Button7.Size = new System.Drawing.Size(75, 23);
			this.Button7.TabIndex = 12;
			this.Button7.Text = "Button7";
			this.Button7.UseVisualStyleBackColor = true;
			this.Button7.Visible = false;
			//Button8
			this.Button8.Location = new System.Drawing.Point(448, 166);
			this.Button8.Name = "Button8";
			this.Button8.Size = new System.Drawing.Size(75, 23);
			this.Button8.TabIndex = 13;
			this.Button8.Text = "Button8";
			this.Button8.UseVisualStyleBackColor = true;
			this.Button8.Visible = false;
			//Button9
			this.Button9.Location = new System.Drawing.Point(367, 137);
			this.Button9.Name = "Button9";
			this.Button9.Size = new System.Drawing.Size(75, 23);
			this.Button9.TabIndex = 14;
			this.Button9.Text = "Button9";
			this.Button9.UseVisualStyleBackColor = true;
			this.Button9.Visible = false;
			//Button10
			this.Button10.Location = new System.Drawing.Point(565, 164);
			this.Button10.Name = "Button10";
			this.Button10.Size = new System.Drawing.Size(75, 23);
			this.Button10.TabIndex = 15;
			this.Button10.Text = "Button10";
			this.Button10.UseVisualStyleBackColor = true;
			this.Button10.Visible = false;
			//Button11
			this.Button11.Location = new System.Drawing.Point(367, 95);
			this.Button11.Name = "Button11";
			this.Button11.Size = new System.Drawing.Size(75, 23);
			this.Button11.TabIndex = 16;
			this.Button11.Text = "TIMER";
			this.Button11.UseVisualStyleBackColor = true;
			//Button12
			this.Button12.Location = new System.Drawing.Point(367, 38);
			this.Button12.Name = "Button12";
			this.Button12.Size = new System.Drawing.Size(180, 23);
			this.Button12.TabIndex = 17;
			this.Button12.Text = "Изпрати POS към DVR";
			this.Button12.UseVisualStyleBackColor = true;
			//Label1
			this.Label1.AutoSize = true;
			this.Label1.Location = new System.Drawing.Point(12, 43);
			this.Label1.Name = "Label1";
			this.Label1.Size = new System.Drawing.Size(36, 13);
			this.Label1.TabIndex = 18;
			this.Label1.Text = "DVR: ";
			//Form1
			this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(563, 70);
			this.Controls.Add(this.Label1);
			this.Controls.Add(this.Button12);
			this.Controls.Add(this.Button11);
			this.Controls.Add(this.Button10);
			this.Controls.Add(this.Button9);
			this.Controls.Add(this.Button8);
			this.Controls.Add(this.Button7);
			this.Controls.Add(this.Button6);
			this.Controls.Add(this.Button5);
			this.Controls.Add(this.Button4);
			this.Controls.Add(this.Button3);
			this.Controls.Add(this.chkWaitResponce);
			this.Controls.Add(this.TextBox3);
			this.Controls.Add(this.TextBox2);
			this.Controls.Add(this.txtConnect);
			this.Controls.Add(this.Button1);
			this.Controls.Add(this.Button2);
			this.Controls.Add(this.TextBox1);
			this.Name = "Form1";
			this.Text = "DWR POS";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		private System.Windows.Forms.TextBox _TextBox1;

		internal virtual System.Windows.Forms.TextBox TextBox1 {
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _TextBox1; }
			[System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set { _TextBox1 = value; }
		}

		private System.Windows.Forms.Button _Button2;

		internal virtual System.Windows.Forms.Button Button2 {
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _Button2; }
			[System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				EventHandler value_EventHandler = new EventHandler(Button2_Click);
				if (_Button2 != null) {
					_Button2.Click -= value_EventHandler;
				}
				_Button2 = value;
				if (_Button2 != null) {
					_Button2.Click += value_EventHandler;
				}
			}
		}

		private System.Windows.Forms.Button _Button1;

		internal virtual System.Windows.Forms.Button Button1 {
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _Button1; }
			[System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				EventHandler value_EventHandler = new EventHandler(Button1_Click);
				if (_Button1 != null) {
					_Button1.Click -= value_EventHandler;
				}
				_Button1 = value;
				if (_Button1 != null) {
					_Button1.Click += value_EventHandler;
				}
			}
		}

		private System.Windows.Forms.TextBox _txtConnect;

		internal virtual System.Windows.Forms.TextBox txtConnect {
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _txtConnect; }
			[System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				EventHandler value_EventHandler = new EventHandler(txtConnect_TextChanged);
				if (_txtConnect != null) {
					_txtConnect.TextChanged -= value_EventHandler;
				}
				_txtConnect = value;
				if (_txtConnect != null) {
					_txtConnect.TextChanged += value_EventHandler;
				}
			}
		}

		private System.Windows.Forms.TextBox _TextBox2;

		internal virtual System.Windows.Forms.TextBox TextBox2 {
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _TextBox2; }
			[System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set { _TextBox2 = value; }
		}

		private System.Windows.Forms.TextBox _TextBox3;

		internal virtual System.Windows.Forms.TextBox TextBox3 {
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _TextBox3; }
			[System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set { _TextBox3 = value; }
		}

		private System.Windows.Forms.CheckBox _chkWaitResponce;

		internal virtual System.Windows.Forms.CheckBox chkWaitResponce {
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _chkWaitResponce; }
			[System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set { _chkWaitResponce = value; }
		}

		private System.Windows.Forms.Button _Button3;

		internal virtual System.Windows.Forms.Button Button3 {
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _Button3; }
			[System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				EventHandler value_EventHandler = new EventHandler(Button3_Click);
				if (_Button3 != null) {
					_Button3.Click -= value_EventHandler;
				}
				_Button3 = value;
				if (_Button3 != null) {
					_Button3.Click += value_EventHandler;
				}
			}
		}

		private System.Windows.Forms.Button _Button4;

		internal virtual System.Windows.Forms.Button Button4 {
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _Button4; }
			[System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				EventHandler value_EventHandler = new EventHandler(Button4_Click);
				if (_Button4 != null) {
					_Button4.Click -= value_EventHandler;
				}
				_Button4 = value;
				if (_Button4 != null) {
					_Button4.Click += value_EventHandler;
				}
			}
		}

		private System.Windows.Forms.Button _Button5;

		internal virtual System.Windows.Forms.Button Button5 {
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _Button5; }
			[System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				EventHandler value_EventHandler = new EventHandler(Button5_Click);
				if (_Button5 != null) {
					_Button5.Click -= value_EventHandler;
				}
				_Button5 = value;
				if (_Button5 != null) {
					_Button5.Click += value_EventHandler;
				}
			}
		}

		private System.Windows.Forms.Timer _Timer1;

		internal virtual System.Windows.Forms.Timer Timer1 {
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _Timer1; }
			[System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				EventHandler value_EventHandler = new EventHandler(Timer1_Tick);
				if (_Timer1 != null) {
					_Timer1.Tick -= value_EventHandler;
				}
				_Timer1 = value;
				if (_Timer1 != null) {
					_Timer1.Tick += value_EventHandler;
				}
			}
		}

		private System.Windows.Forms.Button _Button6;

		internal virtual System.Windows.Forms.Button Button6 {
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _Button6; }
			[System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				EventHandler value_EventHandler = new EventHandler(Button6_Click);
				if (_Button6 != null) {
					_Button6.Click -= value_EventHandler;
				}
				_Button6 = value;
				if (_Button6 != null) {
					_Button6.Click += value_EventHandler;
				}
			}
		}

		private System.Windows.Forms.Button _Button7;

		internal virtual System.Windows.Forms.Button Button7 {
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _Button7; }
			[System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				EventHandler value_EventHandler = new EventHandler(Button7_Click);
				if (_Button7 != null) {
					_Button7.Click -= value_EventHandler;
				}
				_Button7 = value;
				if (_Button7 != null) {
					_Button7.Click += value_EventHandler;
				}
			}
		}

		private System.Windows.Forms.Button _Button8;

		internal virtual System.Windows.Forms.Button Button8 {
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _Button8; }
			[System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				EventHandler value_EventHandler = new EventHandler(Button8_Click);
				if (_Button8 != null) {
					_Button8.Click -= value_EventHandler;
				}
				_Button8 = value;
				if (_Button8 != null) {
					_Button8.Click += value_EventHandler;
				}
			}
		}

		private System.Windows.Forms.Button _Button9;

		internal virtual System.Windows.Forms.Button Button9 {
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _Button9; }
			[System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				EventHandler value_EventHandler = new EventHandler(Button9_Click);
				if (_Button9 != null) {
					_Button9.Click -= value_EventHandler;
				}
				_Button9 = value;
				if (_Button9 != null) {
					_Button9.Click += value_EventHandler;
				}
			}
		}

		private System.Windows.Forms.Button _Button10;

		internal virtual System.Windows.Forms.Button Button10 {
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _Button10; }
			[System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				EventHandler value_EventHandler = new EventHandler(Button10_Click);
				if (_Button10 != null) {
					_Button10.Click -= value_EventHandler;
				}
				_Button10 = value;
				if (_Button10 != null) {
					_Button10.Click += value_EventHandler;
				}
			}
		}

		private System.Windows.Forms.Button _Button11;

		internal virtual System.Windows.Forms.Button Button11 {
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _Button11; }
			[System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set { _Button11 = value; }
		}

		private System.Windows.Forms.Button _Button12;

		internal virtual System.Windows.Forms.Button Button12 {
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _Button12; }
			[System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				EventHandler value_EventHandler = new EventHandler(Button12_Click);
				if (_Button12 != null) {
					_Button12.Click -= value_EventHandler;
				}
				_Button12 = value;
				if (_Button12 != null) {
					_Button12.Click += value_EventHandler;
				}
			}
		}

		private System.Windows.Forms.Label _Label1;

		internal virtual System.Windows.Forms.Label Label1 {
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _Label1; }
			[System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set { _Label1 = value; }
		}

		private void Button1_Click(object sender, System.EventArgs e)
		{
			client.Connect(IPAddress.Parse(txtConnect.Text), Convert.ToInt32(TextBox2.Text));
		}

		private void Form1_Load(object sender, System.EventArgs e)
		{
		}

		private void Button3_Click(object sender, System.EventArgs e)
		{
			bool listening;
			UdpClient u = new UdpClient(50000);
			listening = true;
			while (listening) {
				try {
					IPEndPoint endPoint = new IPEndPoint(IPAddress.Any, 50000);
					byte[] data = u.Receive(ref endPoint);
					Interaction.MsgBox(BitConverter.ToString(data));
				} catch (Exception ex) {
					Interaction.MsgBox(ex.Message);
					listening = false;
				}
			}
			u.Close();
			Interaction.MsgBox("end");
		}

		private void Button5_Click(object sender, System.EventArgs e)
		{
			if (Button5.Text == "TIMER") {
				Button5.Text = "STOP";
				Timer1.Enabled = true;
			} else {
				Button5.Text = "TIMER";
				Timer1.Enabled = false;
			}
		}

		private void txtConnect_TextChanged(object sender, System.EventArgs e)
		{
		}

		private void Button6_Click(object sender, System.EventArgs e)
		{
			int i = 1;
			Thread t;
			do {
				t = new Thread(test);
				t.Start();
				i += 1;
			} while (i <= 1);
		}

		private void Button7_Click(object sender, System.EventArgs e)
		{
			int sum;
			byte[] crc;
			string packetHex = "ff:ff:ff:ff:2c:00:00:00:68:32:FF:7b:fe:12:00:00:00:02:00:06:01:01:00:03";
			var t = 1;
			while (t <= TextBox1.Text.Length) {
				packetHex = packetHex + ":12:00:" + Conversion.Hex(Strings.Asc(Strings.Mid(TextBox1.Text, t, 1)));
				t += 1;
			}
			packetHex += ":00:00";
			string[] hexBytes = packetHex.Split(':');
			byte[] packet = new byte[hexBytes.Length];
			int i;

			for (i = 0; i < hexBytes.Length; i++)
				packet[i] = Convert.ToByte(hexBytes[i], 16);
			var length = BitConverter.GetBytes(hexBytes.Length - 8);
			packet[4] = length[0];
			packet[5] = length[1];
			var bodyLength = BitConverter.GetBytes(TextBox1.Text.Length * 3 + 7);
			packet[13] = bodyLength[0];
			packet[14] = bodyLength[1];
			sum = 0;
			int j;

			for (j = 8; j <= hexBytes.Length - 3; j++)
				sum = sum + packet[j];
			crc = BitConverter.GetBytes(sum);
			packet[hexBytes.Length - 2] = crc[0];
			packet[hexBytes.Length - 1] = crc[1];
			SND_TABELA(packet);
		}

		private void Button8_Click(object sender, System.EventArgs e)
		{
			int sum;
			byte[] crc;
			string packetHex = "ff:ff:ff:ff:0A:00:00:00:68:32:FF:7b:fe:01:00:00:00:06";
			packetHex += ":00:00";
			string[] hexBytes = packetHex.Split(':');

			var packet = new byte[hexBytes.Length];
			int i;
			for (i = 0; i < hexBytes.Length; i++)
				packet[i] = Convert.ToByte(hexBytes[i], 16);
			sum = 0;
			int j;
			for (j = 8; j <= hexBytes.Length - 3; j++)
				sum = sum + packet[j];
			crc = BitConverter.GetBytes(sum);
			packet[hexBytes.Length - 2] = crc[0];
			packet[hexBytes.Length - 1] = crc[1];
			SND_TABELA(packet);
		}

		private void Button9_Click(object sender, System.EventArgs e)
		{
			byte[] crc;
			string packetHex = "ff:ff:ff:ff:2c:00:00:00:68:32:ff:74:11:00:00:00:00:1f:00:77:00:c1:03:00:00:00:00:00:60:00:40:12:00:00:00:00:0b:00:03";
			string[] hexBytes;
			byte[] packet;
			int midasc;
			var sum = 0;
			byte[] textLength;
			string buf = "";
			var t = 1;
			while (t <= TextBox1.Text.Length) {
				midasc = Strings.Asc(Strings.Mid(TextBox1.Text, t, 1));
				buf = buf + ":" + Conversion.Hex(midasc);
				t += 1;
			}
			textLength = BitConverter.GetBytes(TextBox1.Text.Length);
			packetHex = packetHex + ":" + Conversion.Hex(textLength[1]);
			packetHex = packetHex + ":" + Conversion.Hex(textLength[0]);
			packetHex += buf;
			packetHex += ":00:00";
			hexBytes = packetHex.Split(':');

			packet = new byte[hexBytes.Length];
			int i;
			for (i = 0; i < hexBytes.Length; i++)
				packet[i] = Convert.ToByte(hexBytes[i], 16);
			var length = BitConverter.GetBytes(hexBytes.Length - 8);
			packet[4] = length[0];
			packet[5] = length[1];
			sum = 0;
			int j;
			for (j = 8; j <= hexBytes.Length - 3; j++)
				sum = sum + packet[j];
			crc = BitConverter.GetBytes(sum);
			packet[hexBytes.Length - 2] = crc[0];
			packet[hexBytes.Length - 1] = crc[1];
			SND_TABELA(packet);
		}

		private void Button10_Click(object sender, System.EventArgs e)
		{
			int sum;
			byte[] crc;
			string packetHex = "ff:ff:ff:ff:0A:00:00:00:68:32:FF:7b:01:0f:00:00:00:12:00:06:00:00:00:03:02:ff:00:00:41:62:51:00:62:03";
			string[] hexBytes = packetHex.Split(':');

			var packet = new byte[hexBytes.Length];
			int i;
			for (i = 0; i < hexBytes.Length; i++)
				packet[i] = Convert.ToByte(hexBytes[i], 16);
			sum = 0;
			int j;
			for (j = 8; j <= hexBytes.Length - 3; j++)
				sum = sum + packet[j];
			var length = BitConverter.GetBytes(hexBytes.Length - 8);
			packet[4] = length[0];
			packet[5] = length[1];
			crc = BitConverter.GetBytes(sum);
			packet[hexBytes.Length - 2] = crc[0];
			packet[hexBytes.Length - 1] = crc[1];
			SND_TABELA(packet);
		}
	}
}
