/*
 * Floating-point helpers for comparing within a tolerance, rounding to decimal places, splitting
 * into mantissa and exponent, and taking the sign.
 */
using System;
namespace Welletec.Polynom.PartLib.IntegratorWeb
{
    static class MathUtils
    {
        const long Rndi = 1442695040888963407;
        #region Округление выходных данных

		/// <summary>
		/// Compares by relative error, so eps is a fraction: 100 and 100.00005 match at eps 1e-6.
		/// Against zero it uses absolute error, because the ratio would divide by zero.
		/// </summary>
		public static Boolean IsEqualDbl(Double d1, Double d2, Double eps)
		{
			if (d1==d2) return true;
			if (d1==0) return (Math.Abs(d2)<eps); 
			if (d2==0) return (Math.Abs(d1)<eps); 
			return (Math.Abs(d1/d2-1) <= eps);
		}




		 public static Boolean IsZero ( double d, double eps = 0.000001 )	{
			return IsEqualDbl(d,0,eps);
		}

        public static void RoundToZero ( ref double d )                    {
			if ( MathUtils . IsZero ( d ) )                                    {
				d = 0;
			}
		}
		
        // округление с указанной точностью
		public static double RoundTo( double aValue, int aDigit )              {
			if (aValue==1.8446744073709552e+19) return aValue;
			double pow = Math.Pow(10d, (double)aDigit );
			// Rounds half away from zero: 1.25 at one digit gives floor(12.5 + 0.5) / 10 = 1.3,
			// and -1.25 gives -1.3.
			if ( aValue >= 0 )
				return Math.Floor( aValue*pow + 0.5 )/pow;
			else
				return Math.Ceiling( aValue*pow - 0.5 )/pow;
		}
		/// <summary>
		/// Разделение числа на мантиссу и порядок. Число = Мантисса * 10^Порядок <br/>
		/// 1.5 => 1.5 * 10^0 <br/>
		/// 30.14 => 3.014 * 10^1
		/// </summary>
		/// <param name="aValue">Исходное число</param>
		/// <param name="Exp">Порядок</param>
		/// <returns>Мантисса</returns>
		public static Double MantExp (double aValue, ref Int32 Exp)            {
			double absv = Math.Abs( aValue );
			double r = 0;
			Exp = 0;
			// Zero input returns mantissa 0 with Exp 0.
			if ( absv != 0 )                                                        {
				double lg = Math.Log10( absv );
				// Positive logarithms are truncated, so 30.14 gives Exp 1 and mantissa 3.014.
				// Negative ones are floored, so 0.05 gives Exp -2 and mantissa 5.
				Exp = (Int32) ( lg > 0 ? lg : Math.Floor( lg ) );
				r = aValue / Math.Pow( 10, Exp );
			}
			return r;
		}
		
        #endregion
        /// <summary>
        /// Знак числа
        /// </summary>
        /// <param name="val">Исходное число</param>
        /// <returns>Знак числа</returns>
        public static Single Sign(Single val){
            if (val == 0)
                return 0;
            // NaN is neither zero nor negative here, so it yields 1.
            if (!(val<0))
                return 1;
            return -1;
        }

    }
}
