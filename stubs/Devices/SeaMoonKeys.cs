// Stand-in for the dynamic-password token server component (COM ProgId SeaMoonDLL.ClassKeys): checks a
// user's PIN + token code (TOTP, RFC 6238, SHA-1, 30 s steps, 6 digits) against SeaMoonKeys.xml.
using System;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Xml;
using Devices;

namespace SeaMoonDLL
{
    [ComVisible(true)]
    [ProgId("SeaMoonDLL.ClassKeys")]
    public class ClassKeys
    {
        const string DataFile = "SeaMoonKeys.xml";

        /// <summary>-2 unknown error, -1 no such user, 0 PIN wrong, 1 OK, 2 locked, 3 inactive, 4 no token bound, 5 token code wrong.</summary>
        public short CheckPassWord(string user, string pwd)
        {
            try
            {
                XmlDocument doc = StandInData.Load(DataFile);
                XmlElement u = FindUser(doc, user);
                if (u == null) return -1;
                if (u.GetAttribute("state") == "locked") return 2;
                if (u.GetAttribute("state") == "inactive") return 3;
                if (u.GetAttribute("sn").Length == 0) return 4;
                string pin = u.GetAttribute("pin");
                if (pwd == null || pwd.Length != pin.Length + 6 || !pwd.StartsWith(pin, StringComparison.Ordinal)) return 0;
                if (!CodeFits(u.GetAttribute("seed"), pwd.Substring(pin.Length))) return 5;
                u.SetAttribute("online", "1");
                StandInData.Save(doc, DataFile);
                return 1;
            }
            catch (Exception)
            {
                return -2;
            }
        }

        /// <summary>Changes the static PIN: -2 unknown error, -1 no such user, 0 old PIN wrong, 1 OK, 2 unchanged.</summary>
        public short ChangePwd(string user, string oldPwd, string newPwd)
        {
            try
            {
                XmlDocument doc = StandInData.Load(DataFile);
                XmlElement u = FindUser(doc, user);
                if (u == null) return -1;
                if (u.GetAttribute("pin") != oldPwd) return 0;
                if (newPwd == oldPwd) return 2;
                u.SetAttribute("pin", newPwd);
                StandInData.Save(doc, DataFile);
                return 1;
            }
            catch (Exception)
            {
                return -2;
            }
        }

        /// <summary>Ends the user's session: 1 done, -1 no such user, -2 unknown error.</summary>
        public short UserLogout(string user)
        {
            try
            {
                XmlDocument doc = StandInData.Load(DataFile);
                XmlElement u = FindUser(doc, user);
                if (u == null) return -1;
                u.RemoveAttribute("online");
                StandInData.Save(doc, DataFile);
                return 1;
            }
            catch (Exception)
            {
                return -2;
            }
        }

        static XmlElement FindUser(XmlDocument doc, string user)
        {
            foreach (XmlElement u in doc.DocumentElement.GetElementsByTagName("user"))
                if (string.Equals(u.GetAttribute("name"), user, StringComparison.OrdinalIgnoreCase))
                    return u;
            return null;
        }

        /// <summary>Whether code is the token's code of this, the previous or the next 30-second step.</summary>
        static bool CodeFits(string seedHex, string code)
        {
            byte[] seed = new byte[seedHex.Length / 2];
            for (int i = 0; i < seed.Length; i++)
                seed[i] = Convert.ToByte(seedHex.Substring(i * 2, 2), 16);
            long step = DateTimeOffset.UtcNow.ToUnixTimeSeconds() / 30;
            using (HMACSHA1 hmac = new HMACSHA1(seed))
            {
                for (long s = step - 1; s <= step + 1; s++)
                {
                    byte[] counter = BitConverter.GetBytes(s);
                    if (BitConverter.IsLittleEndian) Array.Reverse(counter);
                    byte[] h = hmac.ComputeHash(counter);
                    int o = h[h.Length - 1] & 0x0f;
                    int bin = ((h[o] & 0x7f) << 24) | (h[o + 1] << 16) | (h[o + 2] << 8) | h[o + 3];
                    if ((bin % 1000000).ToString("D6") == code) return true;
                }
            }
            return false;
        }
    }
}
