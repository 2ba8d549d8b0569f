/*
 * Keeps the player's coin balance in a text file in the documents folder as two lines: the count,
 * then the lowercase hex MD5 of the count's decimal text. The constructor either seeds a new file
 * with the start coins or loads the existing one. On load, a hash that does not match resets the
 * balance to zero and rewrites the file. Every change through AddCoins or CostCoins raises the
 * update message and then saves at once.
 */
#region

using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using Obvobex.AGUI.Message;

#endregion

namespace Pirates.Tool
{
    public class FileCoinManager : CoinManager
    {
        /// <summary>
        /// The same instance is sent as the payload of every UpdateCountCoins message.
        /// </summary>
        CoinInfo   coin;
        String     path = string.Empty;

        public FileCoinManager()
        {
            path = SynchronizationFolder.GetDocumentsFilePath("data.txt");
            coin = new CoinInfo();
            if (!File.Exists(path))
            {
                // A new balance starts at zero, so AddCoins both sets the starting amount and
                // raises the update message. The SaveData call that follows writes the same
                // content again.
                AddCoins(GameSettings.GetStartCoins());
                SaveData();
            }
            else
            {
                LoadData();
            }
        }

        void SaveData()
        {
            using (MD5 md5Hash = MD5.Create())
            {
                using (StreamWriter sw = new StreamWriter(path, false))
                {
                    sw.WriteLine(coin.count);
                    sw.WriteLine(GetMd5Hash(md5Hash, coin.count.ToString()));
                }
            }
        }

        void LoadData()
        {
            if (!File.Exists(path))
            {
                coin.count = 0;
                SaveData();
                return;
            }
            using (StreamReader sr = File.OpenText(path))
            {
                String s = sr.ReadLine();
                var    c = 0;

                // On a parse failure c is 0, so an unreadable first line gives a zero balance,
                // which is then checked against the stored hash.
                if (!Int32.TryParse(s, out c))
                {
                    UnityEngine.Debug.LogError("coins read error");
                }

                coin.count = c;
                String hash = sr.ReadLine();
                // A missing or empty second line skips verification and keeps the parsed count as
                // it is.
                if (String.IsNullOrEmpty(hash))
                {
                    return;
                }

                using (MD5 md5Hash = MD5.Create())
                {
                    if (VerifyMd5Hash(md5Hash, coin.count.ToString(), hash))
                    {
                        return;
                    }

                    coin.count = 0;
                    SaveData();
                }
            }
        }

        static string GetMd5Hash(MD5 md5Hash, string value)
        {
            byte[] data = md5Hash.ComputeHash(Encoding.UTF8.GetBytes(value));
            var sBuilder = new StringBuilder();
            for (int i = 0; i < data.Length; i++)
            {
                // Two lowercase hex digits per byte turn the 16-byte digest into a 32-character
                // string; VerifyMd5Hash compares it ignoring case.
                sBuilder.Append(data[i].ToString("x2"));
            }
            return sBuilder.ToString();
        }

        static bool VerifyMd5Hash(MD5 md5Hash, string input, string hash)
        {
            string hashOfInput = GetMd5Hash(md5Hash, input);
            StringComparer comparer = StringComparer.OrdinalIgnoreCase;
            if (comparer.Compare(hashOfInput, hash) == 0)
            {
                return true;
            }
            return false;
        }

        public override int GetCountCoins()
        {
            return coin.count;
        }

        public override bool CostCoins(int costCount)
        {
            // A short balance returns false and changes nothing; e.g. with 40 coins a cost of 50
            // fails, while a cost of 40 leaves 0.
            if (coin.count < costCount)
            {
                return false;
            }
            coin.count -= costCount;
            eOnUpdateCountCoins();
            SaveData();
            return true;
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
