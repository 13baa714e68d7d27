using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using IxvelorEnterprisesInc;

namespace ProtectExts
{
    // Makes and reads ProtectExts keyfiles. A keyfile is a text file: its salt; the uses, time and strings
    // encrypted with the key; the registered code, sealed (empty until Register); then a salted hash of
    // each valid code, so that no valid code can be read from it.
    public class RegtExts
    {
        public enum TimeType
        {
            CreationTime
        }

        private const string Check = "ProtectExts";
        private const int Salt = 0, Data = 1, Registered = 2, Hashes = 3;
        private const string Uppercase = "ABCDEFGHIJKLMNOPQRSTUVWXYZ", Lowercase = "abcdefghijklmnopqrstuvwxyz", Numbers = "0123456789";
        private static readonly string[] CharacterSets = { null, Uppercase + Lowercase + Numbers, Uppercase + Lowercase, Uppercase + Numbers, Uppercase, Lowercase + Numbers, Lowercase, Numbers };

        // Writes the valid codes one a line.
        public static bool Create(int codeLength, int maxUsers, int charCode, string keyFile, string codeFile, bool allValidCodes, int uses, int time, ArrayList strings, string key)
        {
            return Create(codeLength, maxUsers, charCode, keyFile, codeFile, allValidCodes, null, uses, time, strings, key);
        }

        // Writes each valid code followed by the trailing string.
        public static bool Create(int codeLength, int maxUsers, int charCode, string keyFile, string codeFile, bool allValidCodes, string trailing, int uses, int time, ArrayList strings, string key)
        {
            if (charCode < 1 || charCode >= CharacterSets.Length || codeLength < 1 || maxUsers < 1 || maxUsers > Math.Pow(CharacterSets[charCode].Length, codeLength))
                return false;
            string characters = CharacterSets[charCode];
            var codes = new HashSet<string>();
            var random = new byte[4 * codeLength];
            using (var generator = new RNGCryptoServiceProvider())
                while (codes.Count < maxUsers)
                {
                    generator.GetBytes(random);
                    var code = new StringBuilder(codeLength);
                    for (int i = 0; i < codeLength; i++)
                        code.Append(characters[(int)(BitConverter.ToUInt32(random, 4 * i) % characters.Length)]);
                    codes.Add(code.ToString());
                }

            var data = new MemoryStream();
            var writer = new BinaryWriter(data);
            writer.Write(Check);
            writer.Write(uses);
            writer.Write(time);
            writer.Write(strings.Count);
            foreach (object text in strings)
                writer.Write(Convert.ToString(text));
            byte[] salt = Crypto.NewSalt();
            var lines = new List<string> { Convert.ToBase64String(salt), Convert.ToBase64String(Crypto.Encrypt(data.ToArray(), key, salt)), "" };
            foreach (string code in codes)
                lines.Add(Crypto.Hash(code, salt));
            try
            {
                File.WriteAllLines(keyFile, lines);
                if (allValidCodes && trailing == null)
                    File.WriteAllLines(codeFile, codes);
                else if (allValidCodes)
                    File.WriteAllText(codeFile, string.Join(trailing, codes) + trailing);
            }
            catch (Exception)
            {
                return false;
            }
            return true;
        }

        public static int ReadUses(string keyFile, string key)
        {
            BinaryReader reader = Open(keyFile, key, out _);
            return reader == null ? 0 : reader.ReadInt32();
        }

        // In days.
        public static int ReadTime(string keyFile, string key)
        {
            BinaryReader reader = Open(keyFile, key, out _);
            if (reader == null)
                return 0;
            reader.ReadInt32();
            return reader.ReadInt32();
        }

        public static ArrayList ReadStringArray(string keyFile, string key)
        {
            BinaryReader reader = Open(keyFile, key, out _);
            if (reader == null)
                return null;
            reader.ReadInt32();
            reader.ReadInt32();
            var strings = new ArrayList();
            for (int count = reader.ReadInt32(); count > 0; count--)
                strings.Add(reader.ReadString());
            return strings;
        }

        public static bool CheckBoolean(string keyFile, string key, string code)
        {
            return Open(keyFile, key, out string[] lines) != null && IsValid(lines, code);
        }

        public static bool CheckStoredBoolean(string keyFile, string key)
        {
            return CheckBoolean(keyFile, key, ReadCode(keyFile, key));
        }

        // The registered code, or "" when there is none or the key does not open the keyfile.
        public static string ReadCode(string keyFile, string key)
        {
            return Open(keyFile, key, out string[] lines) == null ? "" : Unseal(lines);
        }

        // Stores a valid code as the registered code: 1; anything else changes nothing: 0.
        public static int Register(string keyFile, string code)
        {
            string[] lines = ReadLines(keyFile);
            if (lines == null || !IsValid(lines, code))
                return 0;
            lines[Registered] = Convert.ToBase64String(Crypto.Encrypt(Encoding.UTF8.GetBytes(code), lines[Salt], Convert.FromBase64String(lines[Salt])));
            try
            {
                File.WriteAllLines(keyFile, lines);
            }
            catch (Exception)
            {
                return 0;
            }
            return 1;
        }

        // 1 when the keyfile holds a registered code that is one of its valid codes, else 0.
        public static int Register(string keyFile)
        {
            string[] lines = ReadLines(keyFile);
            return lines != null && IsValid(lines, Unseal(lines)) ? 1 : 0;
        }

        // True when the compare file was made more than the keyfile's time ago or in the future,
        // or when the compare file or the keyfile can't be read with the key.
        public static bool ExceedsTime(string compareFile, TimeType type, string keyFile, string key)
        {
            BinaryReader reader = Open(keyFile, key, out _);
            if (reader == null || !File.Exists(compareFile))
                return true;
            reader.ReadInt32();
            TimeSpan time = TimeSpan.FromDays(reader.ReadInt32());
            DateTime created = File.GetCreationTime(compareFile), now = DateTime.Now;
            return created > now || now - created > time;
        }

        private static string[] ReadLines(string keyFile)
        {
            try
            {
                string[] lines = File.ReadAllLines(keyFile);
                return lines.Length > Registered ? lines : null;
            }
            catch (Exception)
            {
                return null;
            }
        }

        // A reader after the check word of the keyfile's data, or null when the key does not open it.
        private static BinaryReader Open(string keyFile, string key, out string[] lines)
        {
            lines = ReadLines(keyFile);
            try
            {
                byte[] data = Crypto.Decrypt(Convert.FromBase64String(lines[Data]), key, Convert.FromBase64String(lines[Salt]));
                var reader = new BinaryReader(new MemoryStream(data));
                return reader.ReadString() == Check ? reader : null;
            }
            catch (Exception)
            {
                return null;
            }
        }

        private static string Unseal(string[] lines)
        {
            try
            {
                return Encoding.UTF8.GetString(Crypto.Decrypt(Convert.FromBase64String(lines[Registered]), lines[Salt], Convert.FromBase64String(lines[Salt])));
            }
            catch (Exception)
            {
                return "";
            }
        }

        private static bool IsValid(string[] lines, string code)
        {
            return Array.IndexOf(lines, Crypto.Hash(code, Convert.FromBase64String(lines[Salt])), Hashes) >= Hashes;
        }
    }
}
