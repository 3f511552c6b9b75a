/*
 * Runs the same cases over four substring searches, BF, KMP, Sunday and BM. Each has a char-array
 * form (IndexOfA) and a string form (IndexOfW). Every form must return the index of the first
 * match, or -1.
 */
using System;
using System.Collections.Generic;
using StringLibrary;
using Xunit;

namespace WELRIVIO.Tests.StringLibrary
{
    public class SearchTests
    {
        /// <summary>
        /// Keyed by the names the InlineData rows pass in.
        /// </summary>
        private static readonly Dictionary<string, Func<char[], char[], int>> IndexOfA = new Dictionary<string, Func<char[], char[], int>>
        {
            { "BF", BF.IndexOfA }, { "KMP", KMP.IndexOfA }, { "Sunday", Sunday.IndexOfA }, { "BM", BM.IndexOfA },
        };

        private static readonly Dictionary<string, Func<string, string, int>> IndexOfW = new Dictionary<string, Func<string, string, int>>
        {
            { "BF", BF.IndexOfW }, { "KMP", KMP.IndexOfW }, { "Sunday", Sunday.IndexOfW }, { "BM", BM.IndexOfW },
        };

        /// <summary>
        /// Both forms must give the same expected index.
        /// </summary>
        private static void AssertIndex(string algorithm, string source, string filter, int expected)
        {
            Assert.Equal(expected, IndexOfA[algorithm](source.ToCharArray(), filter.ToCharArray()));
            Assert.Equal(expected, IndexOfW[algorithm](source, filter));
        }

        [Theory]
        [InlineData("BF")]
        [InlineData("KMP")]
        [InlineData("Sunday")]
        [InlineData("BM")]
        public void IndexOf_FindsTheFirstMatch(string algorithm)
        {
            // At index 1, "issis" fails only on its last character, so the search must shift
            // correctly after a partial match to find index 4.
            AssertIndex(algorithm, "mississippi", "issip", 4);
            AssertIndex(algorithm, "中华人民共和国", "人民", 2);
            AssertIndex(algorithm, "xaxxxx", "ab", -1);
        }

        [Theory]
        [InlineData("BF")]
        [InlineData("KMP")]
        [InlineData("Sunday")]
        [InlineData("BM")]
        public void IndexOf_MatchAtTheVeryEnd(string algorithm)
        {
            // The match ends on the text's last character, which tests the loop bound.
            AssertIndex(algorithm, "abcabd", "abd", 3);
        }

        [Theory]
        [InlineData("BF")]
        [InlineData("KMP")]
        [InlineData("Sunday")]
        [InlineData("BM")]
        public void IndexOf_FilterLongerThanTheText(string algorithm)
        {
            // A filter longer than the text finds nothing, without reading past the end.
            AssertIndex(algorithm, "ab", "abc", -1);
        }

        // KMP needs a filter of at least one character (KMP.cs GetNextVal).
        [Theory]
        [InlineData("BF")]
        [InlineData("Sunday")]
        [InlineData("BM")]
        public void IndexOf_EmptyFilter(string algorithm)
        {
            AssertIndex(algorithm, "abc", "", 0);
        }
    }
}
