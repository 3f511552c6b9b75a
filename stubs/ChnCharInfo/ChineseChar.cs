// Stand-in for ChineseChar of ChnCharInfo.dll (Microsoft Visual Studio International Pack), which no registry serves.
// Only the members StringLibrary calls. The readings are those of go-pinyin's dictionary (Debian package
// golang-github-mozillazg-go-pinyin-dev, file pinyin_dict.go, copied beside this assembly by the build), put into the
// form of the real class: upper case, ü as V, the tone as a last digit (5 for the neutral tone), e.g. 中 -> ZHONG1, ZHONG4.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;

namespace Microsoft.International.Converters.PinYinConverter
{
    public class ChineseChar
    {
        private static readonly Dictionary<char, string[]> dictionary =
            Load(Path.Combine(Path.GetDirectoryName(typeof(ChineseChar).Assembly.Location), "pinyin_dict.go"));

        private readonly string[] pinyins;

        public ChineseChar(char ch)
        {
            if (!dictionary.TryGetValue(ch, out pinyins))
            {
                throw new NotSupportedException("Character is not supported: " + ch);
            }
        }

        public ReadOnlyCollection<string> Pinyins
        {
            get { return new ReadOnlyCollection<string>(pinyins); }
        }

        public short PinyinCount
        {
            get { return (short)pinyins.Length; }
        }

        // Lines such as `0x4E2D: "zhōng,zhòng",`; code points above the BMP are not chars and are skipped.
        private static Dictionary<char, string[]> Load(string path)
        {
            var result = new Dictionary<char, string[]>();
            foreach (Match m in Regex.Matches(File.ReadAllText(path), "0x([0-9A-F]+): \"([^\"]+)\""))
            {
                int code = Convert.ToInt32(m.Groups[1].Value, 16);
                if (code <= char.MaxValue)
                {
                    result[(char)code] = Array.ConvertAll(m.Groups[2].Value.Split(','), ToPinyin);
                }
            }
            return result;
        }

        // "lǜ" -> "LV4": the tone marks of the decomposed reading become the tone digit.
        private static string ToPinyin(string reading)
        {
            var letters = new StringBuilder();
            char tone = '5';
            foreach (char c in reading.Normalize(NormalizationForm.FormD))
            {
                switch (c)
                {
                    case '\u0304': tone = '1'; break;
                    case '\u0301': tone = '2'; break;
                    case '\u030C': tone = '3'; break;
                    case '\u0300': tone = '4'; break;
                    case '\u0308': letters[letters.Length - 1] = 'V'; break;
                    case '\u0302': break;
                    default: letters.Append(char.ToUpperInvariant(c)); break;
                }
            }
            return letters.Append(tone).ToString();
        }
    }
}
