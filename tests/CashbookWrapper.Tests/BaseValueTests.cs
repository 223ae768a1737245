/*
 * Checks the value types that wrap native memory: VFixed subtraction, comparison, absolute value
 * and copying, VDate conversion including the shared EMPTYDATE, and VString round trips. Each test
 * builds values, reads them back through ToDecimal, ToDateTime or ToString, and asserts the
 * managed result. Several tests dispose a source before reading a copy made from it. A pass then
 * shows the copy does not depend on the source's native memory.
 */
using System;
using System.Runtime.InteropServices;
using BaseWrapper;
using Xunit;

namespace CashbookWrapper.Tests
{
    /// <summary>
    /// The value rules that amounts, dates and texts of every job rest on: each value lives in
    /// native memory and is read back from there.
    /// </summary>
    public unsafe class BaseValueTests
    {
        [Fact]
        public void VFixedSubtractionIsExactInTheDecimalPlaces()
        {
            // Open amount minus discount, as the settlement of an advice open item is worked out.
            using (VFixed open = new VFixed(1000.00m))
            using (VFixed discount = new VFixed(20.00m))
            using (VFixed settlement = open - discount)
            using (VFixed trimmed = new VFixed(123.47m) - new VFixed(0.07m))
            using (VFixed credit = new VFixed(-250.00m) - new VFixed(0.01m))
            {
                Assert.Equal(980.00m, settlement.ToDecimal());
                // 123.47 minus 0.07 must give exactly 123.40, and -250.00 minus 0.01 must give
                // -250.01. Exact hundredths are kept whether the operands are positive or
                // negative.
                Assert.Equal(123.40m, trimmed.ToDecimal());
                Assert.Equal(-250.01m, credit.ToDecimal());
                // The operands keep their own values.
                Assert.Equal(1000.00m, open.ToDecimal());
            }
        }

        /// <summary>
        /// Comparisons against a decimal literal and between two VFixed values both go by signed
        /// value. So -250.00 is below 0 and also below 0.01.
        /// </summary>
        [Fact]
        public void VFixedComparesBySignedValue()
        {
            using (VFixed negative = new VFixed(-250.00m))
            using (VFixed small = new VFixed(0.01m))
            using (VFixed larger = new VFixed(0.02m))
            using (VFixed sameValue = new VFixed(0.010m))
            {
                Assert.True(negative < 0m);
                Assert.False(negative > 0m);
                Assert.True(small > 0m);
                Assert.True(larger > small);
                Assert.False(small > larger);
                Assert.True(negative < small);
                // 0.01 and 0.010 are the same amount in other decimal places.
                Assert.False(small < sameValue);
                Assert.False(small > sameValue);
            }
        }

        /// <summary>
        /// abs returns a new VFixed, disposed by its own using, and leaves its source as it was, as
        /// the last assertion on settlement shows. With -100.50 and -80.00 the magnitudes order
        /// 100.50 above 80.00, although the signed values order the other way.
        /// </summary>
        [Fact]
        public void VFixedAbsGivesTheMagnitudeForEitherSign()
        {
            // A credit note's discount is compared with its settlement by magnitude.
            using (VFixed settlement = new VFixed(-80.00m))
            using (VFixed discount = new VFixed(-100.50m))
            using (VFixed absoluteSettlement = settlement.abs())
            using (VFixed absoluteDiscount = discount.abs())
            using (VFixed positive = new VFixed(12.345m))
            using (VFixed absolutePositive = positive.abs())
            {
                Assert.Equal(80.00m, absoluteSettlement.ToDecimal());
                Assert.Equal(100.50m, absoluteDiscount.ToDecimal());
                Assert.True(absoluteDiscount > absoluteSettlement);
                Assert.Equal(12.345m, absolutePositive.ToDecimal());
                Assert.Equal(-80.00m, settlement.ToDecimal());
            }
        }

        [Fact]
        public void VFixedCopyOutlivesItsSource()
        {
            // The source is created outside any using and disposed by hand before the read. For
            // -0.5 to come back, the copy constructor must hold its own native value.
            VFixed source = new VFixed(-0.5m);
            using (VFixed copy = new VFixed(source))
            {
                source.Dispose();
                Assert.Equal(-0.5m, copy.ToDecimal());
            }
        }

        [Fact]
        public void VDateEmptyDateConvertsToMinValue()
        {
            // Reading the shared EMPTYDATE instance gives DateTime.MinValue, not an exception or
            // the current date.
            Assert.Equal(DateTime.MinValue, VDate.EMPTYDATE.ToDateTime());
        }

        [Fact]
        public void VDateEmptyDateStaysUsableAfterDispose()
        {
            // EMPTYDATE is shared by every plain delete and commit.
            VDate.EMPTYDATE.Dispose();
            // A read after Dispose must still give MinValue, so disposing the shared instance
            // leaves it readable for later callers.
            Assert.Equal(DateTime.MinValue, VDate.EMPTYDATE.ToDateTime());
        }

        [Fact]
        public void VDateConvertsBackToTheSameDateTime()
        {
            // A leap day with a time down to seconds checks that date and time both survive. The
            // copy is built from the native pointer mVDate rather than from the DateTime.
            DateTime stamp = new DateTime(2024, 2, 29, 17, 45, 12);
            using (VDate date = new VDate(stamp))
            using (VDate copy = new VDate(date.mVDate))
            {
                Assert.Equal(stamp, copy.ToDateTime());
            }
        }

        [Fact]
        public void VStringRoundTripsThroughItsNativeForm()
        {
            // The text mixes an umlaut, digits, a slash and a sharp s, so the native form must
            // keep non-ASCII characters. The source is disposed before its copy is read.
            VString source = new VString("Überweisung 4711/ß");
            using (VString copy = new VString(source.mBo))
            {
                source.Dispose();
                Assert.Equal("Überweisung 4711/ß", copy.ToString());
            }
        }

        [Fact]
        public void VStringOfNullIsEmpty()
        {
            // The cast selects the string constructor; a null string reads back as an empty
            // string, not as null.
            using (VString text = new VString((string)null))
            {
                Assert.Equal("", text.ToString());
            }
        }
    }
}
