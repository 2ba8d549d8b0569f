// Stand-in for the app store's billing (an outside service, see README): it takes the shop's real-money campaign buy
// (ShopCommand.BuyCampaign on the AGUI bus) and answers unpaid, so the campaign stays locked. Only a test's own call
// (AnswerPaid) makes it answer paid, and then the campaign's levels open. AnswerPaid is static so that the engine's
// SendMessage/BroadcastMessage (which the game's blocks call with any method name) cannot reach it.
using Obvobex.AGUI.Message;
using Pirates.Tool;
using UnityEngine;

namespace Billing
{
	public class BillingStore : MonoBehaviour
	{
		bool answerPaid;

		public static void AnswerPaid(BillingStore store, bool paid)
		{
			store.answerPaid = paid;
		}

		void Awake()
		{
			Register();
			SceneManager.AddOnLevelWasLoadListner(Register);
		}

		void OnDestroy()
		{
			SceneManager.RemOnLevelWasLoadListner(Register);
		}

		void Register()
		{
			Manager.MessageRegister<TypeCampaign>(this, ShopCommand.BuyCampaign.ToString(), Buy);
		}

		void Buy(TypeCampaign campaign)
		{
			if (!answerPaid)
			{
				Debug.Log("Store: the campaign " + campaign + " was not paid for");
				return;
			}
			GameToolsFactory.Instanse.LevelScoreManager.OpenTypeCampaignLevels(campaign);
		}
	}
}
