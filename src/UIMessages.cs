/*
 * Wraps the AGUI message bus in typed helpers, grouped by the part of the game a message is about,
 * so callers never handle message names. Each name is a private "UIMessages/<group>/<event>"
 * constant, and a helper's callback type fixes the data its message carries. Only the sight's
 * state has a sending method here; the other messages have registration helpers alone.
 */
using Obvobex.AGUI.Message;
using UnityEngine;

/// <summary>
/// The game's UI messages on the AGUI bus. Each ...Reg registers the owner's listener, or
/// unregisters it when the last argument is true. The sight shot travels as the bonus shot's
/// message (Shoot_BonusAdditionalShoot: index, target point, bonus).
/// </summary>
public static class UIMessages
{
	public static class Sight
	{
		private const string ChangeState = "UIMessages/Sight/ChangeState";
		private const string ChangeBonusBalls = "UIMessages/Sight/ChangeBonusBalls";

		public static void SightChangeStateCall(bool on)
		{
			// The sender is passed as null. The bool is the data that callbacks registered through
			// SightChangeStateReg, with their AllInOne<bool>, are typed for.
			Manager.MessageCall(null, ChangeState, on);
		}

		public static void SightChangeStateReg(object owner, Manager.AllInOne<bool> callback, bool unregister = false)
		{
			// Unregistering passes the same owner, name and callback as registering, so a caller
			// should hand back the callback it registered.
			if (unregister)
				Manager.MessageUnRegister(owner, ChangeState, callback);
			else
				Manager.MessageRegister(owner, ChangeState, callback);
		}

		public static void SightShootReg(object owner, Manager.AllInOne<int, Vector3, bool> callback, bool unregister = false)
		{
			// This name comes from the AGUI Name enum, not a UIMessages constant, so the callback
			// must take the bonus shot's (int, Vector3, bool) data.
			string name = Name.Shoot_BonusAdditionalShoot.ConvertToString();
			if (unregister)
				Manager.MessageUnRegister(owner, name, callback);
			else
				Manager.MessageRegister(owner, name, callback);
		}

		public static void OnChangeBonusBallsReg(object owner, Manager.AllInOne<bool> callback, bool unregister = false)
		{
			if (unregister)
				Manager.MessageUnRegister(owner, ChangeBonusBalls, callback);
			else
				Manager.MessageRegister(owner, ChangeBonusBalls, callback);
		}
	}

	public static class GameState
	{
		private const string ShowScore = "UIMessages/GameState/ShowScore";

		public static void ShowScoreReg(object owner, Manager.AllInOne<int, bool> callback, bool unregister = false)
		{
			if (unregister)
				Manager.MessageUnRegister(owner, ShowScore, callback);
			else
				Manager.MessageRegister(owner, ShowScore, callback);
		}
	}

	public static class GUI
	{
		private const string FireButtonDown = "UIMessages/GUI/FireButtonDown";
		private const string SetCannonBall = "UIMessages/GUI/SetCannonBall";

		/// <summary>
		/// The plain AllInOne callback takes no arguments, so a fire-button press carries no data.
		/// </summary>
		public static void OnFireBtnDownRegestrier(object owner, Manager.AllInOne callback, bool unregister = false)
		{
			if (unregister)
				Manager.MessageUnRegister(owner, FireButtonDown, callback);
			else
				Manager.MessageRegister(owner, FireButtonDown, callback);
		}

		public static void OnSetCannonBallReg(object owner, Manager.AllInOne<int> callback, bool unregister = false)
		{
			if (unregister)
				Manager.MessageUnRegister(owner, SetCannonBall, callback);
			else
				Manager.MessageRegister(owner, SetCannonBall, callback);
		}
	}

	public static class Ship
	{
		private const string Fire = "UIMessages/Ship/Fire";

		public static void OnShipFireRegister(object owner, Manager.AllInOne<float> callback, bool unregister = false)
		{
			if (unregister)
				Manager.MessageUnRegister(owner, Fire, callback);
			else
				Manager.MessageRegister(owner, Fire, callback);
		}
	}
}
