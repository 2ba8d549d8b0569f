/*
 * Keeps the coin balance in PlayerPrefs under CoinsCount, with the lowercase hex MD5 of the
 * count's decimal text under CoinsHash. Loading accepts the count when no hash is stored and
 * resets it to zero when the hash does not match. The constructor loads first, then grants the
 * start coins once, guarded by the isFirstUse flag. Later AddCoins and CostCoins calls raise the
 * update message and save at once.
 */
#region

using System;
using System.Security.Cryptography;
using System.Text;
using Obvobex.AGUI.Message;
using UnityEngine;

#endregion

namespace Pirates.Tool
{
    public class iCloudCoinManager : CoinManager
    {
        const String iCloudKey_Coins = "CoinsCount";
        const String iCloudKey_Hash  = "CoinsHash";
        CoinInfo     coin;

        public iCloudCoinManager()
        {
            coin = new CoinInfo();
            LoadData();
            // GetInt returns 0 for a missing key, so the start coins are added on top of the
            // loaded balance the first time. The same happens again after isFirstUse has been
            // deleted.
            if (PlayerPrefs.GetInt("isFirstUse") == 0)
            {
                int startCoins = GameSettings.GetStartCoins();
                AddCoins(startCoins);
                PlayerPrefs.SetInt("isFirstUse", 1);
            }
        }

        void SaveData()
        {
            using (MD5 md5Hash = MD5.Create())
            {
                String hash = GetMd5Hash(md5Hash, coin.count.ToString());
                PlayerPrefs.SetString(iCloudKey_Hash,   hash);
                PlayerPrefs.SetInt(iCloudKey_Coins, coin.count);
                PlayerPrefs.Save();
            }
        }

        void LoadData()
        {
            // Missing keys read as 0 and an empty string, so a fresh install loads a zero balance
            // without verification.
            coin.count = PlayerPrefs.GetInt(iCloudKey_Coins);
            String hash = PlayerPrefs.GetString(iCloudKey_Hash);
            if (hash == String.Empty)
            {
                return;
            }

            using (MD5 md5Hash = MD5.Create())
            {
                if (VerifyMd5Hash(md5Hash, coin.count.ToString(), hash))
                {
                    return;
                }
                // A mismatch discards the balance and saves 0 with its fresh hash, so the next
                // load verifies.
                coin.count = 0;
                SaveData();
            }
        }

        String GetMd5Hash(MD5 md5Hash, String value)
        {
            Byte[] data = md5Hash.ComputeHash(Encoding.UTF8.GetBytes(value));
            var    sBuilder = new StringBuilder();
            for (int i = 0; i < data.Length; i++)
            {
                sBuilder.Append(data[i].ToString("x2"));
            }
            return sBuilder.ToString();
        }

        Boolean VerifyMd5Hash(MD5 md5Hash, String input, String hash)
        {
            String hashOfInput = GetMd5Hash(md5Hash, input);
            var    comparer    = StringComparer.OrdinalIgnoreCase;
            Boolean result     = 0 == comparer.Compare(hashOfInput, hash);
            return result;
        }

        public override int GetCountCoins()
        {
            return coin.count;
        }

        public override Boolean CostCoins(int costCount)
        {
            Boolean result;
            // An insufficient balance returns false without raising the update message or saving.
            if (coin.count < costCount)
            {
                result = false;
            }
            else
            {
                result = true;
                coin.count -= costCount;
                eOnUpdateCountCoins();
                SaveData();
            }

            return result;
        }

        public override void AddCoins(int count)
        {
            coin.count += count;
            eOnUpdateCountCoins();
            SaveData();
        }

        protected override void eOnUpdateCountCoins()
        {
            Manager.MessageCall(this, CoinsCommand.UpdateCountCoins.ToString(), coin);
        }
    }
}
