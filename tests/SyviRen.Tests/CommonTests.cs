using Xunit;

namespace SyviRen.Tests
{
    public class CommonTests
    {
        [Fact]
        public void IndianCurrencyGroupsInLakhsAndReadsBack()
        {
            string text = CommanFunctions.ToIndianCurrencyFormat(1234567.5);
            Assert.Contains("12,34,567.50", text);
            Assert.Equal(1234567.5, CommanFunctions.FromIndianCurrencyFormat(text));
            Assert.Throws<System.FormatException>(() => CommanFunctions.FromIndianCurrencyFormat("₹ abc"));
        }

        [Fact]
        public void AmountInWordsUsesLakhsAndPaise()
        {
            Assert.Equal("One Lakh Twenty-Five Thousand and Fifty Rupees and Seventy-Five Paise", CommanFunctions.ConvertAmountToWords(125050.75));
            Assert.Equal("Zero Rupees", CommanFunctions.ConvertAmountToWords(0));
        }
    }
}
