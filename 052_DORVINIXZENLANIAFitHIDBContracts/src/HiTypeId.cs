/*
 * Identifies a hi type by company, IC type, 64-bit value and receiver size. ToString writes the
 * four parts joined by "-", with the value in hex. FromString parses that form back, and equality
 * compares those strings.
 */
namespace DORVINIX.ZENLANIA.FitHIDBContracts
{
    using System;
    using System.Globalization;

    using DORVINIX.ZENLANIA.FitHIDBContracts.Generated;
    using DORVINIX.ZENLANIA.FittingHIDBInterfaces.Generated;
    
    public class HiTypeId
    {
        public const string Delimiter = "-";

        public HiTypeId(CompanyCode company, IcType icType, ulong hiType, TReceiverType receiverSize)
        {
            Company = company;
            IcType = icType;
            HiType = hiType;
            ReceiverSize = receiverSize;
        }

        public CompanyCode Company { get; }

        public IcType IcType { get; }

        public ulong HiType { get; }

        public TReceiverType ReceiverSize { get; }

        /// <summary>
        /// Expects the ToString form: company, IC type, hex value without "0x", and receiver. Fewer
        /// than four tokens throws IndexOutOfRangeException, and extra tokens are ignored.
        /// Enum.Parse also accepts numbers for the enum parts.
        /// </summary>
        public static HiTypeId FromString(string value)
        {
            // CompanyCode, IcType, ulong, TReceiverType
            string[] toks = value.Split(Delimiter.ToCharArray());
            CompanyCode company = (CompanyCode)Enum.Parse(typeof(CompanyCode), toks[0]);
            IcType ic = (IcType)Enum.Parse(typeof(IcType), toks[1]);
            ulong hitype = ulong.Parse(toks[2], NumberStyles.HexNumber);
            TReceiverType receiver = (TReceiverType)Enum.Parse(typeof(TReceiverType), toks[3]);

            return new HiTypeId(company, ic, hitype, receiver);
    }

        public override string ToString()
        {
            // {2:X} writes HiType as uppercase hex, so 26 appears as 1A, which matches the hex
            // parse in FromString.
            return string.Format("{0}{4}{1}{4}{2:X}{4}{3}",
                Company,
                IcType,
                HiType,
                ReceiverSize,
                Delimiter);
    }

        public override bool Equals(object obj)
        {
            if (obj == null)
            {
                return false;
            }

            if (ReferenceEquals(this, obj))
            {
                return true;
            }

            // This is an exact type check: an instance of a derived class never equals a HiTypeId.
            if (obj.GetType() != typeof(HiTypeId))
            {
                return false;
            }

            return ToString() == ((HiTypeId)obj).ToString();
        }

        /// <summary>
        /// Mixes the four parts with the multiplier 397. unchecked lets the products wrap instead
        /// of throwing in checked builds.
        /// </summary>
        public override int GetHashCode()
        {
            unchecked
            {
                var hashCode = Company.GetHashCode();
                hashCode = (hashCode * 397) ^ IcType.GetHashCode();
                hashCode = (hashCode * 397) ^ HiType.GetHashCode();
                hashCode = (hashCode * 397) ^ ReceiverSize.GetHashCode();
                return hashCode;
            }
        }
    }
}
