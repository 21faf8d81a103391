// Stand-in for the SKGL serial key library, which the NuGet registry here does not serve.
// Written from RegistrationStart's calls alone: doKey(days) makes a key that carries the day it
// was made and its number of days, signed with the secret phrase.
namespace SKGL
{
    using System;
    using System.Security.Cryptography;
    using System.Text;

    public class SerialKeyConfiguration
    {
    }

    public class Generate
    {
        private const string Alphabet = "ABCDEFGHJKLMNPQRSTUVWXYZ23456789";

        public Generate(SerialKeyConfiguration configuration)
        {
        }

        public string secretPhase { get; set; }

        /// <summary>The key that the latest doKey made.</summary>
        public string Key { get; private set; }

        /// <summary>
        /// A key of 16 characters in four groups: the creation day (days since 2000-01-01) and the
        /// number of days, followed by the first bytes of their HMAC under the secret phrase.
        /// </summary>
        public string doKey(int days)
        {
            int created = (int)(DateTime.Today - new DateTime(2000, 1, 1)).TotalDays;
            byte[] payload = { (byte)(created >> 16), (byte)(created >> 8), (byte)created, (byte)(days >> 8), (byte)days };
            byte[] mac;
            using (HMACSHA256 hmac = new HMACSHA256(Encoding.UTF8.GetBytes(secretPhase ?? "")))
            {
                mac = hmac.ComputeHash(payload);
            }
            byte[] all = new byte[10];
            Array.Copy(payload, all, 5);
            Array.Copy(mac, 0, all, 5, 5);
            StringBuilder key = new StringBuilder();
            for (int bit = 0; bit < 80; bit += 5)
            {
                int value = 0;
                for (int b = bit; b < bit + 5; b++)
                {
                    value = (value << 1) | ((all[b / 8] >> (7 - b % 8)) & 1);
                }
                if (bit > 0 && bit % 20 == 0)
                {
                    key.Append('-');
                }
                key.Append(Alphabet[value]);
            }
            Key = key.ToString();
            return Key;
        }
    }
}
