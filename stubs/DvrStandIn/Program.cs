// Stand-in for the DVR, the device that DWR POS sends its POS text to: it is not the DVR.
// Listens on 127.0.0.1:PORT (38800 by default), prints each chunk it receives as hex and
// as text, and writes the chunk back, so that "Wait Responce" gets an answer.
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;

int port = args.Length > 0 ? int.Parse(args[0]) : 38800;
TcpListener listener = new TcpListener(IPAddress.Loopback, port);
listener.Start();
Console.WriteLine("DVR stand-in listening on 127.0.0.1:" + port);
while (true) {
	using (TcpClient client = listener.AcceptTcpClient()) {
		NetworkStream stream = client.GetStream();
		byte[] buffer = new byte[4096];
		int count;
		try {
			while ((count = stream.Read(buffer, 0, buffer.Length)) > 0) {
				StringBuilder text = new StringBuilder();
				for (int i = 0; i < count; i++) {
					text.Append(buffer[i] >= 32 && buffer[i] < 127 ? (char)buffer[i] : '.');
				}
				Console.WriteLine(BitConverter.ToString(buffer, 0, count) + " " + text);
				Console.Out.Flush();
				stream.Write(buffer, 0, count);
			}
		} catch (IOException) {
			// the sender reset the connection: wait for the next one
		}
	}
}
