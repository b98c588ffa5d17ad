/*
 * Describes the messages the client receives: a two-field packet header, a generic protobuf-net
 * reader, a numbered list of message ids, and one empty body class per id. The enum members and
 * the Recv_ classes run in the same order with matching names, so the body class for a member is
 * its name with Recv_ in front. Bodies are read by passing a stream and the body type to
 * GDProtoBuf.Deserialize. The example's PrintingListener receives three of these body types
 * through its Recv overloads. Nothing here holds state; the file is only types and one static
 * method.
 */
using System.IO;
using ProtoBuf;

namespace MessageDef
{
	/// <summary>
	/// Holds a packet's two leading values as plain 32-bit ints, set by whatever code parses the
	/// leading bytes; unlike the bodies below it carries no ProtoContract attribute.
	/// </summary>
	public class GD_Header
	{
		/// <summary>
		/// Signed, so a value taken from raw bytes can come out negative or larger than the bytes
		/// actually present; code that uses it as a length has to check it against the buffer
		/// before slicing.
		/// </summary>
		public int size;
		/// <summary>
		/// Same width as an EMessageID value (int by default), so casting it to the enum never
		/// throws; an id past the last member (115) simply gives an enum value with no name.
		/// </summary>
		public int id;
	}

	public static class GDProtoBuf
	{
		/// <summary>
		/// Reading starts at the stream's current position and continues until the stream ends,
		/// since a protobuf message carries no length of its own. The stream must therefore hold
		/// exactly one body, for example a MemoryStream over only the bytes after the header;
		/// otherwise bytes of a following packet are read as fields of this one.
		/// </summary>
		public static T Deserialize<T>(Stream stream)
		{
			// protobuf-net creates a new T and fills in the fields found in the stream, so the
			// type the caller picks has to be the body type for the id in the header; malformed or
			// truncated bytes make protobuf-net throw rather than return.
			return Serializer.Deserialize<T>(stream);
		}
	}

	/// <summary>
	/// No values are written out, so members are numbered from 0 in declaration order: eMI_C_Login
	/// is 0, eMI_C_KeepAlive is 9, Msg_C_GMCommand is 10 and Msg_C_Login is 11. Inserting, removing
	/// or reordering a member shifts every later value and changes what any stored or received
	/// number maps to, while appending at the end leaves existing values as they are.
	/// </summary>
	public enum EMessageID
	{
		eMI_C_Login,
		eMI_C_SearchPlayer,
		eMI_C_JoinPlayer,
		eMI_C_Ready,
		eMI_C_StartCount,
		eMI_C_SendState,
		eMI_C_UpdateState,
		eMI_C_Result,
		eMI_C_LeavePlayer,
		eMI_C_KeepAlive,
		Msg_C_GMCommand,
		Msg_C_Login,
		Msg_C_GetPlayerInfo,
		Msg_C_UpdateMoney,
		Msg_C_PurchaseGem,
		Msg_C_ChangeNickname,
		Msg_C_GetRepository,
		Msg_C_DelMsg,
		Msg_C_ADReward,
		Msg_C_PlayBossMode,
		Msg_C_RandomBuff,
		Msg_C_PlayHuntMode,
		Msg_C_UpgradeStats,
		Msg_C_SellItems,
		Msg_C_OpenChest,
		Msg_C_ChangeAttr,
		Msg_C_ItemComposition,
		Msg_C_UpgradeSkill,
		Msg_C_GameResult,
		Msg_C_CouponReward,
		Msg_C_InventoryCnt,
		Msg_C_TrophyCnt,
		Msg_C_Revive,
		Msg_C_GetItems,
		Msg_C_GetSkills,
		Msg_C_TrophyItems,
		Msg_C_SetNew,
		Msg_C_SetEquip,
		Msg_C_SetLock,
		Msg_C_MainStatRedistribution,
		Msg_C_MainStatRedistributionConfirm,
		Msg_C_PlayLegendMode,
		Msg_C_SkillComposition,
		Msg_C_GetTownPlayers,
		Msg_C_GetOtherPlayerInfo,
		Msg_C_GetOtherPlayerState,
		Msg_C_RestoreSession,
		Msg_C_AddCharacteristic,
		Msg_C_UpgradeCharacteristic,
		Msg_C_SelectPassive,
		Msg_C_ResetPassive,
		Msg_C_GetCharacteristics,
		Msg_C_GameResult_3_0_37,
		Msg_C_SellItems_3_0_39,
		Msg_C_LoginForChat,
		Msg_C_EnterChatChannel,
		Msg_C_LeaveChatChannel,
		/// <summary>
		/// Value 57: it is the fifty-eighth member, counting eMI_C_Login as 0.
		/// </summary>
		Msg_B_ChatMessage,
		Msg_C_Command,
		Msg_C_GetTickets,
		Msg_C_UpdatePlayerInfo,
		Msg_C_AddTransferAccount,
		Msg_C_SetTransferAccount,
		Msg_C_GetTransferAccount,
		Msg_C_GetRankList,
		Msg_C_ItemExtraction,
		Msg_C_ItemRevive,
		Msg_C_ItemAlchemy,
		Msg_S_ItemNews,
		Msg_S_EventBuffs,
		Msg_C_SellSkills,
		Msg_C_Raid_Login,
		Msg_C_Raid_EnterZone,
		Msg_C_Raid_GetPlayerInfo,
		Msg_S_Raid_UpdateState,
		Msg_C_Raid_SetPlayerInfo,
		Msg_C_Raid_UpdatePlayerInfo,
		Msg_S_Raid_SetHost,
		Msg_C_Raid_SpawnObject,
		Msg_C_Raid_UpdateObjectInfo,
		Msg_C_Raid_FireAction,
		Msg_C_Raid_UpdateHostPlayerInfo,
		Msg_C_PlayRandomDungeon,
		Msg_C_RandomDungeonResult,
		Msg_C_SetEquipSet,
		Msg_B_NewChatMessage,
		Msg_C_SpecialStatRedistribution,
		Msg_C_SpecialStatRedistributionConfirm,
		Msg_C_SetClassSet,
		Msg_C_PlayIceDungeon,
		Msg_C_IceDungeonResult,
		Msg_C_NormalDungeonResult,
		Msg_C_BossDungeonResult,
		Msg_C_LegendDungeonResult,
		Msg_C_PlayInfo,
		Msg_C_EquipInfo,
		Msg_C_Hack,
		Msg_C_CheckNickname,
		Msg_C_SetCollectionItem,
		Msg_C_PurchaseByMaterial,
		Msg_C_GetMaterials,
		Msg_C_RankDungeonResult,
		Msg_C_AddRankDungeonCondition,
		Msg_C_GetRankDungeonCondition,
		Msg_C_PlayRankDungeon,
		Msg_C_ChangeItemToToMaterial,
		Msg_C_MakeMaterial,
		Msg_C_MakeItem,
		Msg_C_GetDateContents,
		Msg_S_GiveItems,
		Msg_C_ChangeCharacteristic,
		Msg_C_SetCharacteristic,
		Msg_C_ItemTouch,
		Msg_C_MiniGame,
		Msg_C_GetUpgradeStats,
		/// <summary>
		/// Last member, with value 115, so the enum has 116 members. C# allows the trailing comma,
		/// so a new member can be appended without editing this line.
		/// </summary>
		Msg_C_SetStatSet,
	}

	// Message bodies: no fields are declared, since nothing reads one; protobuf-net skips the fields of a body.
	[ProtoContract] public class Recv_eMI_C_Login {}
	[ProtoContract] public class Recv_eMI_C_SearchPlayer {}
	[ProtoContract] public class Recv_eMI_C_JoinPlayer {}
	[ProtoContract] public class Recv_eMI_C_Ready {}
	[ProtoContract] public class Recv_eMI_C_StartCount {}
	[ProtoContract] public class Recv_eMI_C_SendState {}
	[ProtoContract] public class Recv_eMI_C_UpdateState {}
	[ProtoContract] public class Recv_eMI_C_Result {}
	[ProtoContract] public class Recv_eMI_C_LeavePlayer {}
	[ProtoContract] public class Recv_eMI_C_KeepAlive {}
	[ProtoContract] public class Recv_Msg_C_GMCommand {}
	/// <summary>
	/// One of the three body types that the example's PrintingListener overrides a Recv method for;
	/// the other two are Recv_eMI_C_Login and Recv_Msg_B_ChatMessage.
	/// </summary>
	[ProtoContract] public class Recv_Msg_C_Login {}
	[ProtoContract] public class Recv_Msg_C_GetPlayerInfo {}
	[ProtoContract] public class Recv_Msg_C_UpdateMoney {}
	[ProtoContract] public class Recv_Msg_C_PurchaseGem {}
	[ProtoContract] public class Recv_Msg_C_ChangeNickname {}
	[ProtoContract] public class Recv_Msg_C_GetRepository {}
	[ProtoContract] public class Recv_Msg_C_DelMsg {}
	[ProtoContract] public class Recv_Msg_C_ADReward {}
	[ProtoContract] public class Recv_Msg_C_PlayBossMode {}
	[ProtoContract] public class Recv_Msg_C_RandomBuff {}
	[ProtoContract] public class Recv_Msg_C_PlayHuntMode {}
	[ProtoContract] public class Recv_Msg_C_UpgradeStats {}
	[ProtoContract] public class Recv_Msg_C_SellItems {}
	[ProtoContract] public class Recv_Msg_C_OpenChest {}
	[ProtoContract] public class Recv_Msg_C_ChangeAttr {}
	[ProtoContract] public class Recv_Msg_C_ItemComposition {}
	[ProtoContract] public class Recv_Msg_C_UpgradeSkill {}
	[ProtoContract] public class Recv_Msg_C_GameResult {}
	[ProtoContract] public class Recv_Msg_C_CouponReward {}
	[ProtoContract] public class Recv_Msg_C_InventoryCnt {}
	[ProtoContract] public class Recv_Msg_C_TrophyCnt {}
	[ProtoContract] public class Recv_Msg_C_Revive {}
	[ProtoContract] public class Recv_Msg_C_GetItems {}
	[ProtoContract] public class Recv_Msg_C_GetSkills {}
	[ProtoContract] public class Recv_Msg_C_TrophyItems {}
	[ProtoContract] public class Recv_Msg_C_SetNew {}
	[ProtoContract] public class Recv_Msg_C_SetEquip {}
	[ProtoContract] public class Recv_Msg_C_SetLock {}
	[ProtoContract] public class Recv_Msg_C_MainStatRedistribution {}
	[ProtoContract] public class Recv_Msg_C_MainStatRedistributionConfirm {}
	[ProtoContract] public class Recv_Msg_C_PlayLegendMode {}
	[ProtoContract] public class Recv_Msg_C_SkillComposition {}
	[ProtoContract] public class Recv_Msg_C_GetTownPlayers {}
	[ProtoContract] public class Recv_Msg_C_GetOtherPlayerInfo {}
	[ProtoContract] public class Recv_Msg_C_GetOtherPlayerState {}
	[ProtoContract] public class Recv_Msg_C_RestoreSession {}
	[ProtoContract] public class Recv_Msg_C_AddCharacteristic {}
	[ProtoContract] public class Recv_Msg_C_UpgradeCharacteristic {}
	[ProtoContract] public class Recv_Msg_C_SelectPassive {}
	[ProtoContract] public class Recv_Msg_C_ResetPassive {}
	[ProtoContract] public class Recv_Msg_C_GetCharacteristics {}
	/// <summary>
	/// Separate from Recv_Msg_C_GameResult, with its own enum member (value 52). A body read as the
	/// wrong one of the two still deserializes, because neither class declares fields, so picking
	/// the right type depends on the header id.
	/// </summary>
	[ProtoContract] public class Recv_Msg_C_GameResult_3_0_37 {}
	/// <summary>
	/// Pairs with Msg_C_SellItems_3_0_39 (value 53), not with Msg_C_SellItems (value 23).
	/// </summary>
	[ProtoContract] public class Recv_Msg_C_SellItems_3_0_39 {}
	[ProtoContract] public class Recv_Msg_C_LoginForChat {}
	[ProtoContract] public class Recv_Msg_C_EnterChatChannel {}
	[ProtoContract] public class Recv_Msg_C_LeaveChatChannel {}
	[ProtoContract] public class Recv_Msg_B_ChatMessage {}
	[ProtoContract] public class Recv_Msg_C_Command {}
	[ProtoContract] public class Recv_Msg_C_GetTickets {}
	[ProtoContract] public class Recv_Msg_C_UpdatePlayerInfo {}
	[ProtoContract] public class Recv_Msg_C_AddTransferAccount {}
	[ProtoContract] public class Recv_Msg_C_SetTransferAccount {}
	[ProtoContract] public class Recv_Msg_C_GetTransferAccount {}
	[ProtoContract] public class Recv_Msg_C_GetRankList {}
	[ProtoContract] public class Recv_Msg_C_ItemExtraction {}
	[ProtoContract] public class Recv_Msg_C_ItemRevive {}
	[ProtoContract] public class Recv_Msg_C_ItemAlchemy {}
	[ProtoContract] public class Recv_Msg_S_ItemNews {}
	[ProtoContract] public class Recv_Msg_S_EventBuffs {}
	[ProtoContract] public class Recv_Msg_C_SellSkills {}
	[ProtoContract] public class Recv_Msg_C_Raid_Login {}
	[ProtoContract] public class Recv_Msg_C_Raid_EnterZone {}
	[ProtoContract] public class Recv_Msg_C_Raid_GetPlayerInfo {}
	[ProtoContract] public class Recv_Msg_S_Raid_UpdateState {}
	[ProtoContract] public class Recv_Msg_C_Raid_SetPlayerInfo {}
	[ProtoContract] public class Recv_Msg_C_Raid_UpdatePlayerInfo {}
	[ProtoContract] public class Recv_Msg_S_Raid_SetHost {}
	[ProtoContract] public class Recv_Msg_C_Raid_SpawnObject {}
	[ProtoContract] public class Recv_Msg_C_Raid_UpdateObjectInfo {}
	[ProtoContract] public class Recv_Msg_C_Raid_FireAction {}
	[ProtoContract] public class Recv_Msg_C_Raid_UpdateHostPlayerInfo {}
	[ProtoContract] public class Recv_Msg_C_PlayRandomDungeon {}
	[ProtoContract] public class Recv_Msg_C_RandomDungeonResult {}
	[ProtoContract] public class Recv_Msg_C_SetEquipSet {}
	/// <summary>
	/// A type distinct from Recv_Msg_B_ChatMessage, paired with its own id (value 85), so the
	/// listener in the example, which only overrides the ChatMessage overload, does not print this
	/// one.
	/// </summary>
	[ProtoContract] public class Recv_Msg_B_NewChatMessage {}
	[ProtoContract] public class Recv_Msg_C_SpecialStatRedistribution {}
	[ProtoContract] public class Recv_Msg_C_SpecialStatRedistributionConfirm {}
	[ProtoContract] public class Recv_Msg_C_SetClassSet {}
	[ProtoContract] public class Recv_Msg_C_PlayIceDungeon {}
	[ProtoContract] public class Recv_Msg_C_IceDungeonResult {}
	[ProtoContract] public class Recv_Msg_C_NormalDungeonResult {}
	[ProtoContract] public class Recv_Msg_C_BossDungeonResult {}
	[ProtoContract] public class Recv_Msg_C_LegendDungeonResult {}
	[ProtoContract] public class Recv_Msg_C_PlayInfo {}
	[ProtoContract] public class Recv_Msg_C_EquipInfo {}
	[ProtoContract] public class Recv_Msg_C_Hack {}
	[ProtoContract] public class Recv_Msg_C_CheckNickname {}
	[ProtoContract] public class Recv_Msg_C_SetCollectionItem {}
	[ProtoContract] public class Recv_Msg_C_PurchaseByMaterial {}
	[ProtoContract] public class Recv_Msg_C_GetMaterials {}
	[ProtoContract] public class Recv_Msg_C_RankDungeonResult {}
	[ProtoContract] public class Recv_Msg_C_AddRankDungeonCondition {}
	[ProtoContract] public class Recv_Msg_C_GetRankDungeonCondition {}
	[ProtoContract] public class Recv_Msg_C_PlayRankDungeon {}
	[ProtoContract] public class Recv_Msg_C_ChangeItemToToMaterial {}
	[ProtoContract] public class Recv_Msg_C_MakeMaterial {}
	[ProtoContract] public class Recv_Msg_C_MakeItem {}
	[ProtoContract] public class Recv_Msg_C_GetDateContents {}
	[ProtoContract] public class Recv_Msg_S_GiveItems {}
	[ProtoContract] public class Recv_Msg_C_ChangeCharacteristic {}
	[ProtoContract] public class Recv_Msg_C_SetCharacteristic {}
	[ProtoContract] public class Recv_Msg_C_ItemTouch {}
	[ProtoContract] public class Recv_Msg_C_MiniGame {}
	[ProtoContract] public class Recv_Msg_C_GetUpgradeStats {}
	/// <summary>
	/// Last body class, paired with EMessageID.Msg_C_SetStatSet (value 115). A new message needs
	/// both an enum member appended to EMessageID and a ProtoContract class appended here, so that
	/// names and order keep matching.
	/// </summary>
	[ProtoContract] public class Recv_Msg_C_SetStatSet {}
}
