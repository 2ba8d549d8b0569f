/*
 * Serializable offer that unlocks a campaign type for a price in a given currency, with localized
 * text.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Pirates.Tool
{
	[Serializable]
	public class UnlockLevelItem
	{
		public float price;
		public TypeMoney money;
		public TypeCampaign unlock;
        public string description;
        public List<SerializationData> localization;
    }
}
