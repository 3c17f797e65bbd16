/*
 * Checks the static InputValidation filters on fixed inputs. Each filter answers whether the text
 * is valid and, through an out parameter, returns the text cut down to its allowed characters, so
 * the tests check both results.
 */
using Xunit;

namespace demo302.Tests
{
    public class InputValidationTests
    {
        /// <summary>
        /// Each row pairs typed text with what survives. Caret, brackets, backslash, backtick and
        /// non-Latin letters are dropped; letters, digits and underscore stay. For example,
        /// "a[b]c\d`e" keeps only "abcde".
        /// </summary>
        [Theory]
        [InlineData("ab^cd", "abcd")]
        [InlineData("a[b]c\\d`e", "abcde")]
        [InlineData("用户abcd", "abcd")]
        [InlineData("user_01", "user_01")]
        public void AccountKeepsOnlyLettersDigitsAndUnderscore(string typed, string kept)
        {
            // The return value is ignored here; only the filtered out string is compared.
            InputValidation.IsUserName(typed, out var account);
            Assert.Equal(kept, account);
        }

        [Fact]
        public void AccountIsFourToEighteenCharacters()
        {
            // Three characters fail, four pass and nineteen fail, so the accepted length starts at
            // four and stays below nineteen.
            Assert.False(InputValidation.IsTrueUserNamer("abc"));
            Assert.True(InputValidation.IsTrueUserNamer("abcd"));
            Assert.False(InputValidation.IsTrueUserNamer(new string('a', 19)));
        }

        [Fact]
        public void QQIsFiveToFourteenDigits()
        {
            // Five and fourteen digits are the inclusive edges; four or fifteen digits, or any
            // letter, fail.
            Assert.False(InputValidation.IsTrueQQ("1234"));
            Assert.True(InputValidation.IsTrueQQ("12345"));
            Assert.True(InputValidation.IsTrueQQ("12345678901234"));
            Assert.False(InputValidation.IsTrueQQ("123456789012345"));
            Assert.False(InputValidation.IsTrueQQ("12a45"));
        }

        [Fact]
        public void NumberFiltersKeepDigitsCommasAndAPositiveNumber()
        {
            Assert.True(InputValidation.IsNumber("123", out var digits));
            Assert.Equal("123", digits);
            // The filtered text comes back even when the answer is false: "1a2b3" gives "123".
            Assert.False(InputValidation.IsNumber("1a2b3", out digits));
            Assert.Equal("123", digits);

            // The full-width comma becomes an ASCII comma and letters are dropped, so "1，2a,3"
            // becomes "1,2,3".
            InputValidation.IsNumberOrComma("1，2a,3", out var list);
            Assert.Equal("1,2,3", list);

            Assert.True(InputValidation.IsPositiveFloat("12.5", out var number));
            Assert.Equal("12.5", number);
            Assert.False(InputValidation.IsPositiveFloat("1a2b", out number));
            Assert.Equal("12", number);
            Assert.False(InputValidation.IsPositiveFloat("12.5x", out number));
            Assert.Equal("12.5", number);
            // A leading zero makes the text invalid even though every character is a digit.
            Assert.False(InputValidation.IsPositiveFloat("012"));
        }
    }
}
