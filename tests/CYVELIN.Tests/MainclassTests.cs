using System;
using Xunit;

namespace CYVELIN.Tests
{
    // The rules that invoices, vouchers and reports rest on: amounts, numbers and Persian dates.
    public class MainclassTests
    {
        [Fact]
        public void Amounts_get_thousands_separators_and_other_text_is_left_alone()
        {
            Assert.Equal("1,234,567", mainclass.num_format("1234567"));
            Assert.Equal("1,234,567", mainclass.num_format("1,234,567"));
            Assert.Equal("12.5", mainclass.num_format("12.5"));
            Assert.Equal("abc", mainclass.num_format("abc"));
        }

        [Fact]
        public void IsNumeric_refuses_text_and_negatives_only_when_asked()
        {
            Assert.True(mainclass.IsNumeric("-5"));
            Assert.False(mainclass.IsNumeric("-5", "", 0, 1));
            Assert.False(mainclass.IsNumeric("12a"));
        }

        [Fact]
        public void Persian_and_gregorian_dates_convert_both_ways()
        {
            Assert.Equal("1403/01/01", mainclass.ToShamsiDate(new DateTime(2024, 3, 20)));
            Assert.Equal(new DateTime(2024, 3, 20), Convert.ToDateTime(mainclass.ToMiladiDate("1403/01/01")).Date);
        }
    }
}
