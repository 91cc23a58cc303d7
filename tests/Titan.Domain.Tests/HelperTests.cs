/*
 * Tests FileHelper's path splitting and ValidationUtility.IncludesLetter with inline cases.
 */
using Titan.Domain.Helpers;
using Xunit;

namespace Titan.Domain.Tests
{
    public class HelperTests
    {
        /// <summary>
        /// The name is everything after the last backslash, and only the extension after the last
        /// dot is removed: case.v1.txt gives case.v1, and a bare name with neither comes back
        /// unchanged.
        /// </summary>
        [Theory]
        [InlineData(@"C:\runs\case.v1.txt", "case.v1.txt", "case.v1")]
        [InlineData("case", "case", "case")]
        public void FileNamesComeFromTheLastBackslash(string path, string name, string withoutExtension)
        {
            Assert.Equal(name, FileHelper.GetFileNameFromPath(path));
            Assert.Equal(withoutExtension, FileHelper.GetFileNameWithoutPathAndExtension(path));
        }

        /// <summary>
        /// IncludesLetter gives 1 for a number or an all-digit string, and 0 for 12a, a string that
        /// holds a letter.
        /// </summary>
        [Theory]
        [InlineData("12", 1)]
        [InlineData(3, 1)]
        [InlineData("12a", 0)]
        public void IncludesLetterIsZeroOnlyForNonNumericStrings(object value, int expected)
        {
            Assert.Equal(expected, ValidationUtility.IncludesLetter(value));
        }
    }
}
