using System;
using MomApp.Core.Services;
using Xunit;

namespace MomApp.Core.Tests
{
    // AgeHelper.GetTextAge: weeks under a month, months and weeks under a year, then years with
    // the Russian year word ("г" after 1-4 except 11-14, else "л") and months only under 5 years.
    public class AgeHelperTests
    {
        [Theory]
        [InlineData(0, 0, 14, "2н")]
        [InlineData(0, 3, 0, "3м")]
        [InlineData(0, 3, 7, "3м 1н")]
        [InlineData(2, 4, 0, "2г 4м")]
        [InlineData(3, 0, 0, "3г")]
        [InlineData(7, 2, 0, "7л")]
        [InlineData(12, 0, 0, "12л")]
        [InlineData(22, 5, 0, "22г")]
        public void GetTextAge_FormatsByAgeRange(int years, int months, int days, string expected)
        {
            var birthday = DateTime.Now.Date.AddDays(-days).AddMonths(-months).AddYears(-years);

            Assert.Equal(expected, AgeHelper.GetTextAge(birthday));
        }
    }
}
