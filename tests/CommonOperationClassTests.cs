/*
 * Checks how field text converts to the device's byte forms and back: BCD passwords, signed
 * discounts, high-byte-first amounts, number-format checks and code page 866 text.
 */
using Xunit;

namespace DalraVia.Tests
{
    public class CommonOperationClassTests
    {
        [Fact]
        public void PasswordsGoToBcdWithFFillerAndBack()
        {
            // Spaces become F nibbles, and an odd digit count is padded with F, so "123" gives
            // 0x12, 0x3F; a non-digit gives zero bytes instead, two of them for "12x4".
            Assert.Equal(new byte[] { 0x12, 0x34, 0xFF }, CommonOperationClass.GetBCDFromString("1234  "));
            Assert.Equal(new byte[] { 0x12, 0x3F }, CommonOperationClass.GetBCDFromString("123"));
            Assert.Equal(new byte[2], CommonOperationClass.GetBCDFromString("12x4"));
            // Decoding keeps the F filler and ClearPaswFromFF strips it, so an all-0xFF password
            // reads as empty.
            Assert.Equal("1234", CommonOperationClass.ClearPaswFromFF(CommonOperationClass.GetStringFromBCD(new byte[] { 0x12, 0x34, 0xFF })));
            Assert.Equal("", CommonOperationClass.ClearPaswFromFF(CommonOperationClass.GetStringFromBCD(new byte[] { 0xFF, 0xFF, 0xFF })));
        }

        [Fact]
        public void DiscountSignIsTheTopBitBothWays()
        {
            // SetDiscontValue gives the low byte first. Reversed, 5,25 is 525 = 0x020D with the
            // top bit set for a positive value, which gives 0x82, 0x0D.
            byte[] plus = CommonOperationClass.ReversePosition(CommonOperationClass.SetDiscontValue("5,25"));
            Assert.Equal(new byte[] { 0x82, 0x0D }, plus);
            Assert.Equal(525, CommonOperationClass.GetDiscontValue(plus));
            // -5 is 500 = 0x01F4 with the top bit clear, so a negative discount is the one without
            // that bit; a minus after the digits gives zero bytes.
            byte[] minus = CommonOperationClass.ReversePosition(CommonOperationClass.SetDiscontValue("-5"));
            Assert.Equal(new byte[] { 0x01, 0xF4 }, minus);
            Assert.Equal(-500, CommonOperationClass.GetDiscontValue(minus));
            Assert.Equal(new byte[2], CommonOperationClass.SetDiscontValue("0"));
            Assert.Equal(0, CommonOperationClass.GetDiscontValue(new byte[2]));
            Assert.Equal(new byte[2], CommonOperationClass.SetDiscontValue("5-"));
        }

        [Fact]
        public void AmountsAreReadAndWrittenHighByteFirst()
        {
            // Read high byte first, 0x3039 is 12345 and 0x0708 is 1800; 1050 = 0x041A comes out of
            // GetByteMasFromShort low byte first.
            Assert.Equal(12345, CommonOperationClass.GetLongFromByteMas(new byte[] { 0, 0, 0, 0, 0, 0, 0x30, 0x39 }));
            Assert.Equal(1800, CommonOperationClass.GetShortFromByteMas(new byte[] { 0x07, 0x08 }));
            Assert.Equal(new byte[] { 0x04, 0x1A }, CommonOperationClass.ReversePosition(CommonOperationClass.GetByteMasFromShort(1050)));
        }

        [Fact]
        public void IsAvailableAcceptsOnlyItsFormat()
        {
            // Only a comma separates decimals: a period or a second comma is refused, and each
            // format caps the digits after it.
            Assert.True(CommonOperationClass.IsAvailable("123", NumberFormat.Без_запятой));
            Assert.False(CommonOperationClass.IsAvailable("1,2", NumberFormat.Без_запятой));
            Assert.True(CommonOperationClass.IsAvailable("12,34", NumberFormat.Два_знака_после));
            Assert.False(CommonOperationClass.IsAvailable("12,345", NumberFormat.Два_знака_после));
            Assert.False(CommonOperationClass.IsAvailable("1,2,3", NumberFormat.Два_знака_после));
            Assert.False(CommonOperationClass.IsAvailable("12.3", NumberFormat.Два_знака_после));
            Assert.True(CommonOperationClass.IsAvailable("1,234", NumberFormat.Три_знака_после));
            Assert.False(CommonOperationClass.IsAvailable("1,2345", NumberFormat.Три_знака_после));
        }

        [Fact]
        public void PercentWithMinusKeepsWithinHundredAndTwoDecimals()
        {
            // The magnitude may not pass 100 and may have at most two decimals; a lone minus is
            // refused.
            Assert.True(CommonOperationClass.IsAvailablePercentWithMinus("-99,99"));
            Assert.False(CommonOperationClass.IsAvailablePercentWithMinus("-100,5"));
            Assert.False(CommonOperationClass.IsAvailablePercentWithMinus("5,255"));
            Assert.False(CommonOperationClass.IsAvailablePercentWithMinus("-"));
        }

        [Fact]
        public void HeaderLinesAreCodePage866()
        {
            // In code page 866, Ч, е and к are 0x97, 0xA5 and 0xAA, while the space and digits
            // keep their ASCII values.
            byte[] line = CommonOperationClass.ConvertFrom_1251_To_866("Чек 1");
            Assert.Equal(new byte[] { 0x97, 0xA5, 0xAA, 0x20, 0x31 }, line);
            Assert.Equal("Чек 1", CommonOperationClass.ConvertFrom_866_To_1251(line));
        }
    }
}
