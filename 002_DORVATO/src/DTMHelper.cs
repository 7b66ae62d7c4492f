using TELBEZO;

namespace DORVATO
{
    /// <summary>
    /// Holds only static members; the private constructor keeps it from being created.
    /// </summary>
    internal sealed class DTMHelper
    {
        /// <summary>
        /// Last computed lower limit, kept in the unit passed as iValue; an unlisted fluid leaves
        /// the earlier value in place.
        /// </summary>
        internal static double MinTemp;

        private DTMHelper()
        {
        }

        /// <summary>
        /// iValue is cast to HARTUnitValue as the target unit, and each limit is given in degrees
        /// Celsius, so MinTemp is -18 for Silicon when iValue means Celsius.
        /// </summary>
        internal static void CalculateTempRangesForFillingFluidRS(int iValue, FillingFluid fillingFluid)
        {
            switch (fillingFluid)
            {
                case FillingFluid.Method:
                    MinTemp = Helper.ChangeUnitValueHart(-10, HARTUnitValue.C, (HARTUnitValue)iValue);
                    break;

                case FillingFluid.Silicon1FT:
                case FillingFluid.Silicon:
                case FillingFluid.Halocarbon:
                    MinTemp = Helper.ChangeUnitValueHart(-18, HARTUnitValue.C, (HARTUnitValue)iValue);
                    break;

                case FillingFluid.Lub:
                    MinTemp = Helper.ChangeUnitValueHart(-9, HARTUnitValue.C, (HARTUnitValue)iValue);
                    break;

                case FillingFluid.Co2:
                    MinTemp = Helper.ChangeUnitValueHart(-10, HARTUnitValue.C, (HARTUnitValue)iValue);
                    break;

                case FillingFluid.Food:
                    MinTemp = Helper.ChangeUnitValueHart(-20, HARTUnitValue.C, (HARTUnitValue)iValue);
                    break;

                // These three fluids share the same -40 limit.
                case FillingFluid.Food1:
                case FillingFluid.Food2:
                case FillingFluid.E2FT:
                    MinTemp = Helper.ChangeUnitValueHart(-40, HARTUnitValue.C, (HARTUnitValue)iValue);
                    break;

                case FillingFluid.H2:
                    MinTemp = Helper.ChangeUnitValueHart(-50, HARTUnitValue.C, (HARTUnitValue)iValue);
                    break;

                case FillingFluid.Water:
                    MinTemp = Helper.ChangeUnitValueHart(-5, HARTUnitValue.C, (HARTUnitValue)iValue);
                    break;

                case FillingFluid.Tall:
                    MinTemp = Helper.ChangeUnitValueHart(-7, HARTUnitValue.C, (HARTUnitValue)iValue);
                    break;
            }
        }
    }
}
