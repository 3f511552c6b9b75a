/*
 * StringSeeker.Calculate returns where a filter first matches in a text, or -1. A character can
 * match as itself or by its pinyin. Policy, Iterate and Ignore change what a character may match.
 * In Text, index 3 is the character 中.
 */
using StringLibrary;
using Xunit;

namespace WELRIVIO.Tests.StringLibrary
{
    public class StringSeekerTests
    {
        private const string Text = "我们是中国人";

        [Fact]
        public void Calculate_FindsTheCharactersOrTheirPinyin()
        {
            var seeker = new StringSeeker();
            Assert.Equal(3, seeker.Calculate(Text, "中国"));
            // "zg" is the initials of the two characters from index 3.
            Assert.Equal(3, seeker.Calculate(Text, "zg"));
            Assert.Equal(-1, seeker.Calculate(Text, "xyz"));
        }

        [Fact]
        public void Prepare_ThenCalculate()
        {
            var seeker = new StringSeeker();
            // Prepare is given the text before it is searched.
            seeker.Prepare("银行");
            Assert.Equal(0, seeker.Calculate("银行", "yh"));
        }

        // 1: initials only; 2: prefixes of every reading, the character itself only without a reading; 3: prefixes and the character.
        [Theory]
        [InlineData(1, "zgr", 3)]
        [InlineData(1, "zhg", -1)]
        [InlineData(2, "zhongguor", 3)]
        [InlineData(2, "中g", -1)]
        [InlineData(3, "中g", 3)]
        public void Policy_DecidesWhatACharacterMatches(int policy, string filter, int expected)
        {
            var seeker = new StringSeeker { Policy = policy };
            Assert.Equal(expected, seeker.Calculate(Text, filter));
        }

        [Fact]
        public void Iterate_TriesTheNextPolicies()
        {
            var seeker = new StringSeeker { Policy = 1, Iterate = true };
            // "zhg" fails under policy 1, which takes initials only. Iterate then tries the later
            // policies, where "zh" matches as a prefix of the reading.
            Assert.Equal(3, seeker.Calculate(Text, "zhg"));
        }

        [Fact]
        public void IgnoreOff_MatchesTheUpperCaseReadingsOnly()
        {
            var seeker = new StringSeeker { Ignore = false };
            // With Ignore off, case counts, and the readings are upper case.
            Assert.Equal(-1, seeker.Calculate(Text, "zg"));
            Assert.Equal(3, seeker.Calculate(Text, "ZG"));
        }

        [Fact]
        public void PolyphonicCharacter_MatchesByEachReading()
        {
            var seeker = new StringSeeker();
            Assert.Equal(0, seeker.Calculate("重庆", "cq"));
            // The first character has two readings, and a filter matches by either one.
            Assert.Equal(0, seeker.Calculate("重庆", "zq"));
        }
    }
}
