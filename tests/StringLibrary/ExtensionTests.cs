/*
 * Checks the StringLibrary extensions that test for Chinese characters, membership in an array and
 * flags set in an enum value.
 */
using System.IO;
using StringLibrary;
using Xunit;

namespace WELRIVIO.Tests.StringLibrary
{
    public class ExtensionTests
    {
        [Fact]
        public void IsChinese_CharAndString()
        {
            Assert.True('中'.IsChinese());
            // A full-width Latin letter is not Chinese.
            Assert.False('Ａ'.IsChinese());
            Assert.True("中国".IsChinese());
            // A string counts only if every character is Chinese.
            Assert.False("中国a".IsChinese());
        }

        [Fact]
        public void ArrayEx_Contains()
        {
            Assert.True(ArrayEx.Contains(new[] { "a", "b" }, "b"));
            Assert.False(ArrayEx.Contains(new[] { "a", "b" }, "c"));
        }

        [Fact]
        public void EnumEx_Contains_TestsTheFlags()
        {
            // True when the flag is set in the combined value.
            Assert.True((FileAttributes.ReadOnly | FileAttributes.Hidden).Contains(FileAttributes.Hidden));
            Assert.False(FileAttributes.ReadOnly.Contains(FileAttributes.Hidden));
        }
    }
}
