/*
 * Tests VTVariant. The object constructor must pick Boolean, Long or Double from the value's
 * runtime type. SetValue must keep the type the variant was built with. The copy constructor must
 * take both type and value. CopyValueFrom must read only the field matching the target's type.
 */
using Xunit;

namespace Vector.CANoe.VTSystem.Common.Tests
{
    public class VTVariantTests
    {
        /// <summary>
        /// The uint maximum 4294967295 does not fit in an int, so the first row expects it as the
        /// long 4294967295. The second row expects a float 1.5 as the double 1.5.
        /// </summary>
        [Theory]
        [InlineData(true, VTVariant.VTVariantType.Boolean, true)]
        [InlineData(4294967295u, VTVariant.VTVariantType.Long, 4294967295L)]
        [InlineData(1.5f, VTVariant.VTVariantType.Double, 1.5)]
        public void ObjectConstructorPicksTypeFromValue(object value, VTVariant.VTVariantType type, object expected)
        {
            var variant = new VTVariant(value);

            Assert.Equal(type, variant.Type);
            Assert.Equal(expected, variant.GetValue());
        }

        [Fact]
        public void ObjectConstructorLeavesOtherTypesAsNone()
        {
            // decimal and null match none of the handled types, so the type stays None.
            Assert.Equal(VTVariant.VTVariantType.None, new VTVariant((object)1.5m).Type);
            Assert.Equal(VTVariant.VTVariantType.None, new VTVariant((object)null).Type);
        }

        /// <summary>
        /// The last two rows set a double into a Long and an int into a Boolean. They expect 0L and
        /// false, the unset values, rather than a converted result.
        /// </summary>
        [Theory]
        [InlineData(VTVariant.VTVariantType.Boolean, true, true)]
        [InlineData(VTVariant.VTVariantType.Long, (ushort)7, 7L)]
        [InlineData(VTVariant.VTVariantType.Double, 2.5, 2.5)]
        [InlineData(VTVariant.VTVariantType.Long, 2.5, 0L)]
        [InlineData(VTVariant.VTVariantType.Boolean, 1, false)]
        public void SetValueKeepsToType(VTVariant.VTVariantType type, object value, object expected)
        {
            var variant = new VTVariant(type);

            variant.SetValue(value);

            Assert.Equal(type, variant.Type);
            Assert.Equal(expected, variant.GetValue());
        }

        [Fact]
        public void CopiesTakeTypeAndValue()
        {
            var source = new VTVariant(42L);

            var copy = new VTVariant(source);

            Assert.Equal(VTVariant.VTVariantType.Long, copy.Type);
            Assert.Equal(42L, copy.GetValue());
            Assert.Equal("42", copy.ToString());
        }

        [Fact]
        public void CopyValueFromCopiesTheFieldOfTheTargetsType()
        {
            // The source is Boolean but also has ValueLong and ValueDouble set. Getting 3.5, and
            // ValueLong still 0, shows that the Double target copies only its own field.
            var source = new VTVariant(true) { ValueLong = 9, ValueDouble = 3.5 };
            var target = new VTVariant(VTVariant.VTVariantType.Double);

            target.CopyValueFrom(source);

            Assert.Equal(VTVariant.VTVariantType.Double, target.Type);
            Assert.Equal(3.5, target.GetValue());
            Assert.Equal(0L, target.ValueLong);
        }
    }
}
