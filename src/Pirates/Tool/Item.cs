/*
 * Serializable shop item entry: item type, price and the message command it runs.
 */
using System;
using UnityEngine;
using Obvobex.AGUI.Message;

namespace Pirates.Tool
{
  [Serializable]
  public class Item
    {
        public TypeItem nameType;
        public int price;
        public Name commandExecute;

        public Item()
        {
            nameType = TypeItem.none;
        }
    }
}
