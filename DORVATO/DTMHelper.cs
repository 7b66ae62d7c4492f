/*
 * Works out the lowest temperature allowed for a device's filling fluid. It picks a fixed Celsius
 * limit for each fluid and hands it to Helper.ChangeUnitValueHart with the unit code the caller
 * supplies. The result is stored in the shared static MinTemp.
 */
using TELBEZO;

namespace DORVATO
{
    internal sealed class DTMHelper
    {
        /// <summary>
        /// Written only by CalculateTempRangesForFillingFluidRS. It keeps its previous value when
        /// the fluid has no case in the switch.
        /// </summary>
        internal static double MinTemp;

        /// <summary>
        /// All members are static, so the private constructor stops any instances from being
        /// created.
        /// </summary>
        private DTMHelper()
        {
        }

        /// <summary>
        /// iValue is cast to HARTUnitValue and used as the target unit. For example,
        /// SiliconOilLoTemp passes -50 with CELCIUS as the source unit.
        /// </summary>
        internal static void CalculateTempRangesForFillingFluidRS(int iValue, FillingFluid fillingFluid)
        {
            // There is no default branch, so a fluid that is not listed leaves MinTemp as it was.
            switch (fillingFluid)
            {
                case FillingFluid.DravevioFill:
                    MinTemp = Helper.ChangeUnitValueHart(-10, HARTUnitValue.CELCIUS, (HARTUnitValue)iValue);
                    break;

                case FillingFluid.SiliconOilSi:
                case FillingFluid.SiliconOilDc200:
                case FillingFluid.InertHalocarbon:
                    MinTemp = Helper.ChangeUnitValueHart(-18, HARTUnitValue.CELCIUS, (HARTUnitValue)iValue);
                    break;

                case FillingFluid.MineralOil:
                    MinTemp = Helper.ChangeUnitValueHart(-9, HARTUnitValue.CELCIUS, (HARTUnitValue)iValue);
                    break;

                case FillingFluid.InertGalden:
                    MinTemp = Helper.ChangeUnitValueHart(-10, HARTUnitValue.CELCIUS, (HARTUnitValue)iValue);
                    break;

                case FillingFluid.NeobeeM20:
                    MinTemp = Helper.ChangeUnitValueHart(-20, HARTUnitValue.CELCIUS, (HARTUnitValue)iValue);
                    break;

                case FillingFluid.Marcol82:
                case FillingFluid.GaldenG:
                case FillingFluid.SiliconOilHiTemp:
                    MinTemp = Helper.ChangeUnitValueHart(-40, HARTUnitValue.CELCIUS, (HARTUnitValue)iValue);
                    break;

                case FillingFluid.SiliconOilLoTemp:
                    MinTemp = Helper.ChangeUnitValueHart(-50, HARTUnitValue.CELCIUS, (HARTUnitValue)iValue);
                    break;

                case FillingFluid.GlycerinWater:
                    MinTemp = Helper.ChangeUnitValueHart(-5, HARTUnitValue.CELCIUS, (HARTUnitValue)iValue);
                    break;

                case FillingFluid.SiliconOilDc704:
                    MinTemp = Helper.ChangeUnitValueHart(-7, HARTUnitValue.CELCIUS, (HARTUnitValue)iValue);
                    break;
            }
        }
    }
}
