/*
 * Checks that OnRecvPacket turns each packet into exactly one listener call: a Recv overload for a
 * well-formed packet with a known id, or OnError(0) otherwise. Send feeds one packet to a fresh
 * Castle class proxy and returns what its Recorder kept; Packet writes size and id as Int32s
 * before the body.
 */
using System;
using System.Collections.Generic;
using Castle.DynamicProxy;
using MessageDef;
using Xunit;

namespace gdclient.Tests
{
	public class OnRecvPacketTests
	{
		// Records every Recv and OnError call made on a class proxy of the listener.
		class Recorder : IInterceptor
		{
			public List<IInvocation> Calls = new List<IInvocation>();

			public void Intercept(IInvocation invocation)
			{
				// Only these two names are kept, so other proxied calls don't count toward the
				// single-call assertions.
				if (invocation.Method.Name == "Recv" || invocation.Method.Name == "OnError")
					Calls.Add(invocation);
			}
		}

		static List<IInvocation> Send(byte[] packet)
		{
			Recorder recorder = new Recorder();
			INetworkEventListener listener = new ProxyGenerator().CreateClassProxy<INetworkEventListener>(recorder);
			listener.OnRecvPacket(packet);
			return recorder.Calls;
		}

		static byte[] Packet(int size, int id, params byte[] body)
		{
			byte[] packet = new byte[8 + body.Length];
			BitConverter.GetBytes(size).CopyTo(packet, 0);
			BitConverter.GetBytes(id).CopyTo(packet, 4);
			body.CopyTo(packet, 8);
			return packet;
		}

		[Fact]
		public void EveryIdIsDispatchedToItsRecv()
		{
			foreach (EMessageID id in Enum.GetValues(typeof(EMessageID)))
			{
				// Size 2 matches the two body bytes, so only the id varies.
				List<IInvocation> calls = Send(Packet(2, (int)id, 0x08, 0x05));

				Assert.Single(calls);
				Assert.Equal("Recv", calls[0].Method.Name);
				// Relies on each message class being named Recv_ plus its enum member.
				Assert.Equal("Recv_" + id, calls[0].Arguments[0].GetType().Name);
			}
		}

		/// <summary>
		/// Cases: 7 bytes, shorter than the 8-byte header; an all-ones size; size 3 with only 2
		/// body bytes; id 116 with no body.
		/// </summary>
		[Theory]
		[InlineData(new byte[] { 0, 0, 0, 0, 0, 0, 0 })]
		[InlineData(new byte[] { 0xFF, 0xFF, 0xFF, 0xFF, 0, 0, 0, 0 })]
		[InlineData(new byte[] { 3, 0, 0, 0, 0, 0, 0, 0, 0x08, 0x05 })]
		[InlineData(new byte[] { 0, 0, 0, 0, 116, 0, 0, 0 })]
		public void MalformedOrUnknownPacketGoesToOnError(byte[] packet)
		{
			List<IInvocation> calls = Send(packet);

			Assert.Single(calls);
			Assert.Equal("OnError", calls[0].Method.Name);
			Assert.Equal(0, calls[0].Arguments[0]);
		}
	}
}
