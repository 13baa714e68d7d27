/*
 * Checks the RegtExts keyfile rules directly. Every test works in its own temporary folder and
 * uses one key throughout. The Create helper asserts that the keyfile and codes were written, with
 * 30 uses, 10 as the time and one stored string, and returns the code file's lines.
 */
using System;
using System.Collections;
using System.IO;
using System.Linq;
using ProtectExts;
using Xunit;

namespace KeyCode_Maker.Tests
{
    // The rules of the keyfile that the form relies on.
    public class RegtExtsTests : IDisposable
    {
        /// <summary>
        /// Every read must pass this same key. A different key reads as if the keyfile could not be
        /// opened.
        /// </summary>
        private const string Key = "Test Key";
        private readonly string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        private readonly string keyFile, codeFile;

        public RegtExtsTests()
        {
            Directory.CreateDirectory(folder);
            keyFile = Path.Combine(folder, "test.tst");
            codeFile = Path.Combine(folder, "test.txt");
        }

        public void Dispose()
        {
            Directory.Delete(folder, true);
        }

        private string[] Create(int codeLength, int maxUsers, int charCode)
        {
            Assert.True(RegtExts.Create(codeLength, maxUsers, charCode, keyFile, codeFile, true, 30, 10, new ArrayList { "Licensed to Ann" }, Key));
            return File.ReadAllLines(codeFile);
        }

        [Fact]
        public void AKeyfileThatCannotBeOpenedGivesNothing()
        {
            string code = Create(8, 20, 1)[0];
            RegtExts.Register(keyFile, code);
            // Both a wrong key and a missing keyfile give the empty answers: 0, null, false and
            // "". ExceedsTime gives true even though its compare file, the real keyfile, exists.
            foreach (var (file, key) in new[] { (keyFile, "Wrong Key"), (Path.Combine(folder, "missing.tst"), Key) })
            {
                Assert.Equal(0, RegtExts.ReadUses(file, key));
                Assert.Equal(0, RegtExts.ReadTime(file, key));
                Assert.Null(RegtExts.ReadStringArray(file, key));
                Assert.False(RegtExts.CheckBoolean(file, key, code));
                Assert.Equal("", RegtExts.ReadCode(file, key));
                Assert.False(RegtExts.CheckStoredBoolean(file, key));
                Assert.True(RegtExts.ExceedsTime(keyFile, RegtExts.TimeType.CreationTime, file, key));
            }
            // Registering fails in both overloads when the keyfile is missing.
            Assert.Equal(0, RegtExts.Register(Path.Combine(folder, "missing.tst")));
            Assert.Equal(0, RegtExts.Register(Path.Combine(folder, "missing.tst"), code));
        }

        [Fact]
        public void ARequestThatCannotBeMetWritesNothing()
        {
            // Each case cannot be met. Character codes 0 and 8 lie outside 1 to 7, and a length of
            // 0 or 0 users are refused. Two digits give only 100 codes, fewer than 101.
            foreach (var (codeLength, maxUsers, charCode) in new[] { (4, 10, 0), (4, 10, 8), (0, 10, 7), (4, 0, 7), (2, 101, 7) })
            {
                Assert.False(RegtExts.Create(codeLength, maxUsers, charCode, keyFile, codeFile, true, 30, 10, new ArrayList(), Key));
                // The overload with a separator refuses the same requests, and neither overload
                // leaves a keyfile or code file behind.
                Assert.False(RegtExts.Create(codeLength, maxUsers, charCode, keyFile, codeFile, true, ",", 30, 10, new ArrayList(), Key));
                Assert.False(File.Exists(keyFile) || File.Exists(codeFile));
            }
            // A keyfile in a folder that does not exist makes Create fail.
            Assert.False(RegtExts.Create(4, 10, 7, Path.Combine(folder, "missing", "test.tst"), codeFile, true, 30, 10, new ArrayList(), Key));
            // Ten one-digit codes must use each digit exactly once.
            Assert.Equal("0123456789", string.Concat(Create(1, 10, 7).OrderBy(code => code)));
        }

        [Fact]
        public void OnlyAValidCodeRegistersAndNoCodeCanBeReadFromTheKeyfile()
        {
            // Character code 3 draws from capitals and digits, so its codes have no lower-case
            // letters.
            string[] codes = Create(6, 100, 3);
            byte[] before = File.ReadAllBytes(keyFile);
            // A lower-cased code with an extra character is refused. The keyfile stays the same
            // byte for byte, and the one-argument Register still reports 0.
            Assert.Equal(0, RegtExts.Register(keyFile, codes[0].ToLower() + "X"));
            Assert.Equal(before, File.ReadAllBytes(keyFile));
            Assert.Equal(0, RegtExts.Register(keyFile));
            Assert.False(RegtExts.CheckBoolean(keyFile, Key, "AAAAAA"));

            // Any created code registers, here the last of 100. The stored code can be read back
            // with the key.
            Assert.Equal(1, RegtExts.Register(keyFile, codes[99]));
            Assert.Equal(1, RegtExts.Register(keyFile));
            Assert.Equal(codes[99], RegtExts.ReadCode(keyFile, Key));
            string text = File.ReadAllText(keyFile);
            // No created code appears as plain text in the keyfile.
            Assert.DoesNotContain(codes, code => text.Contains(code));
        }

        [Fact]
        public void ExceedsTimeWhenTheCompareFileIsOlderThanTheTimeOrMissing()
        {
            Create(4, 10, 7);
            string compareFile = Path.Combine(folder, "compare");
            File.WriteAllText(compareFile, "");
            // With 10 as the time, a compare file written 9 days ago does not exceed it, one
            // written 11 days ago does, and a missing compare file counts as exceeded.
            File.SetLastWriteTime(compareFile, DateTime.Now.AddDays(-9));
            Assert.False(RegtExts.ExceedsTime(compareFile, RegtExts.TimeType.CreationTime, keyFile, Key));
            File.SetLastWriteTime(compareFile, DateTime.Now.AddDays(-11));
            Assert.True(RegtExts.ExceedsTime(compareFile, RegtExts.TimeType.CreationTime, keyFile, Key));
            Assert.True(RegtExts.ExceedsTime(Path.Combine(folder, "missing"), RegtExts.TimeType.CreationTime, keyFile, Key));
        }

        [Fact]
        public void EachCharacterCodeDrawsFromItsOwnSet()
        {
            string upper = "ABCDEFGHIJKLMNOPQRSTUVWXYZ", lower = upper.ToLower(), numbers = "0123456789";
            // The sets are in character-code order, so sets[charCode - 1] is the set for that
            // code. For example, code 7 is the 10 digits.
            string[] sets = { upper + lower + numbers, upper + lower, upper + numbers, upper, lower + numbers, lower, numbers };
            for (int charCode = 1; charCode <= 7; charCode++)
            {
                // All characters used across 400 five-character codes, sorted and without repeats,
                // must equal the whole set: no character from outside it, and none of it unused.
                string used = string.Concat(string.Concat(Create(5, 400, charCode)).Distinct().OrderBy(c => c));
                Assert.Equal(string.Concat(sets[charCode - 1].OrderBy(c => c)), used);
            }
        }
    }
}
