using System;
using gdclient;
using MessageDef;

namespace example
{
	// Prints one line for each message or error that the listener reports.
	class PrintingListener : INetworkEventListener
	{
		public override void OnError(int nError)
		{
			Console.WriteLine("OnError(" + nError + ")");
		}

		public override void Recv(Recv_eMI_C_Login data)
		{
			Console.WriteLine("Recv(" + data.GetType().Name + ")");
		}

		public override void Recv(Recv_Msg_C_Login data)
		{
			Console.WriteLine("Recv(" + data.GetType().Name + ")");
		}

		public override void Recv(Recv_Msg_B_ChatMessage data)
		{
			Console.WriteLine("Recv(" + data.GetType().Name + ")");
		}
	}

	class Program
	{
		// Each argument is one packet in hex: size and id (little-endian Int32), then the body.
		static void Main(string[] args)
		{
			PrintingListener listener = new PrintingListener();
			foreach (string hex in args)
			{
				listener.OnRecvPacket(Convert.FromHexString(hex));
			}
		}
	}
}
