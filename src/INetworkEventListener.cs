/*
 * Decodes one framed packet from a byte array and routes it to a typed handler, alongside empty
 * connection-lifecycle hooks. OnRecvPacket reads an 8-byte header made of a payload size and a
 * message id. It checks the size against the array, copies the payload out, and picks the message
 * type from the id with one switch. The payload is deserialized through GDProtoBuf into that type,
 * and the result is passed to the matching Recv overload. All three failure paths (short header,
 * bad size, unknown id) report through OnError(0). Every hook and Recv overload here is an empty
 * virtual, so a subclass decides what any event or message actually does.
 */
using System;
using System.IO;
using MessageDef;

namespace gdclient
{
	/// <summary>
	/// Meant to be subclassed: the hooks and Recv overloads are virtual with empty bodies. A
	/// subclass overrides only the events and messages it handles, and everything else is accepted
	/// and ignored. It is a concrete class, not an interface, so it can also be created as-is and
	/// used as a listener that does nothing.
	/// </summary>
	public class INetworkEventListener
	{
		//접속 상태 이벤트 함수
		public virtual void OnConnect()
		{
		}
		/// <summary>
		/// Empty by default. Nothing in this class calls it; it exists only to be overridden.
		/// </summary>
		public virtual void OnConnectTimeout()
		{
		}
		/// <summary>
		/// Empty by default. Like the other connection hooks, it is invoked from outside this
		/// class, and the base version does nothing.
		/// </summary>
		public virtual void OnDisconnect()
		{
		}
		/// <summary>
		/// Empty by default. A subclass overrides it to react to a shutdown event.
		/// </summary>
		public virtual void OnShutdown()
		{ }
		/// <summary>
		/// Every failure path in OnRecvPacket passes 0 here: a short header, an out-of-range size
		/// and an unrecognised id. An override therefore cannot tell these cases apart from the
		/// code alone.
		/// </summary>
		public virtual void OnError(int nError)
		{ }

		/// <summary>
		/// Expects data to hold one whole packet starting at index 0: a 4-byte size, a 4-byte id,
		/// then exactly size bytes of payload. Bytes after the payload are ignored. This method is
		/// not virtual, so subclasses cannot change the framing, only the handlers it reaches. If
		/// data is null, the Length check throws a NullReferenceException before OnError is
		/// reached.
		/// </summary>
		public void OnRecvPacket(byte[] data)
		{
            // The header position is kept in a variable and all reads and bounds checks are
            // written relative to it. With offset at 0, the checks reduce to plain comparisons
            // against data.Length.
            int offset = 0;

            // Both header fields must be present before BitConverter reads them, because ToInt32
            // throws when fewer than 4 bytes remain. For example, a 5-byte array fails here and
            // returns after OnError(0) without touching the header.
            if (data.Length < offset + 8)
            {
                OnError(0);
                return;
            }

            // BitConverter.ToInt32 reads in the machine's own byte order, so both ends must agree
            // on that order. The header object is only used locally for its size and id.
            GD_Header h = new GD_Header();
            h.size = BitConverter.ToInt32(data, offset);
            h.id = BitConverter.ToInt32(data, offset + 4);

            // Rejects a negative size, which would make the array allocation below throw, and a
            // size larger than the bytes that follow the header. Example: with a 20-byte array, at
            // most 20 - 0 - 8 = 12 payload bytes exist. A size of 12 passes, a size of 13 fails,
            // and a size of 10 passes with 2 trailing bytes ignored.
            if (h.size < 0 || h.size > data.Length - offset - 8)
            {
                OnError(0);
                return;
            }

            // The payload is copied into its own array so the deserializer sees exactly size bytes
            // and cannot read into trailing data. A size of 0 gives an empty array, and the chosen
            // message type is then deserialized from an empty stream.
            byte[] buffer = new byte[h.size];
            Buffer.BlockCopy(data, offset + 8, buffer, 0, buffer.Length);

            // The offset now points just past this packet: 8 header bytes plus the payload.
            // Nothing later in the method reads it.
            offset += 4 + 4 + h.size;

            // The stream is disposed as soon as dispatch returns. Handlers receive only the
            // deserialized object, never the stream itself.
            using (MemoryStream stream = new MemoryStream(buffer))
            {
                // Any int can be cast to the enum. An id with no matching case falls to default
                // instead of throwing. Each case repeats one pattern: deserialize the payload as
                // the Recv_ type named after the id, then hand it to Recv.
                switch ((EMessageID)h.id)
                {
                    case EMessageID.eMI_C_Login:
						// The braced block gives the case its own scope, which lets every case
						// declare a local named msg without clashing with the others.
						if (true) 
						{
							// The type argument decides how the payload bytes are read. Pairing an
							// id with the wrong Recv_ type would decode the payload as a different
							// message, so the id and type must stay matched when cases are edited.
							Recv_eMI_C_Login msg = GDProtoBuf.Deserialize<Recv_eMI_C_Login>(stream);
							// Overload resolution picks the Recv method from msg's static type at
							// compile time. Virtual dispatch then runs the subclass's override if
							// there is one. Otherwise the empty base method runs and the message
							// is dropped silently.
							Recv(msg);
						}
                        break;
                    case EMessageID.eMI_C_SearchPlayer:
						if (true) 
						{
							Recv_eMI_C_SearchPlayer msg = GDProtoBuf.Deserialize<Recv_eMI_C_SearchPlayer>(stream);
							Recv(msg);
						}
                        break;
                    case EMessageID.eMI_C_JoinPlayer:
						if (true) 
						{
							Recv_eMI_C_JoinPlayer msg = GDProtoBuf.Deserialize<Recv_eMI_C_JoinPlayer>(stream);
							Recv(msg);
						}
                        break;
                    case EMessageID.eMI_C_Ready:
						if (true) 
						{
							Recv_eMI_C_Ready msg = GDProtoBuf.Deserialize<Recv_eMI_C_Ready>(stream);
							Recv(msg);
						}
                        break;
                    case EMessageID.eMI_C_StartCount:
						if (true) 
						{
							Recv_eMI_C_StartCount msg = GDProtoBuf.Deserialize<Recv_eMI_C_StartCount>(stream);
							Recv(msg);
						}
                        break;
                    case EMessageID.eMI_C_SendState:
						if (true) 
						{
							Recv_eMI_C_SendState msg = GDProtoBuf.Deserialize<Recv_eMI_C_SendState>(stream);
							Recv(msg);
						}
                        break;
                    case EMessageID.eMI_C_UpdateState:
						if (true) 
						{
							Recv_eMI_C_UpdateState msg = GDProtoBuf.Deserialize<Recv_eMI_C_UpdateState>(stream);
							Recv(msg);
						}
                        break;
                    case EMessageID.eMI_C_Result:
						if (true) 
						{
							Recv_eMI_C_Result msg = GDProtoBuf.Deserialize<Recv_eMI_C_Result>(stream);
							Recv(msg);
						}
                        break;
                    case EMessageID.eMI_C_LeavePlayer:
						if (true) 
						{
							Recv_eMI_C_LeavePlayer msg = GDProtoBuf.Deserialize<Recv_eMI_C_LeavePlayer>(stream);
							Recv(msg);
						}
                        break;
                    case EMessageID.eMI_C_KeepAlive:
						if (true) 
						{
							Recv_eMI_C_KeepAlive msg = GDProtoBuf.Deserialize<Recv_eMI_C_KeepAlive>(stream);
							Recv(msg);
						}
                        break;
                    // Ids with the eMI_ and Msg_ prefixes share one enum and one switch, and each
                    // is dispatched the same way no matter which prefix it has.
                    case EMessageID.Msg_C_GMCommand:
						if (true) 
						{
							Recv_Msg_C_GMCommand msg = GDProtoBuf.Deserialize<Recv_Msg_C_GMCommand>(stream);
							Recv(msg);
						}
                        break;
                    // This id and type are separate from eMI_C_Login at the top of the switch.
                    // Each has its own Recv_ class and its own overload, so overriding one does
                    // not handle the other.
                    case EMessageID.Msg_C_Login:
						if (true) 
						{
							Recv_Msg_C_Login msg = GDProtoBuf.Deserialize<Recv_Msg_C_Login>(stream);
							Recv(msg);
						}
                        break;
                    case EMessageID.Msg_C_GetPlayerInfo:
						if (true) 
						{
							Recv_Msg_C_GetPlayerInfo msg = GDProtoBuf.Deserialize<Recv_Msg_C_GetPlayerInfo>(stream);
							Recv(msg);
						}
                        break;
                    case EMessageID.Msg_C_UpdateMoney:
						if (true) 
						{
							Recv_Msg_C_UpdateMoney msg = GDProtoBuf.Deserialize<Recv_Msg_C_UpdateMoney>(stream);
							Recv(msg);
						}
                        break;
                    case EMessageID.Msg_C_PurchaseGem:
						if (true) 
						{
							Recv_Msg_C_PurchaseGem msg = GDProtoBuf.Deserialize<Recv_Msg_C_PurchaseGem>(stream);
							Recv(msg);
						}
                        break;
                    case EMessageID.Msg_C_ChangeNickname:
						if (true) 
						{
							Recv_Msg_C_ChangeNickname msg = GDProtoBuf.Deserialize<Recv_Msg_C_ChangeNickname>(stream);
							Recv(msg);
						}
                        break;
                    case EMessageID.Msg_C_GetRepository:
						if (true) 
						{
							Recv_Msg_C_GetRepository msg = GDProtoBuf.Deserialize<Recv_Msg_C_GetRepository>(stream);
							Recv(msg);
						}
                        break;
                    case EMessageID.Msg_C_DelMsg:
						if (true) 
						{
							Recv_Msg_C_DelMsg msg = GDProtoBuf.Deserialize<Recv_Msg_C_DelMsg>(stream);
							Recv(msg);
						}
                        break;
                    case EMessageID.Msg_C_ADReward:
						if (true) 
						{
							Recv_Msg_C_ADReward msg = GDProtoBuf.Deserialize<Recv_Msg_C_ADReward>(stream);
							Recv(msg);
						}
						break;
											
					case EMessageID.Msg_C_PlayBossMode:
						if (true) 
						{
							Recv_Msg_C_PlayBossMode msg = GDProtoBuf.Deserialize<Recv_Msg_C_PlayBossMode>(stream);
							Recv(msg);
						}
						break;
					case EMessageID.Msg_C_RandomBuff:
						if (true) 
						{
							Recv_Msg_C_RandomBuff msg = GDProtoBuf.Deserialize<Recv_Msg_C_RandomBuff>(stream);
							Recv(msg);
						}
						break;
					case EMessageID.Msg_C_PlayHuntMode:
						if (true) 
						{
							Recv_Msg_C_PlayHuntMode msg = GDProtoBuf.Deserialize<Recv_Msg_C_PlayHuntMode>(stream);
							Recv(msg);
						}
						break;
					case EMessageID.Msg_C_UpgradeStats:
						if (true) 
						{
							Recv_Msg_C_UpgradeStats msg = GDProtoBuf.Deserialize<Recv_Msg_C_UpgradeStats>(stream);
							Recv(msg);
						}
						break;
					case EMessageID.Msg_C_SellItems:
						if (true) 
						{
							Recv_Msg_C_SellItems msg = GDProtoBuf.Deserialize<Recv_Msg_C_SellItems>(stream);
							Recv(msg);
						}
						break;
					case EMessageID.Msg_C_OpenChest:
						if (true) 
						{
							Recv_Msg_C_OpenChest msg = GDProtoBuf.Deserialize<Recv_Msg_C_OpenChest>(stream);
							Recv(msg);
						}
						break;
					case EMessageID.Msg_C_ChangeAttr:
						if (true) 
						{
							Recv_Msg_C_ChangeAttr msg = GDProtoBuf.Deserialize<Recv_Msg_C_ChangeAttr>(stream);
							Recv(msg);
						}
						break;
					case EMessageID.Msg_C_ItemComposition:
						if (true) 
						{
							Recv_Msg_C_ItemComposition msg = GDProtoBuf.Deserialize<Recv_Msg_C_ItemComposition>(stream);
							Recv(msg);
						}
						break;
					case EMessageID.Msg_C_UpgradeSkill:
						if (true) 
						{
							Recv_Msg_C_UpgradeSkill msg = GDProtoBuf.Deserialize<Recv_Msg_C_UpgradeSkill>(stream);
							Recv(msg);
						}
						break;
					// Only Recv_Msg_C_GameResult is decoded here. The suffixed GameResult_3_0_37
					// id further down has its own type and overload.
					case EMessageID.Msg_C_GameResult:
						if (true) 
						{
							Recv_Msg_C_GameResult msg = GDProtoBuf.Deserialize<Recv_Msg_C_GameResult>(stream);
							Recv(msg);
						}
						break;
					case EMessageID.Msg_C_CouponReward:
						if (true) 
						{
							Recv_Msg_C_CouponReward msg = GDProtoBuf.Deserialize<Recv_Msg_C_CouponReward>(stream);
							Recv(msg);
						}
						break;
					case EMessageID.Msg_C_InventoryCnt:
						if (true) 
						{
							Recv_Msg_C_InventoryCnt msg = GDProtoBuf.Deserialize<Recv_Msg_C_InventoryCnt>(stream);
							Recv(msg);
						}
						break;
					case EMessageID.Msg_C_TrophyCnt:
						if (true) 
						{
							Recv_Msg_C_TrophyCnt msg = GDProtoBuf.Deserialize<Recv_Msg_C_TrophyCnt>(stream);
							Recv(msg);
						}
						break;
					case EMessageID.Msg_C_Revive:
						if (true) 
						{
							Recv_Msg_C_Revive msg = GDProtoBuf.Deserialize<Recv_Msg_C_Revive>(stream);
							Recv(msg);
						}
						break;
					case EMessageID.Msg_C_GetItems:
						if (true) 
						{
							Recv_Msg_C_GetItems msg = GDProtoBuf.Deserialize<Recv_Msg_C_GetItems>(stream);
							Recv(msg);
						}
						break;
					case EMessageID.Msg_C_GetSkills:
						if (true) 
						{
							Recv_Msg_C_GetSkills msg = GDProtoBuf.Deserialize<Recv_Msg_C_GetSkills>(stream);
							Recv(msg);
						}
						break;
					case EMessageID.Msg_C_TrophyItems:
						if (true) 
						{
							Recv_Msg_C_TrophyItems msg = GDProtoBuf.Deserialize<Recv_Msg_C_TrophyItems>(stream);
							Recv(msg);
						}
						break;
					case EMessageID.Msg_C_SetNew:
						if (true) 
						{
							Recv_Msg_C_SetNew msg = GDProtoBuf.Deserialize<Recv_Msg_C_SetNew>(stream);
							Recv(msg);
						}
						break;
					case EMessageID.Msg_C_SetEquip:
						if (true) 
						{
							Recv_Msg_C_SetEquip msg = GDProtoBuf.Deserialize<Recv_Msg_C_SetEquip>(stream);
							Recv(msg);
						}
						break;
					case EMessageID.Msg_C_SetLock:
						if (true) 
						{
							Recv_Msg_C_SetLock msg = GDProtoBuf.Deserialize<Recv_Msg_C_SetLock>(stream);
							Recv(msg);
						}
						break;
										
					case EMessageID.Msg_C_MainStatRedistribution:
						if (true) 
						{
							Recv_Msg_C_MainStatRedistribution msg = GDProtoBuf.Deserialize<Recv_Msg_C_MainStatRedistribution>(stream);
							Recv(msg);
						}
						break;
					case EMessageID.Msg_C_MainStatRedistributionConfirm:
						if (true) 
						{
							Recv_Msg_C_MainStatRedistributionConfirm msg = GDProtoBuf.Deserialize<Recv_Msg_C_MainStatRedistributionConfirm>(stream);
							Recv(msg);
						}
						break;
					case EMessageID.Msg_C_PlayLegendMode:
						if (true) 
						{
							Recv_Msg_C_PlayLegendMode msg = GDProtoBuf.Deserialize<Recv_Msg_C_PlayLegendMode>(stream);
							Recv(msg);
						}
						break;
					case EMessageID.Msg_C_SkillComposition:
						if (true) 
						{
							Recv_Msg_C_SkillComposition msg = GDProtoBuf.Deserialize<Recv_Msg_C_SkillComposition>(stream);
							Recv(msg);
						}
						break;
					case EMessageID.Msg_C_GetTownPlayers:
						if (true) 
						{
							Recv_Msg_C_GetTownPlayers msg = GDProtoBuf.Deserialize<Recv_Msg_C_GetTownPlayers>(stream);
							Recv(msg);
						}
						break;
					case EMessageID.Msg_C_GetOtherPlayerInfo:
						if (true) 
						{
							Recv_Msg_C_GetOtherPlayerInfo msg = GDProtoBuf.Deserialize<Recv_Msg_C_GetOtherPlayerInfo>(stream);
							Recv(msg);
						}
						break;
					case EMessageID.Msg_C_GetOtherPlayerState:
						if (true) 
						{
							Recv_Msg_C_GetOtherPlayerState msg = GDProtoBuf.Deserialize<Recv_Msg_C_GetOtherPlayerState>(stream);
							Recv(msg);
						}
						break;
					case EMessageID.Msg_C_RestoreSession:
						if (true) 
						{
							Recv_Msg_C_RestoreSession msg = GDProtoBuf.Deserialize<Recv_Msg_C_RestoreSession>(stream);
							Recv(msg);
						}
						break;
					case EMessageID.Msg_C_AddCharacteristic:
						if (true) 
						{
							Recv_Msg_C_AddCharacteristic msg = GDProtoBuf.Deserialize<Recv_Msg_C_AddCharacteristic>(stream);
							Recv(msg);
						}
						break;
					case EMessageID.Msg_C_UpgradeCharacteristic:
						if (true) 
						{
							Recv_Msg_C_UpgradeCharacteristic msg = GDProtoBuf.Deserialize<Recv_Msg_C_UpgradeCharacteristic>(stream);
							Recv(msg);
						}
						break;
					case EMessageID.Msg_C_SelectPassive:
						if (true) 
						{
							Recv_Msg_C_SelectPassive msg = GDProtoBuf.Deserialize<Recv_Msg_C_SelectPassive>(stream);
							Recv(msg);
						}
						break;
					case EMessageID.Msg_C_ResetPassive:
						if (true) 
						{
							Recv_Msg_C_ResetPassive msg = GDProtoBuf.Deserialize<Recv_Msg_C_ResetPassive>(stream);
							Recv(msg);
						}
						break;
					case EMessageID.Msg_C_GetCharacteristics:
						if (true) 
						{
							Recv_Msg_C_GetCharacteristics msg = GDProtoBuf.Deserialize<Recv_Msg_C_GetCharacteristics>(stream);
							Recv(msg);
						}
						break;
					// A separate enum value and Recv_ type from the unsuffixed GameResult case. A
					// subclass must override this overload separately to receive these messages.
					case EMessageID.Msg_C_GameResult_3_0_37:
						if (true) 
						{
							Recv_Msg_C_GameResult_3_0_37 msg = GDProtoBuf.Deserialize<Recv_Msg_C_GameResult_3_0_37>(stream);
							Recv(msg);
						}
						break;
					// Like the GameResult pair, this suffixed id uses its own type, separate from
					// the plain SellItems case. Each needs its own override.
					case EMessageID.Msg_C_SellItems_3_0_39:
						if (true) 
						{
							Recv_Msg_C_SellItems_3_0_39 msg = GDProtoBuf.Deserialize<Recv_Msg_C_SellItems_3_0_39>(stream);
							Recv(msg);
						}
						break;
					case EMessageID.Msg_C_LoginForChat:
						if (true) 
						{
							Recv_Msg_C_LoginForChat msg = GDProtoBuf.Deserialize<Recv_Msg_C_LoginForChat>(stream);
							Recv(msg);
						}
						break;
										
					case EMessageID.Msg_C_EnterChatChannel:
						if (true) 
						{
							Recv_Msg_C_EnterChatChannel msg = GDProtoBuf.Deserialize<Recv_Msg_C_EnterChatChannel>(stream);
							Recv(msg);
						}
						break;
					case EMessageID.Msg_C_LeaveChatChannel:
						if (true) 
						{
							Recv_Msg_C_LeaveChatChannel msg = GDProtoBuf.Deserialize<Recv_Msg_C_LeaveChatChannel>(stream);
							Recv(msg);
						}
						break;
										
					// The ChatMessage and NewChatMessage ids are separate cases with separate
					// types. A subclass that overrides only one of them never sees the other.
					case EMessageID.Msg_B_ChatMessage:
						if (true) 
						{
							Recv_Msg_B_ChatMessage msg = GDProtoBuf.Deserialize<Recv_Msg_B_ChatMessage>(stream);
							Recv(msg);
						}
						break;

					// Where a case sits in the switch, and where its overload sits in the class,
					// has no effect on dispatch. Only the enum value and the static type of msg
					// matter.
					case EMessageID.Msg_C_Command:
						if (true) 
						{
							Recv_Msg_C_Command msg = GDProtoBuf.Deserialize<Recv_Msg_C_Command>(stream);
							Recv(msg);
						}
						break;

					case EMessageID.Msg_C_GetTickets:
						if (true) 
						{
							Recv_Msg_C_GetTickets msg = GDProtoBuf.Deserialize<Recv_Msg_C_GetTickets>(stream);
							Recv(msg);
						}
						break;
					case EMessageID.Msg_C_UpdatePlayerInfo:
						if (true) 
						{
							Recv_Msg_C_UpdatePlayerInfo msg = GDProtoBuf.Deserialize<Recv_Msg_C_UpdatePlayerInfo>(stream);
							Recv(msg);
						}
						break;
					case EMessageID.Msg_C_AddTransferAccount:
						if (true) 
						{
							Recv_Msg_C_AddTransferAccount msg = GDProtoBuf.Deserialize<Recv_Msg_C_AddTransferAccount>(stream);
							Recv(msg);
						}
						break;
					case EMessageID.Msg_C_SetTransferAccount:
						if (true) 
						{
							Recv_Msg_C_SetTransferAccount msg = GDProtoBuf.Deserialize<Recv_Msg_C_SetTransferAccount>(stream);
							Recv(msg);
						}
						break;
					case EMessageID.Msg_C_GetTransferAccount:
						if (true) 
						{
							Recv_Msg_C_GetTransferAccount msg = GDProtoBuf.Deserialize<Recv_Msg_C_GetTransferAccount>(stream);
							Recv(msg);
						}
						break;
					case EMessageID.Msg_C_GetRankList:
						if (true) 
						{
							Recv_Msg_C_GetRankList msg = GDProtoBuf.Deserialize<Recv_Msg_C_GetRankList>(stream);
							Recv(msg);
						}
						break;
					case EMessageID.Msg_C_ItemExtraction:
						if (true) 
						{
							Recv_Msg_C_ItemExtraction msg = GDProtoBuf.Deserialize<Recv_Msg_C_ItemExtraction>(stream);
							Recv(msg);
						}
						break;

					case EMessageID.Msg_C_ItemRevive:
						if (true) 
						{
							Recv_Msg_C_ItemRevive msg = GDProtoBuf.Deserialize<Recv_Msg_C_ItemRevive>(stream);
							Recv(msg);
						}
						break;
					case EMessageID.Msg_C_ItemAlchemy:
						if (true) 
						{
							Recv_Msg_C_ItemAlchemy msg = GDProtoBuf.Deserialize<Recv_Msg_C_ItemAlchemy>(stream);
							Recv(msg);
						}
						break;
					// The Msg_S_ ids are handled exactly like the Msg_C_ ones: deserialize, then
					// Recv. No extra checks are made for them.
					case EMessageID.Msg_S_ItemNews:
						if (true) 
						{
							Recv_Msg_S_ItemNews msg = GDProtoBuf.Deserialize<Recv_Msg_S_ItemNews>(stream);
							Recv(msg);
						}
						break;
					case EMessageID.Msg_S_EventBuffs:
						if (true) 
						{
							Recv_Msg_S_EventBuffs msg = GDProtoBuf.Deserialize<Recv_Msg_S_EventBuffs>(stream);
							Recv(msg);
						}
						break;
					case EMessageID.Msg_C_SellSkills:
						if (true) 
						{
							Recv_Msg_C_SellSkills msg = GDProtoBuf.Deserialize<Recv_Msg_C_SellSkills>(stream);
							Recv(msg);
						}
						break;
					case EMessageID.Msg_C_Raid_Login:
						if (true) 
						{
							Recv_Msg_C_Raid_Login msg = GDProtoBuf.Deserialize<Recv_Msg_C_Raid_Login>(stream);
							Recv(msg);
						}
						break;
					case EMessageID.Msg_C_Raid_EnterZone:
						if (true) 
						{
							Recv_Msg_C_Raid_EnterZone msg = GDProtoBuf.Deserialize<Recv_Msg_C_Raid_EnterZone>(stream);
							Recv(msg);
						}
						break;
					case EMessageID.Msg_C_Raid_GetPlayerInfo:
						if (true) 
						{
							Recv_Msg_C_Raid_GetPlayerInfo msg = GDProtoBuf.Deserialize<Recv_Msg_C_Raid_GetPlayerInfo>(stream);
							Recv(msg);
						}
						break;
					// The raid messages sit in this contiguous block of cases. Their overloads
					// form a matching block further down.
					case EMessageID.Msg_S_Raid_UpdateState:
						if (true) 
						{
							Recv_Msg_S_Raid_UpdateState msg = GDProtoBuf.Deserialize<Recv_Msg_S_Raid_UpdateState>(stream);
							Recv(msg);
						}
						break;
					case EMessageID.Msg_C_Raid_SetPlayerInfo:
						if (true) 
						{
							Recv_Msg_C_Raid_SetPlayerInfo msg = GDProtoBuf.Deserialize<Recv_Msg_C_Raid_SetPlayerInfo>(stream);
							Recv(msg);
						}
						break;
					case EMessageID.Msg_C_Raid_UpdatePlayerInfo:
						if (true) 
						{
							Recv_Msg_C_Raid_UpdatePlayerInfo msg = GDProtoBuf.Deserialize<Recv_Msg_C_Raid_UpdatePlayerInfo>(stream);
							Recv(msg);
						}
						break;
					case EMessageID.Msg_S_Raid_SetHost:
						if (true) 
						{
							Recv_Msg_S_Raid_SetHost msg = GDProtoBuf.Deserialize<Recv_Msg_S_Raid_SetHost>(stream);
							Recv(msg);
						}
						break;
					case EMessageID.Msg_C_Raid_SpawnObject:
						if (true) 
						{
							Recv_Msg_C_Raid_SpawnObject msg = GDProtoBuf.Deserialize<Recv_Msg_C_Raid_SpawnObject>(stream);
							Recv(msg);
						}
						break;
					case EMessageID.Msg_C_Raid_UpdateObjectInfo:
						if (true) 
						{
							Recv_Msg_C_Raid_UpdateObjectInfo msg = GDProtoBuf.Deserialize<Recv_Msg_C_Raid_UpdateObjectInfo>(stream);
							Recv(msg);
						}
						break;
					case EMessageID.Msg_C_Raid_FireAction:
						if (true) 
						{
							Recv_Msg_C_Raid_FireAction msg = GDProtoBuf.Deserialize<Recv_Msg_C_Raid_FireAction>(stream);
							Recv(msg);
						}
						break;
					case EMessageID.Msg_C_Raid_UpdateHostPlayerInfo:
						if (true) 
						{
							Recv_Msg_C_Raid_UpdateHostPlayerInfo msg = GDProtoBuf.Deserialize<Recv_Msg_C_Raid_UpdateHostPlayerInfo>(stream);
							Recv(msg);
						}
						break;


					case EMessageID.Msg_C_PlayRandomDungeon:
						if (true) 
						{
							Recv_Msg_C_PlayRandomDungeon msg = GDProtoBuf.Deserialize<Recv_Msg_C_PlayRandomDungeon>(stream);
							Recv(msg);
						}
						break;
					case EMessageID.Msg_C_RandomDungeonResult:
						if (true) 
						{
							Recv_Msg_C_RandomDungeonResult msg = GDProtoBuf.Deserialize<Recv_Msg_C_RandomDungeonResult>(stream);
							Recv(msg);
						}
						break;
					case EMessageID.Msg_C_SetEquipSet:
						if (true) 
						{
							Recv_Msg_C_SetEquipSet msg = GDProtoBuf.Deserialize<Recv_Msg_C_SetEquipSet>(stream);
							Recv(msg);
						}
						break;
					case EMessageID.Msg_B_NewChatMessage:
						if (true) 
						{
							Recv_Msg_B_NewChatMessage msg = GDProtoBuf.Deserialize<Recv_Msg_B_NewChatMessage>(stream);
							Recv(msg);
						}
						break;
					case EMessageID.Msg_C_SpecialStatRedistribution:
						if (true) 
						{
							Recv_Msg_C_SpecialStatRedistribution msg = GDProtoBuf.Deserialize<Recv_Msg_C_SpecialStatRedistribution>(stream);
							Recv(msg);
						}
						break;
					case EMessageID.Msg_C_SpecialStatRedistributionConfirm:
						if (true) 
						{
							Recv_Msg_C_SpecialStatRedistributionConfirm msg = GDProtoBuf.Deserialize<Recv_Msg_C_SpecialStatRedistributionConfirm>(stream);
							Recv(msg);
						}
						break;
					case EMessageID.Msg_C_SetClassSet:
						if (true) 
						{
							Recv_Msg_C_SetClassSet msg = GDProtoBuf.Deserialize<Recv_Msg_C_SetClassSet>(stream);
							Recv(msg);
						}
						break;
					case EMessageID.Msg_C_PlayIceDungeon:
						if (true) 
						{
							Recv_Msg_C_PlayIceDungeon msg = GDProtoBuf.Deserialize<Recv_Msg_C_PlayIceDungeon>(stream);
							Recv(msg);
						}
						break;
					
					case EMessageID.Msg_C_IceDungeonResult:
						if (true) 
						{
							Recv_Msg_C_IceDungeonResult msg = GDProtoBuf.Deserialize<Recv_Msg_C_IceDungeonResult>(stream);
							Recv(msg);
						}
						break;
					case EMessageID.Msg_C_NormalDungeonResult:
						if (true) 
						{
							Recv_Msg_C_NormalDungeonResult msg = GDProtoBuf.Deserialize<Recv_Msg_C_NormalDungeonResult>(stream);
							Recv(msg);
						}
						break;
					case EMessageID.Msg_C_BossDungeonResult:
						if (true) 
						{
							Recv_Msg_C_BossDungeonResult msg = GDProtoBuf.Deserialize<Recv_Msg_C_BossDungeonResult>(stream);
							Recv(msg);
						}
						break;
					case EMessageID.Msg_C_LegendDungeonResult:
						if (true) 
						{
							Recv_Msg_C_LegendDungeonResult msg = GDProtoBuf.Deserialize<Recv_Msg_C_LegendDungeonResult>(stream);
							Recv(msg);
						}
						break;
					case EMessageID.Msg_C_PlayInfo:
						if (true) 
						{
							Recv_Msg_C_PlayInfo msg = GDProtoBuf.Deserialize<Recv_Msg_C_PlayInfo>(stream);
							Recv(msg);
						}
						break;
					case EMessageID.Msg_C_EquipInfo:
						if (true) 
						{
							Recv_Msg_C_EquipInfo msg = GDProtoBuf.Deserialize<Recv_Msg_C_EquipInfo>(stream);
							Recv(msg);
						}
						break;
					case EMessageID.Msg_C_Hack:
						if (true) 
						{
							Recv_Msg_C_Hack msg = GDProtoBuf.Deserialize<Recv_Msg_C_Hack>(stream);
							Recv(msg);
						}
						break;
					case EMessageID.Msg_C_CheckNickname:
						if (true) 
						{
							Recv_Msg_C_CheckNickname msg = GDProtoBuf.Deserialize<Recv_Msg_C_CheckNickname>(stream);
							Recv(msg);
						}
						break;
					case EMessageID.Msg_C_SetCollectionItem:
						if (true) 
						{
							Recv_Msg_C_SetCollectionItem msg = GDProtoBuf.Deserialize<Recv_Msg_C_SetCollectionItem>(stream);
							Recv(msg);
						}
						break;
					case EMessageID.Msg_C_PurchaseByMaterial:
						if (true) 
						{
							Recv_Msg_C_PurchaseByMaterial msg = GDProtoBuf.Deserialize<Recv_Msg_C_PurchaseByMaterial>(stream);
							Recv(msg);
						}
						break;
					case EMessageID.Msg_C_GetMaterials:
						if (true) 
						{
							Recv_Msg_C_GetMaterials msg = GDProtoBuf.Deserialize<Recv_Msg_C_GetMaterials>(stream);
							Recv(msg);
						}
						break;
					case EMessageID.Msg_C_RankDungeonResult:
						if (true) 
						{
							Recv_Msg_C_RankDungeonResult msg = GDProtoBuf.Deserialize<Recv_Msg_C_RankDungeonResult>(stream);
							Recv(msg);
						}
						break;
					case EMessageID.Msg_C_AddRankDungeonCondition:
						if (true) 
						{
							Recv_Msg_C_AddRankDungeonCondition msg = GDProtoBuf.Deserialize<Recv_Msg_C_AddRankDungeonCondition>(stream);
							Recv(msg);
						}
						break;
					case EMessageID.Msg_C_GetRankDungeonCondition:
						if (true) 
						{
							Recv_Msg_C_GetRankDungeonCondition msg = GDProtoBuf.Deserialize<Recv_Msg_C_GetRankDungeonCondition>(stream);
							Recv(msg);
						}
						break;
					case EMessageID.Msg_C_PlayRankDungeon:
						if (true) 
						{
							Recv_Msg_C_PlayRankDungeon msg = GDProtoBuf.Deserialize<Recv_Msg_C_PlayRankDungeon>(stream);
							Recv(msg);
						}
						break;
					// Uses the enum value and type name exactly as declared, doubled To included.
					// The case label, the generic type and the overload parameter must all spell
					// it the same way.
					case EMessageID.Msg_C_ChangeItemToToMaterial:
						if (true) 
						{
							Recv_Msg_C_ChangeItemToToMaterial msg = GDProtoBuf.Deserialize<Recv_Msg_C_ChangeItemToToMaterial>(stream);
							Recv(msg);
						}
						break;
					case EMessageID.Msg_C_MakeMaterial:
						if (true) 
						{
							Recv_Msg_C_MakeMaterial msg = GDProtoBuf.Deserialize<Recv_Msg_C_MakeMaterial>(stream);
							Recv(msg);
						}
						break;
					case EMessageID.Msg_C_MakeItem:
						if (true) 
						{
							Recv_Msg_C_MakeItem msg = GDProtoBuf.Deserialize<Recv_Msg_C_MakeItem>(stream);
							Recv(msg);
						}
						break;
					case EMessageID.Msg_C_GetDateContents:
						if (true) 
						{
							Recv_Msg_C_GetDateContents msg = GDProtoBuf.Deserialize<Recv_Msg_C_GetDateContents>(stream);
							Recv(msg);
						}
						break;
					case EMessageID.Msg_S_GiveItems:
						if (true) 
						{
							Recv_Msg_S_GiveItems msg = GDProtoBuf.Deserialize<Recv_Msg_S_GiveItems>(stream);
							Recv(msg);
						}
						break;
					case EMessageID.Msg_C_ChangeCharacteristic:
						if (true) 
						{
							Recv_Msg_C_ChangeCharacteristic msg = GDProtoBuf.Deserialize<Recv_Msg_C_ChangeCharacteristic>(stream);
							Recv(msg);
						}
						break;
					case EMessageID.Msg_C_SetCharacteristic:
						if (true) 
						{
							Recv_Msg_C_SetCharacteristic msg = GDProtoBuf.Deserialize<Recv_Msg_C_SetCharacteristic>(stream);
							Recv(msg);
						}
						break;
					case EMessageID.Msg_C_ItemTouch:
						if (true) 
						{
							Recv_Msg_C_ItemTouch msg = GDProtoBuf.Deserialize<Recv_Msg_C_ItemTouch>(stream);
							Recv(msg);
						}
						break;
					case EMessageID.Msg_C_MiniGame:
						if (true) 
						{
							Recv_Msg_C_MiniGame msg = GDProtoBuf.Deserialize<Recv_Msg_C_MiniGame>(stream);
							Recv(msg);
						}
						break;
					case EMessageID.Msg_C_GetUpgradeStats:
						if (true) 
						{
							Recv_Msg_C_GetUpgradeStats msg = GDProtoBuf.Deserialize<Recv_Msg_C_GetUpgradeStats>(stream);
							Recv(msg);
						}
						break;
					// The last explicit case. A new message needs three things: an enum value, a
					// case here following the same pattern, and a virtual Recv overload below.
					// Without the case, its id reaches default and is reported as an error.
					case EMessageID.Msg_C_SetStatSet:
						if (true) 
						{
							Recv_Msg_C_SetStatSet msg = GDProtoBuf.Deserialize<Recv_Msg_C_SetStatSet>(stream);
							Recv(msg);
						}
						break;
					
                    // Reached for any id with no case above, including values not defined in
                    // EMessageID. The payload has already been copied but is never deserialized.
                    // The only signal is OnError(0).
                    default:
                        OnError(0);
                        break;
				}
			}
		}

		/// <summary>
		/// Every Recv overload below has an empty body. Each takes the type produced by exactly one
		/// case in the switch, and a subclass overrides the overloads for the messages it wants to
		/// act on.
		/// </summary>
		public virtual void Recv(Recv_eMI_C_Login data) {}
		public virtual void Recv(Recv_eMI_C_SearchPlayer data) {}
		public virtual void Recv(Recv_eMI_C_JoinPlayer data) {}
		public virtual void Recv(Recv_eMI_C_Ready data) {}
		public virtual void Recv(Recv_eMI_C_StartCount data) {}
		public virtual void Recv(Recv_eMI_C_SendState data) {}
		public virtual void Recv(Recv_eMI_C_UpdateState data) {}
		public virtual void Recv(Recv_eMI_C_Result data) {}
		public virtual void Recv(Recv_eMI_C_LeavePlayer data) {}
		public virtual void Recv(Recv_eMI_C_KeepAlive data) {}
		/// <summary>
		/// The GMCommand overload sits with the eMI_ group, but dispatch depends only on its
		/// parameter type, not on its position.
		/// </summary>
		public virtual void Recv(Recv_Msg_C_GMCommand data) {}

		/// <summary>
		/// Msg_C_Login is a different parameter type from eMI_C_Login, so this overload is distinct
		/// from the one at the top of the group.
		/// </summary>
		public virtual void Recv(Recv_Msg_C_Login data) {}
		public virtual void Recv(Recv_Msg_C_GetPlayerInfo data) {}
		public virtual void Recv(Recv_Msg_C_UpdateMoney data) {}
		public virtual void Recv(Recv_Msg_C_PurchaseGem data) {}
		public virtual void Recv(Recv_Msg_C_ChangeNickname data) {}
		public virtual void Recv(Recv_Msg_C_GetRepository data) {}
		public virtual void Recv(Recv_Msg_C_DelMsg data) {}
		public virtual void Recv(Recv_Msg_C_ADReward data) {}

		/// <summary>
		/// Each overload here is reached only through its own case. An override for a type whose
		/// case is missing would never be called.
		/// </summary>
		public virtual void Recv(Recv_Msg_C_PlayBossMode data) {}
		public virtual void Recv(Recv_Msg_C_RandomBuff data) {}
		public virtual void Recv(Recv_Msg_C_PlayHuntMode data) {}
		public virtual void Recv(Recv_Msg_C_UpgradeStats data) {}
		public virtual void Recv(Recv_Msg_C_SellItems data) {}
		public virtual void Recv(Recv_Msg_C_OpenChest data) {}
		public virtual void Recv(Recv_Msg_C_ChangeAttr data) {}
		public virtual void Recv(Recv_Msg_C_ItemComposition data) {}
		public virtual void Recv(Recv_Msg_C_UpgradeSkill data) {}
		public virtual void Recv(Recv_Msg_C_GameResult data) {}
		public virtual void Recv(Recv_Msg_C_CouponReward data) {}
		public virtual void Recv(Recv_Msg_C_InventoryCnt data) {}
		public virtual void Recv(Recv_Msg_C_TrophyCnt data) {}
		public virtual void Recv(Recv_Msg_C_Revive data) {}
		public virtual void Recv(Recv_Msg_C_GetItems data) {}
		public virtual void Recv(Recv_Msg_C_GetSkills data) {}
		public virtual void Recv(Recv_Msg_C_TrophyItems data) {}
		public virtual void Recv(Recv_Msg_C_SetNew data) {}
		public virtual void Recv(Recv_Msg_C_SetEquip data) {}
		public virtual void Recv(Recv_Msg_C_SetLock data) {}
					
		/// <summary>
		/// The MainStatRedistribution overloads take two different types, one for the request
		/// message and one for Confirm. A subclass overrides each one it needs.
		/// </summary>
		public virtual void Recv(Recv_Msg_C_MainStatRedistribution data) {}
		public virtual void Recv(Recv_Msg_C_MainStatRedistributionConfirm data) {}
		public virtual void Recv(Recv_Msg_C_PlayLegendMode data) {}
		public virtual void Recv(Recv_Msg_C_SkillComposition data) {}
		public virtual void Recv(Recv_Msg_C_GetTownPlayers data) {}
		public virtual void Recv(Recv_Msg_C_GetOtherPlayerInfo data) {}
		public virtual void Recv(Recv_Msg_C_GetOtherPlayerState data) {}
		public virtual void Recv(Recv_Msg_C_RestoreSession data) {}
		public virtual void Recv(Recv_Msg_C_AddCharacteristic data) {}
		public virtual void Recv(Recv_Msg_C_UpgradeCharacteristic data) {}
		public virtual void Recv(Recv_Msg_C_SelectPassive data) {}
		public virtual void Recv(Recv_Msg_C_ResetPassive data) {}
		public virtual void Recv(Recv_Msg_C_GetCharacteristics data) {}
		/// <summary>
		/// These take the suffixed types, so overriding the unsuffixed GameResult or SellItems
		/// overloads does not catch them.
		/// </summary>
		public virtual void Recv(Recv_Msg_C_GameResult_3_0_37 data) {}
		public virtual void Recv(Recv_Msg_C_SellItems_3_0_39 data) {}

		/// <summary>
		/// Command is declared apart from its neighbours in the switch order, which has no effect
		/// on which messages reach it.
		/// </summary>
		public virtual void Recv(Recv_Msg_C_Command data) {}

		/// <summary>
		/// The chat-related overloads. ChatMessage here and NewChatMessage below take distinct
		/// types and are overridden separately.
		/// </summary>
		public virtual void Recv(Recv_Msg_C_LoginForChat data) {}
		public virtual void Recv(Recv_Msg_C_EnterChatChannel data) {}
		public virtual void Recv(Recv_Msg_C_LeaveChatChannel data) {}
		public virtual void Recv(Recv_Msg_B_ChatMessage data) {}

		/// <summary>
		/// Adding a parameter type that no case produces compiles fine but is never called. Keep
		/// this list and the switch in step.
		/// </summary>
		public virtual void Recv(Recv_Msg_C_GetTickets data) {}
		public virtual void Recv(Recv_Msg_C_UpdatePlayerInfo data) {}
		public virtual void Recv(Recv_Msg_C_AddTransferAccount data) {}
		public virtual void Recv(Recv_Msg_C_SetTransferAccount data) {}
		public virtual void Recv(Recv_Msg_C_GetTransferAccount data) {}
		public virtual void Recv(Recv_Msg_C_GetRankList data) {}
		public virtual void Recv(Recv_Msg_C_ItemExtraction data) {}

		/// <summary>
		/// The overloads for Msg_S_ types behave like the rest. They are empty until a subclass
		/// overrides them.
		/// </summary>
		public virtual void Recv(Recv_Msg_C_ItemRevive data) {}
		public virtual void Recv(Recv_Msg_C_ItemAlchemy data) {}
		public virtual void Recv(Recv_Msg_S_ItemNews data) {}
		public virtual void Recv(Recv_Msg_S_EventBuffs data) {}
		public virtual void Recv(Recv_Msg_C_SellSkills data) {}
		/// <summary>
		/// The raid overloads match the raid block of cases one to one by parameter type.
		/// </summary>
		public virtual void Recv(Recv_Msg_C_Raid_Login data) {}
		public virtual void Recv(Recv_Msg_C_Raid_EnterZone data) {}
		public virtual void Recv(Recv_Msg_C_Raid_GetPlayerInfo data) {}
		public virtual void Recv(Recv_Msg_S_Raid_UpdateState data) {}
		public virtual void Recv(Recv_Msg_C_Raid_SetPlayerInfo data) {}
		public virtual void Recv(Recv_Msg_C_Raid_UpdatePlayerInfo data) {}
		public virtual void Recv(Recv_Msg_S_Raid_SetHost data) {}
		public virtual void Recv(Recv_Msg_C_Raid_SpawnObject data) {}
		public virtual void Recv(Recv_Msg_C_Raid_UpdateObjectInfo data) {}
		public virtual void Recv(Recv_Msg_C_Raid_FireAction data) {}
		public virtual void Recv(Recv_Msg_C_Raid_UpdateHostPlayerInfo data) {}


		/// <summary>
		/// Overload order does not follow case order exactly, and it does not need to. Resolution
		/// uses types, not position.
		/// </summary>
		public virtual void Recv(Recv_Msg_C_PlayRandomDungeon data) {}
		public virtual void Recv(Recv_Msg_C_RandomDungeonResult data) {}
		public virtual void Recv(Recv_Msg_C_SetEquipSet data) {}
		public virtual void Recv(Recv_Msg_B_NewChatMessage data) {}
		public virtual void Recv(Recv_Msg_C_SpecialStatRedistribution data) {}
		public virtual void Recv(Recv_Msg_C_SpecialStatRedistributionConfirm data) {}
		public virtual void Recv(Recv_Msg_C_SetClassSet data) {}
		public virtual void Recv(Recv_Msg_C_PlayIceDungeon data) {}
		
		/// <summary>
		/// The dungeon result types are all distinct, so each result message needs its own override
		/// to be seen.
		/// </summary>
		public virtual void Recv(Recv_Msg_C_IceDungeonResult data) {}
		public virtual void Recv(Recv_Msg_C_NormalDungeonResult data) {}
		public virtual void Recv(Recv_Msg_C_BossDungeonResult data) {}
		public virtual void Recv(Recv_Msg_C_LegendDungeonResult data) {}
		public virtual void Recv(Recv_Msg_C_PlayInfo data) {}
		public virtual void Recv(Recv_Msg_C_EquipInfo data) {}
		public virtual void Recv(Recv_Msg_C_Hack data) {}
		public virtual void Recv(Recv_Msg_C_CheckNickname data) {}
		public virtual void Recv(Recv_Msg_C_SetCollectionItem data) {}
		public virtual void Recv(Recv_Msg_C_PurchaseByMaterial data) {}
		public virtual void Recv(Recv_Msg_C_GetMaterials data) {}
		/// <summary>
		/// These overloads are declared in an order that differs from their cases in the switch.
		/// RankDungeonResult comes last here but earlier there, and dispatch is unaffected.
		/// </summary>
		public virtual void Recv(Recv_Msg_C_AddRankDungeonCondition data) {}
		public virtual void Recv(Recv_Msg_C_GetRankDungeonCondition data){}
		public virtual void Recv(Recv_Msg_C_PlayRankDungeon data){}
		public virtual void Recv(Recv_Msg_C_RankDungeonResult data){}
		public virtual void Recv(Recv_Msg_C_ChangeItemToToMaterial data){}
		public virtual void Recv(Recv_Msg_C_MakeMaterial data){}
		public virtual void Recv(Recv_Msg_C_MakeItem data){}
		public virtual void Recv(Recv_Msg_C_GetDateContents data){}
		/// <summary>
		/// GiveItems uses the Msg_S_ prefix and is routed like any other message once its case
		/// decodes it.
		/// </summary>
		public virtual void Recv(Recv_Msg_S_GiveItems data){}
		public virtual void Recv(Recv_Msg_C_ChangeCharacteristic data){}
		public virtual void Recv(Recv_Msg_C_SetCharacteristic data){}
		public virtual void Recv(Recv_Msg_C_ItemTouch data){}
		public virtual void Recv(Recv_Msg_C_MiniGame data){}
		public virtual void Recv(Recv_Msg_C_GetUpgradeStats data){}
		/// <summary>
		/// The final overload, paired with the last explicit case. A new message type goes here
		/// along with its case so that dispatch can reach it.
		/// </summary>
		public virtual void Recv(Recv_Msg_C_SetStatSet data){}


	}
}
