/*
 * A tagged value holding a bool, long or double, with Type choosing which of three backing fields
 * counts. All three fields always exist, and GetValue, SetValue, CopyValueFrom and ToString branch
 * on Type to pick one. Constructors set Type from an explicit kind, a typed value, a runtime check
 * of an object, or another variant.
 */
using System;

namespace Vector.CANoe.VTSystem.Common
{
    public class VTVariant
    {
        public enum VTVariantType
        {
            /// <summary>
            /// None is 0, so it is also the Type when no constructor assigns one.
            /// </summary>
            None,
            Boolean,
            Long,
            Double
        }

        private bool mValueBool;
        private long mValueLong;
        private double mValueDouble;

        public VTVariantType Type { get; set; }

        public bool ValueBool
        {
            get { return this.mValueBool; }
            set { this.mValueBool = value; }
        }

        public long ValueLong
        {
            get { return this.mValueLong; }
            set { this.mValueLong = value; }
        }

        public double ValueDouble
        {
            get { return this.mValueDouble; }
            set { this.mValueDouble = value; }
        }

        /// <summary>
        /// With Type None, GetValue and ToString fall through to the double field, which is 0.
        /// </summary>
        public VTVariant()
        {
            this.Type = VTVariantType.None;
        }

        public VTVariant(VTVariantType type)
        {
            this.Type = type;
        }

        /// <summary>
        /// Type is set first so that SetValue accepts the boxed value from the source. A null
        /// source throws.
        /// </summary>
        public VTVariant(VTVariant variant)
        {
            this.Type = variant.Type;
            this.SetValue(variant.GetValue());
        }

        public VTVariant(object value)
        {
            // Integral types int, long, uint, ushort and byte become Long, so 5u gives Long 5;
            // float and double become Double. Anything else, such as short, ulong, decimal, string
            // or null, leaves Type None with all fields at default.
            if (value is bool)
            {
                this.Type = VTVariantType.Boolean;
                mValueBool = (bool)value;
            }
            else if (value is int ||
                value is long ||
                value is uint ||
                value is ushort ||
                value is byte)
            {
                this.Type = VTVariantType.Long;
                mValueLong = Convert.ToInt64(value);
            }
            else if (value is double ||
                value is float)
            {
                this.Type = VTVariantType.Double;
                this.mValueDouble = Convert.ToDouble(value);
            }
        }

        public VTVariant(bool value)
        {
            this.Type = VTVariantType.Boolean;
            this.ValueBool = value;
        }

        public VTVariant(long value)
        {
            this.Type = VTVariantType.Long;
            this.ValueLong = value;
        }

        public VTVariant(double value)
        {
            this.Type = VTVariantType.Double;
            this.ValueDouble = value;
        }

        public void CopyValueFrom(VTVariant src)
        {
            // Reads the source field that matches this variant's Type, ignoring src.Type and doing
            // no conversion. A Long target copies src.ValueLong even when src holds a Double.
            if (this.Type == VTVariantType.Boolean)
            {
                this.ValueBool = src.ValueBool;
            }
            else if (this.Type == VTVariantType.Long)
            {
                this.ValueLong = src.ValueLong;
            }
            else if (this.Type == VTVariantType.Double)
            {
                this.ValueDouble = src.ValueDouble;
            }
        }

        public object GetValue()
        {
            if (this.Type == VTVariantType.Boolean) return this.ValueBool;
            if (this.Type == VTVariantType.Long) return this.ValueLong;
            // Both the Double and None types end here.
            return this.ValueDouble;
        }

        /// <summary>
        /// Values whose type does not match Type are silently ignored.
        /// </summary>
        public void SetValue(object value)
        {
            // There is no widening across kinds: a Long variant given 2.0 keeps its old value.
            if (this.Type == VTVariantType.Boolean &&
                value is bool)
            {
                this.ValueBool = (bool)value;
            }
            else if (this.Type == VTVariantType.Long &&
                (value is int ||
                 value is long ||
                 value is uint ||
                 value is ushort ||
                 value is byte))
            {
                this.ValueLong = Convert.ToInt64(value);
            }
            else if (this.Type == VTVariantType.Double &&
                (value is double ||
                 value is float))
            {
                ValueDouble = Convert.ToDouble(value);
            }
        }

        public override string ToString()
        {
            // The current culture formats the double, and the bool prints as "True" or "False".
            if (this.Type == VTVariantType.Boolean) return this.ValueBool.ToString();
            if (this.Type == VTVariantType.Long) return this.ValueLong.ToString();
            return this.ValueDouble.ToString();
        }
    }
}
