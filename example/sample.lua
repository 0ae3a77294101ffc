-- A sample script for the start: messages, enums, config tables and the helper library.
local msg = telnorix.proto.msg
local member = msg.RoomMemberInfo.New()
member.pos = 2
member.state = msg.RoomUserState.RUS_WAIT
member.npc_info = msg.NpcInfo.New()
member.npc_info.npc_name = "coach"
print("member", member.pos, tostring(member.state), member.npc_info.npc_name)
print("match type 1 is", tostring(msg.MatchType.IntToEnum(1)))
print("vip New(1):", pcall(msg.VipInfo.New, 1))
print("platform QQ:", PlatformPrivilegeManager.QQ_PLATFORM)
