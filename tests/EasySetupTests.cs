/*
 * Drives the easy-setup wizard pages through the frame host and checks the range
 * EasySetupCalculate derives from tank data and the messages EasySetupValidate returns. Page tests
 * open a step and type values by putting them into the store items the controls are bound to. They
 * then call NextInEasySetup and pump until the device holds what was written. The other tests
 * prepare the store and call the always-view directly. Message boxes the pages raise take their
 * answers from the Dlg queue, and their texts collect in Dlg.Shown, so a test that expects boxes
 * queues one answer per box.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using Frame;
using TELBEZO;
using Xunit;

namespace Tests
{
    /// <summary>The easy-setup pages run by the frame stand-in as the wizard does, and EasySetupCalculate's rules.</summary>
    public class EasySetupTests
    {
        /// <summary>
        /// The text shown for a lower-range failure; EasySetupValidate itself returns the key
        /// EASYSETUP_MSG_LOWERRANGE_OUTSIDE_SENSORRANGE instead.
        /// </summary>
        const string OutsideLower = "The lower range value is outside the sensor limits.";

        /// <summary>Opens a page as the wizard does and lets the easy-setup upload finish.</summary>
        static Control Open(FrameHost host, string name)
        {
            Control page = host.OpenEasySetupStep(name);
            // Waits until five passes in a row find no pending store work and no running sequence.
            // Any pass with work resets the count, so one quiet pass between two upload steps does
            // not end the wait. There is no time limit, so an upload that never settles hangs the
            // test.
            for (int idle = 0; idle < 5; )
            {
                Application.DoEvents();
                idle = host.Store.RunPending() || host.Store.RunningSequence != null ? 0 : idle + 1;
            }
            return page;
        }

        /// <summary>A value typed into the page: the item the control is bound to changes.</summary>
        static void Type(FrameHost host, string item, object value) { host.Store.Put(item, value); }

        /// <summary>
        /// Reads the item as Type left it, with Get's second argument false as in every editing
        /// check here, and converts it with the invariant culture.
        /// </summary>
        static double Value(FrameHost host, string item) { return Convert.ToDouble(host.Store.Get(item, false), CultureInfo.InvariantCulture); }

        /// <summary>
        /// Searches the whole control tree below the page by name and takes the first match; it
        /// throws if no control has that name.
        /// </summary>
        static string Shown(Control page, string control) { return page.Controls.Find(control, true)[0].Text; }

        static double Number(string text) { return double.Parse(text, CultureInfo.InvariantCulture); }

        /// <summary>Steam drum at 20 cm and 80 cm of 688 kg/m3 water, 55 kg/m3 steam, 1 m condensate leg of 1000 kg/m3.</summary>
        static void SteamDrum(FrameHost host)
        {
            // The expected range follows lower × density + (height − lower) × steam − height ×
            // condensate, times g/100. For the lower value: 0.2 × 688 + 0.8 × 55 − 1000 = −818.4
            // kg/m2, and −818.4 × 9.80665 / 100 = −80.2576 mbar, which is SteamLrv.
            Type(host, "Density", 688.0);
            Type(host, "SteamDensity", 55.0);
            Type(host, "CondensateDensity", 1000.0);
            Type(host, "Height", 1.0);
            Type(host, "LowerLevel", 0.2);
            Type(host, "UpperLevel", 0.8);
        }

        // (0.2*688 + 0.8*55 - 1000) * g / 100 and (0.8*688 + 0.2*55 - 1000) * g / 100 in mbar.
        const double SteamLrv = -80.25762, SteamUrv = -43.01197;

        [Fact]
        public void LevelWithoutCalculationIsWrittenOnNextAndResetsTheBias()
        {
            // Device values set before Open reach the page through the upload that Open waits for,
            // so the upper range box shows 250.
            var host = TestFrame.Online();
            host.Device["pdpBias_value"] = 1.5;
            host.Device["pdpScaleIn_hiLim"] = 250.0;
            Control page = Open(host, "MeasuringTask");
            Assert.Equal(250, Number(Shown(page, "txtUpperRangeValue")), 1e-4);
            // Typing −100 and 300 gives a span of 300 − (−100) = 400. Output unit 253 enables the
            // custom unit box and copies the free text into the _Display item.
            Type(host, "pdpScaleIn_loLim", -100.0);
            Type(host, "pdpScaleIn_hiLim", 300.0);
            Type(host, "pdpCommunicationScaleOut_unit", 253);
            Type(host, "pdpCommunicationScaleOutFreeUnitText", "m3");
            Type(host, "pdpCommunicationScaleOut_hiLim", 80.0);
            Assert.Equal(400, Number(Shown(page, "txt26Span")), 1e-4);
            Assert.True(page.Controls.Find("txtCustomUnit", true)[0].Enabled);
            Assert.Equal("m3", host.Store.Get("pdpCommunicationScaleOutFreeUnitText_Display", false));

            int next;
            // A passing page makes NextInEasySetup return true with next step 12. The writes run
            // afterwards, so the test pumps until the device's bias, set to 1.5 above, reads 0
            // before it checks the other items.
            Assert.True(host.NextInEasySetup(page, "MeasuringTask", out next));
            TestFrame.Pump(host, () => 0.0.Equals(host.Device["pdpBias_value"]));

            Assert.Equal(12, next);
            // No message box was raised, so a valid page writes without asking.
            Assert.Empty(Dlg.Shown);
            Assert.Equal(-100.0, host.Device["pdpScaleIn_loLim"]);
            Assert.Equal(300.0, host.Device["pdpScaleIn_hiLim"]);
            Assert.Equal(253, host.Device["pdpCommunicationScaleOut_unit"]);
            Assert.Equal("m3", host.Device["pdpCommunicationScaleOutFreeUnitText"]);
            Assert.Equal(80.0, host.Device["pdpCommunicationScaleOut_hiLim"]);
            Assert.Equal(0.0, host.Device["pdpBias_value"]);
            host.CloseView(page);
        }

        [Fact]
        public void SteamDrumLevelShowsTheComputedRangeAndWritesBothValues()
        {
            var host = TestFrame.Online();
            // The page is open before the inputs are typed, so its displayed spans follow the
            // store. Measuring span is 0.8 − 0.2 = 0.6 m, and span is SteamUrv − SteamLrv ≈
            // 37.2457 mbar.
            Control page = Open(host, "MeasuringTaskStep6");
            SteamDrum(host);

            Assert.Equal(SteamLrv, Value(host, "LowerRangeTemp"), 1e-3);
            Assert.Equal(SteamUrv, Value(host, "UpperRangeTemp"), 1e-3);
            Assert.Equal(SteamUrv - SteamLrv, Number(Shown(page, "txt26Span")), 1e-3);
            Assert.Equal(0.6, Number(Shown(page, "txt26MeasSpan")), 1e-6);

            int next;
            Assert.True(host.NextInEasySetup(page, "MeasuringTaskStep6", out next));
            // Done when no sequence runs and the device's upper limit equals the store's, which
            // shows the computed range reached the device.
            TestFrame.Pump(host, () => host.Store.RunningSequence == null && Equals(host.Device["pdpScaleIn_hiLim"], host.Store.Get("pdpScaleIn_hiLim", false)));

            Assert.Equal(12, next);
            Assert.Equal(SteamLrv, (double)host.Device["pdpScaleIn_loLim"], 1e-3);
            Assert.Equal(SteamUrv, (double)host.Device["pdpScaleIn_hiLim"], 1e-3);
            host.CloseView(page);
        }

        [Fact]
        public void ValueOutsideTheSensorRangeStaysOnThePage()
        {
            var host = TestFrame.Online();
            Control page = Open(host, "MeasuringTask");
            // −500 lies below the −400 sensor limit. One OK is queued for each of the two message
            // boxes this test expects.
            Type(host, "pdpScaleIn_loLim", -500.0);
            Dlg.Answers.Enqueue(DialogResult.OK);
            Dlg.Answers.Enqueue(DialogResult.OK);
            int next;
            // A failing check returns false with next set to 5 for this page; step 6 gives 10.
            Assert.False(host.NextInEasySetup(page, "MeasuringTask", out next));
            Assert.Equal(5, next);
            host.CloseView(page);

            page = Open(host, "MeasuringTaskStep6");
            SteamDrum(host);
            // With height 5 the lower value is (0.2 × 688 + 4.8 × 55 − 5 × 1000) × 9.80665 / 100 ≈
            // −450.95 mbar. That is below −400, so the same lower-range message appears.
            Type(host, "Height", 5.0);
            Assert.False(host.NextInEasySetup(page, "MeasuringTaskStep6", out next));
            Assert.Equal(10, next);

            // A fixed number of passes instead of a wait. Afterwards both messages were shown, the
            // device's lower limit is still 0.0 because nothing was written, and no sequence is
            // left running.
            for (int i = 0; i < 50; i++)
                host.Store.RunPending();
            Assert.Equal(new[] { OutsideLower, OutsideLower }, Dlg.Shown);
            Assert.Equal(0.0, host.Device["pdpScaleIn_loLim"]);
            Assert.Null(host.Store.RunningSequence);
            host.CloseView(page);
        }

        // Height 1 m, levels 0 and 2 m, liquid 1000, gas 1.2, steam 55, condensate 1000 kg/m3,
        // fill fluid silicone oil DC200 at 25 degC (934.1 kg/m3); results in mbar.
        [Theory]
        [InlineData(LevelCalculationType.LevelGaugePressureTransmitter, 98.06650, 294.19951)]
        [InlineData(LevelCalculationType.DiffPressureTransmitter, 97.94882, 293.84646)]
        [InlineData(LevelCalculationType.LevelWithOneRemoteSealOpenTank, 91.60392, 287.73692)]
        [InlineData(LevelCalculationType.LevelWithTwoRemoteSealOpenTank, -91.48624, 104.41140)]
        [InlineData(LevelCalculationType.SteamDrumLevelMeasurement, -92.67284, 92.67284)]
        public void EachCalculationTypeGivesItsRange(LevelCalculationType type, double lrv, double urv)
        {
            // Only height, levels and steam density are typed; the other densities come from the
            // store, as the comment above lists. Dividing an expected value by 9.80665/100 gives
            // kg/m2. The one-seal row is 934.1 (1 m of fill fluid) and 934.1 + 2 × 1000. The
            // steam-drum row is 0 × 1000 + 1 × 55 − 1000 = −945 and 2 × 1000 − 1 × 55 − 1000 =
            // 945.
            var host = TestFrame.Online();
            Type(host, "Height", 1.0);
            Type(host, "LowerLevel", 0.0);
            Type(host, "UpperLevel", 2.0);
            Type(host, "SteamDensity", 55.0);

            ((IAlwaysView)host.AlwaysView).EasySetupCalculate(type);

            Assert.Equal(lrv, Value(host, "LowerRangeTemp"), 1e-3);
            Assert.Equal(urv, Value(host, "UpperRangeTemp"), 1e-3);
        }

        [Fact]
        public void InputsInOtherUnitsGiveTheSameRange()
        {
            var host = TestFrame.Online();
            var view = (IAlwaysView)host.AlwaysView;
            SteamDrum(host);
            // A unit change converts the stored inputs in place: density 688 becomes 0.688 and
            // lower level 0.2 becomes 20. The calculated range stays the same in mbar.
            Type(host, "DensityUnit", 91);
            Type(host, "HightUnit", 48);
            Assert.Equal(0.688, Value(host, "Density"), 1e-6);
            Assert.Equal(20.0, Value(host, "LowerLevel"), 1e-6);

            view.EasySetupCalculate(LevelCalculationType.SteamDrumLevelMeasurement);
            Assert.Equal(SteamLrv, Value(host, "LowerRangeTemp"), 1e-3);
            Assert.Equal(SteamUrv, Value(host, "UpperRangeTemp"), 1e-3);

            // With pressure unit 11 the result is SteamLrv × 100, so the calculation converts its
            // mbar result into the current pressure unit.
            Type(host, "pdpScaleIn_unit", 11);
            view.EasySetupCalculate(LevelCalculationType.SteamDrumLevelMeasurement);
            Assert.Equal(SteamLrv * 100, Value(host, "LowerRangeTemp"), 1e-1);

            // Temperature unit 33 shows the 25 degC ambient temperature as 77 (25 × 9 / 5 + 32).
            // The one-seal result that follows still uses the 934.1 fill fluid density and stays
            // in the unit-11 scale.
            Type(host, "TempUnit", 33);
            Assert.Equal(77.0, Value(host, "AmbientTemperature"), 1e-6);
            view.EasySetupCalculate(LevelCalculationType.LevelWithOneRemoteSealOpenTank);
            // (1 m * 934.1 + 0.2 m * 688) * g / 100 mbar, in Pa.
            Assert.Equal(10509.787, Value(host, "LowerRangeTemp"), 1e-1);
        }

        // Sensor limits -400..400 mbar, minimum span 4 mbar.
        [Theory]
        [InlineData(-500, 100, "EASYSETUP_MSG_LOWERRANGE_OUTSIDE_SENSORRANGE")]
        [InlineData(0, 500, "EASYSETUP_MSG_UPPERRANGE_OUTSIDE_SENSORRANGE")]
        [InlineData(300, -500, "EASYSETUP_MSG_UPPERRANGE_OUTSIDE_SENSORRANGE")]
        [InlineData(500, 0, "EASYSETUP_MSG_LOWERRANGE_OUTSIDE_SENSORRANGE")]
        [InlineData(90, 100, "EASYSETUP_MSG_SPAN_LOW")]
        [InlineData(0, 3, "EASYSETUP_MSG_SPAN_LOW")]
        [InlineData(-400, 400, "")]
        [InlineData(400, -400, "")]
        public void TypedRangeIsValidatedAgainstSensorLimitsAndSpan(double lrv, double urv, string message)
        {
            // Others checks the typed pdpScaleIn limits directly, and an empty string means the
            // range passes. The reversed rows show that the lower value need not lie below the
            // upper one. They also show that each bound is compared with both sensor limits:
            // 300/−500 fails on the upper value and 500/0 on the lower.
            var host = TestFrame.Online();
            Type(host, "pdpScaleIn_loLim", lrv);
            Type(host, "pdpScaleIn_hiLim", urv);

            Assert.Equal(message, ((IAlwaysView)host.AlwaysView).EasySetupValidate(LevelCalculationType.Others));
        }

        [Fact]
        public void LevelTypesValidateTheComputedRangeInTheCurrentUnit()
        {
            var host = TestFrame.Online();
            var view = (IAlwaysView)host.AlwaysView;
            // Level types check LowerRangeTemp and UpperRangeTemp, not the typed pdpScaleIn
            // limits, so −500 there does not fail.
            Type(host, "pdpScaleIn_loLim", -500.0);
            Type(host, "LowerRangeTemp", -100.0);
            Type(host, "UpperRangeTemp", 100.0);
            Assert.Equal("", view.EasySetupValidate(LevelCalculationType.SteamDrumLevelMeasurement));

            // In unit 7 the store's lower sensor limit reads −0.4, so the computed −0.5 lies
            // outside it and the lower-range key comes back.
            Type(host, "pdpScaleIn_unit", 7);
            Type(host, "LowerRangeTemp", -0.5);
            Assert.Equal("EASYSETUP_MSG_LOWERRANGE_OUTSIDE_SENSORRANGE", view.EasySetupValidate(LevelCalculationType.LevelGaugePressureTransmitter));
            Assert.Equal(-0.4, Value(host, "pdpSensorLimits_loLim"), 1e-6);
        }
    }
}
