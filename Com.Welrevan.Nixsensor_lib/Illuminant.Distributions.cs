using System.Collections.Generic;
using Android.Runtime;

namespace Com.Welrevan.Nixsensor_lib
{
    /// <summary>
    /// A standard Illuminant defines a spectral power distribution that is used in computing XYZ tristimulus values from
    /// spectral radiance distributions. Each Illuminant includes the nanometer-indexed XYZ tristimulus values of the "2"
    /// (Standard Human Observer, CIE 170-1:2006) and "10" (Supplementary Standard Human Observer, CIE 170-2:2014)
    /// color-matching functions.
    /// </summary>
    public partial class Illuminant
    {
        /// <summary>
        /// Every property read fetches the Java static field again and wraps it in a new list.
        /// </summary>
        [Register("A_2")]
        public static IList<double> A2 => JavaArray<double>.FromJniHandle(_members.StaticFields.GetObjectValue("A_2.[D").Handle, JniHandleOwnership.TransferLocalRef);

        /// <summary>
        /// The 10° Relative spectral power distributions of CIE standard illuminant A.
        /// </summary>
        [Register("A_10")]
        public static IList<double> A10 => JavaArray<double>.FromJniHandle(_members.StaticFields.GetObjectValue("A_10.[D").Handle, JniHandleOwnership.TransferLocalRef);

        /// <summary>
        /// The 2° Relative spectral power distribution of CIE standard illuminant C.
        /// </summary>
        [Register("C_2")]
        public static IList<double> C2 => JavaArray<double>.FromJniHandle(_members.StaticFields.GetObjectValue("C_2.[D").Handle, JniHandleOwnership.TransferLocalRef);

        /// <summary>
        /// The 10° Relative spectral power distribution of CIE standard illuminant C.
        /// </summary>
        [Register("C_10")]
        public static IList<double> C10 => JavaArray<double>.FromJniHandle(_members.StaticFields.GetObjectValue("C_10.[D").Handle, JniHandleOwnership.TransferLocalRef);

        /// <summary>
        /// The 2° Relative spectral power distribution for CIE standard illuminant D50.
        /// </summary>
        [Register("D50_2")]
        public static IList<double> D502 => JavaArray<double>.FromJniHandle(_members.StaticFields.GetObjectValue("D50_2.[D").Handle, JniHandleOwnership.TransferLocalRef);

        /// <summary>
        /// The 10° Relative spectral power distribution for CIE standard illuminant D50.
        /// </summary>
        [Register("D50_10")]
        public static IList<double> D5010 => JavaArray<double>.FromJniHandle(_members.StaticFields.GetObjectValue("D50_10.[D").Handle, JniHandleOwnership.TransferLocalRef);

        /// <summary>
        /// The 2° Relative spectral power distribution for CIE standard illuminant D55.
        /// </summary>
        [Register("D55_2")]
        public static IList<double> D552 => JavaArray<double>.FromJniHandle(_members.StaticFields.GetObjectValue("D55_2.[D").Handle, JniHandleOwnership.TransferLocalRef);

        /// <summary>
        /// The 10° Relative spectral power distribution for CIE standard illuminant D55.
        /// </summary>
        [Register("D55_10")]
        public static IList<double> D5510 => JavaArray<double>.FromJniHandle(_members.StaticFields.GetObjectValue("D55_10.[D").Handle, JniHandleOwnership.TransferLocalRef);

        /// <summary>
        /// The 2° Relative spectral power distribution for CIE standard illuminant D65.
        /// </summary>
        [Register("D65_2")]
        public static IList<double> D652 => JavaArray<double>.FromJniHandle(_members.StaticFields.GetObjectValue("D65_2.[D").Handle, JniHandleOwnership.TransferLocalRef);

        /// <summary>
        /// The 10° Relative spectral power distribution for CIE standard illuminant D65.
        /// </summary>
        [Register("D65_10")]
        public static IList<double> D6510 => JavaArray<double>.FromJniHandle(_members.StaticFields.GetObjectValue("D65_10.[D").Handle, JniHandleOwnership.TransferLocalRef);

        /// <summary>
        /// The 2° Relative spectral power distribution for CIE standard illuminant D75.
        /// </summary>
        [Register("D75_2")]
        public static IList<double> D752 => JavaArray<double>.FromJniHandle(_members.StaticFields.GetObjectValue("D75_2.[D").Handle, JniHandleOwnership.TransferLocalRef);

        /// <summary>
        /// The 10° Relative spectral power distribution for CIE standard illuminant D75.
        /// </summary>
        [Register("D75_10")]
        public static IList<double> D7510 => JavaArray<double>.FromJniHandle(_members.StaticFields.GetObjectValue("D75_10.[D").Handle, JniHandleOwnership.TransferLocalRef);
    }
}
