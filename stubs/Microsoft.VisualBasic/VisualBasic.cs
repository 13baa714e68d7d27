// Stand-in for the Visual Basic runtime (Microsoft.VisualBasic.dll), which Debian's Mono does not have:
// only the members and overloads that KeyCode_Maker's Form1 calls, each doing its real work.
using System;
using System.IO;

namespace Microsoft.VisualBasic
{
    public static class Strings
    {
        public static string Left(string str, int Length)
        {
            return str == null ? "" : str.Substring(0, Math.Min(Length, str.Length));
        }
    }

    public static class FileSystem
    {
        public static DateTime FileDateTime(string PathName)
        {
            if (!File.Exists(PathName))
                throw new FileNotFoundException("File not found.", PathName);
            return File.GetLastWriteTime(PathName);
        }
    }
}

namespace Microsoft.VisualBasic.CompilerServices
{
    public static class Conversions
    {
        // The number in the text, rounded to a whole number; throws on text that is no number.
        public static int ToInteger(string Value)
        {
            return checked((int)Math.Round(double.Parse(Value)));
        }

        public static string ToString(bool Value)
        {
            return Value.ToString();
        }

        public static string ToString(int Value)
        {
            return Value.ToString();
        }

        public static string ToString(double Value)
        {
            return Value.ToString();
        }

        public static string ToString(DateTime Value)
        {
            return Value.ToString();
        }
    }
}
