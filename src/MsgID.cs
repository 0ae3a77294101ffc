/// <summary>
/// Message ids of the packs the client and the servers exchange. The id goes in the pack's frame
/// ahead of the protobuf body and tells the receiver which message type the body holds.
/// </summary>
public enum MsgID : uint
{
	VerifyOppoUserInfoReqID = 1001,
	ValidatePurchaseID = 1002,
	WatchGameExitReqID = 1003,
}
