/*
 * Checks unit conversion and unit-aware comparison through the double extension methods. Absolute
 * values convert with their unit offsets. Relative values (differences) convert by scale alone.
 */
using HartUniversalCommandsLib;
using ValueWithUnitLib;
using Xunit;

namespace Raport2.Tests.Core
{
    public class ValueWithUnitTests
    {
        [Fact]
        public void AbsoluteValuesConvertBetweenUnits()
        {
            Assert.Equal(100.0, 1.0.CreateAbsoluteValueWithUnit(UnitsCodes.bar).GetInUnit(UnitsCodes.kPA).Value, 6);
            Assert.Equal(298.15, 25.0.CreateAbsoluteValueWithUnit(UnitsCodes.Celsius).GetInUnit(UnitsCodes.Kelvin).Value, 6);
            Assert.Equal(77.0, 25.0.CreateAbsoluteValueWithUnit(UnitsCodes.Celsius).GetInUnit(UnitsCodes.Fahrenheit).Value, 6);
            Assert.Equal(UnitsCodes.kPA, 1.0.CreateAbsoluteValueWithUnit(UnitsCodes.bar).GetInUnit(UnitsCodes.kPA).Unit);
        }

        [Fact]
        public void RelativeValuesConvertWithoutOffset()
        {
            // A difference of 10 °C is 18 °F: the 32 °F offset that turns an absolute 25 °C into
            // 77 °F is not added.
            Assert.Equal(18.0, 10.0.CreateRelativeValueWithUnit(UnitsCodes.Celsius).GetInUnit(UnitsCodes.Fahrenheit).Value, 6);
        }

        [Fact]
        public void ComparisonsTakeTheUnitsIntoAccount()
        {
            var oneBar = 1.0.CreateAbsoluteValueWithUnit(UnitsCodes.bar);
            // One bar is 100 kPa, so 99 and 101 kPa lie on either side of it and 1000 mbar equals
            // it.
            Assert.True(oneBar.IsGreater(99.0.CreateAbsoluteValueWithUnit(UnitsCodes.kPA), 2));
            Assert.True(oneBar.IsEqual(1000.0.CreateAbsoluteValueWithUnit(UnitsCodes.mbar), 2));
            Assert.True(oneBar.IsLess(101.0.CreateAbsoluteValueWithUnit(UnitsCodes.kPA), 2));
        }
    }
}
