// Stands in for the cloud voice-chat SDK (team voice rooms, microphone, speaker, room members'
// voice states): each call is logged and answered at once, as the SDK would with a good network.
// No member ever speaks, so no member state arrives.
using System;

namespace CloudVoice
{
	/// <summary>The SDK's result codes.</summary>
	public static class VoiceError
	{
		public const int Succ = 0;
		public const int NotInited = 1;
		public const int ParamInvalid = 2;
		public const int NotInRoom = 3;
	}

	public static class VoiceEngine
	{
		static bool inited;

		/// <summary>The room joined, null when in none.</summary>
		public static string RoomName { get; private set; }

		/// <summary>A room member's voice state changed: (member id, state).</summary>
		public static event Action<int, int> OnMemberStateChanged;

		public static int Init(string appKey, bool useReliableUdp)
		{
			if (string.IsNullOrEmpty(appKey))
			{
				Console.WriteLine("[Voice] Init: no app key");
				return VoiceError.ParamInvalid;
			}
			inited = true;
			Console.WriteLine("[Voice] Init appKey={0} reliableUdp={1}", appKey, useReliableUdp);
			return VoiceError.Succ;
		}

		/// <summary>Joins a room, leaving the one joined before.</summary>
		public static int JoinRoom(string roomName)
		{
			if (!inited)
			{
				Console.WriteLine("[Voice] JoinRoom {0}: not initialised", roomName);
				return VoiceError.NotInited;
			}
			if (string.IsNullOrEmpty(roomName))
			{
				Console.WriteLine("[Voice] JoinRoom: no room name");
				return VoiceError.ParamInvalid;
			}
			RoomName = roomName;
			Console.WriteLine("[Voice] joined room {0}", roomName);
			return VoiceError.Succ;
		}

		public static int QuitRoom()
		{
			if (RoomName == null)
			{
				Console.WriteLine("[Voice] QuitRoom: in no room");
				return VoiceError.NotInRoom;
			}
			Console.WriteLine("[Voice] left room {0}", RoomName);
			RoomName = null;
			return VoiceError.Succ;
		}

		public static void SetMic(bool enable)
		{
			Console.WriteLine("[Voice] microphone {0}", enable ? "on" : "off");
		}

		public static void SetSpeaker(bool enable)
		{
			Console.WriteLine("[Voice] speaker {0}", enable ? "on" : "off");
		}
	}
}
