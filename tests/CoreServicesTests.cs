/*
 * These tests drive the device type manager through a FrameHost: each one builds an online host
 * with TestFrame.Online, sets simulated device values through host.Device, starts an upload or
 * download, and then checks the store, the logged messages or a service's result. Uploads and
 * downloads finish only through the message loop, so each start is followed by Pump, which runs
 * Application.DoEvents and Store.RunPending until a condition holds. Pump stops silently after
 * twenty seconds, so a later assertion is what reports a timeout. Values put through host.Store
 * take effect at once, with no pumping.
 */
using System.Collections.Generic;
using System.Linq;
using DRAVEVIO.DTM500.Library;
using Frame;
using TELBEZO;
using Xunit;
using static Tests.TestFrame;

namespace Tests
{
    /// <summary>Device identity, status, the frame's dataset services and the settings that follow items.</summary>
    public class CoreServicesTests
    {
        /// <summary>
        /// Returns a host whose upload has already been logged as completed. The Assert.Contains
        /// makes a timed-out Pump fail here instead of in the calling test.
        /// </summary>
        static FrameHost Uploaded()
        {
            var host = Online();
            host.Upload();
            Pump(host, () => Logged(host, "Upload completed: True"));
            Assert.Contains("Upload completed: True", host.Messages);
            return host;
        }

        [Fact]
        public void UploadShowsTheDeviceIdentity()
        {
            var host = Online();
            var device = host.Device;
            // mfrId 0x1A and mfrDeviceType 0xB5 are expected to appear as the hex text "1AB5".
            device["mfrId"] = 0x1A; device["mfrDeviceType"] = 0xB5;
            device["deviceSerialNumber"] = (int)'3'; device["deviceSerialNumber_0"] = (int)'K'; device["deviceSerialNumber_1"] = 7;
            device["deviceSerialNumber_2"] = 0; device["deviceSerialNumber_3"] = 0; device["deviceSerialNumber_4"] = 0;
            device["deviceSerialNumber_5"] = 1; device["deviceSerialNumber_6"] = 2;
            device["trasducerId_0"] = 5; device["trasducerId_1"] = 3; device["trasducerId_2"] = 9; device["trasducerId_3"] = 0x0C;
            device["trasducerId_4"] = 0; device["trasducerId_5"] = 1; device["trasducerId_6"] = 0;
            device["tag"] = "PT-303";

            host.Upload();
            Pump(host, () => Logged(host, "Upload completed: True"));

            // Manufacturer and device type in hex; serial: two characters, two digits, then the hex bytes in decimal.
            Assert.Equal("1AB5", host.Store.Get("DEVICE_ID", false));
            // Traced from the inputs: '3' and 'K', then byte _1 (7) as "07", then bytes _2 to _6
            // (0,0,0,1,2) read as one hex number 0x0102, which is 258 in decimal, padded to ten
            // digits.
            Assert.Equal("3K070000000258", host.Store.Get("DEVICESERIAL_NUMBER", false));
            // The expected text reads as 5, 3 and 9, then 0x0C written as 12, then the bytes 0,1,0
            // read as 0x000100, which is 256, padded to six digits.
            Assert.Equal("503912000256", host.Store.Get("sensorSerialNumber", false));
            Assert.Equal("PT-303", host.Store.Get("&&private_PM&&TagName", false));
            // Only checks that the print file path is set, not what it holds.
            Assert.False(string.IsNullOrEmpty((string)host.Store.Get("&&private&&PRINT_FILE", false)));
        }

        [Fact]
        public void AGaugeModuleUploadsWithoutTheDifferentialAndPolarityRecords()
        {
            var host = Online();
            // With sensorType 163, the upload sequence must leave out the three records checked
            // below. Only their absence is checked, not what is uploaded instead.
            host.Device["sensorType"] = 163;

            host.Upload();
            Pump(host, () => Logged(host, "Upload completed: True"));

            List<string> records;
            host.Store.GetAllRecordsOfSequence("upload", out records);
            Assert.DoesNotContain("HART_CMD_157R_CMD_158W", records);
            Assert.DoesNotContain("HART_CMD_159R_CMD_160W", records);
            Assert.DoesNotContain("HART_CMD_242_R_243_W", records);
        }

        [Fact]
        public void SerialNumbersWithAZeroLeadingPartShowThePlaceholder()
        {
            var host = Online();
            // A zero in the first byte of either serial's numeric part turns that serial into all
            // zeros, even though the later bytes stay nonzero.
            host.Device["deviceSerialNumber_0"] = 0;
            host.Device["trasducerId_1"] = 0;

            host.Upload();
            Pump(host, () => Logged(host, "Upload completed: True"));

            Assert.Equal("3K000000000000", host.Store.Get("DEVICESERIAL_NUMBER", false));
            Assert.Equal("00000000000000", host.Store.Get("sensorSerialNumber", false));
        }

        [Fact]
        public void DeviceStatusNamesEachReportedAlarm()
        {
            var host = Uploaded();
            Assert.Equal(DeviceStatusFlag.Success, host.OnlineDeviceStatus());

            // The device sends eight status bytes; bits 0 and 2 of the first are alarms.
            host.Device["diagnosisDeviceStatus"] = new[] { 0x05, 0, 0, 0, 0, 0, 0, 0 };
            host.Upload();
            // Uploaded already logged one completion, so the test waits for a second one; checking
            // Logged alone would return at once.
            Pump(host, () => host.Messages.Count(m => m == "Upload completed: True") == 2);

            Assert.Equal(DeviceStatusFlag.Fail, host.OnlineDeviceStatus());
            // The status text must match exactly, including its spelling, and it names the alarms
            // in bit order, separated by "; ".
            Assert.Equal("Device status: Fail: Alarm detetced in PDP_SENSOR_FAIL; Alarm detetced in SENSOR_TEMP_FAIL", host.Messages.Last());

            // The next poll, while the same alarms are still active, names them again.
            Assert.Equal(DeviceStatusFlag.Fail, host.OnlineDeviceStatus());
            Assert.Equal("Device status: Fail: Alarm detetced in PDP_SENSOR_FAIL; Alarm detetced in SENSOR_TEMP_FAIL", host.Messages.Last());

            // A bit without a text in Diagnosis_Bit_Def is no alarm.
            host.Store.Put("diagnosisDeviceStatus", new[] { 0x08, 0, 0, 0, 0, 0, 0, 0 });
            Assert.Equal(DeviceStatusFlag.Success, host.OnlineDeviceStatus());
        }

        [Fact]
        public void TheFrameTagFollowsEveryChangeOfTheTag()
        {
            var host = Online();
            foreach (string tag in new[] { "LT-7", "TAG-42" })
            {
                host.Device["tag"] = tag;
                host.Upload();
                // The test waits for the tag itself, because on the second pass the completion
                // message from the first pass is already logged.
                Pump(host, () => tag.Equals(host.Store.Get("&&private_PM&&TagName", false)));
                Assert.Equal(tag, host.Store.Get("&&private_PM&&TagName", false));
            }

            // A store write of tag is mirrored to the frame tag right away. The mirror the other
            // way comes back in upper case.
            host.Store.Put("tag", "USER-1");
            Assert.Equal("USER-1", host.Store.Get("&&private_PM&&TagName", false));
            host.Store.Put("&&private_PM&&TagName", "frame-2");
            Assert.Equal("FRAME-2", host.Store.Get("tag", false));
        }

        [Fact]
        public void EveryCommandTheRecordsSendHasItsResponseTexts()
        {
            var host = Online();
            // For every record, the command it sends must have a description for response code 3.
            foreach (RecordDescription record in host.Description.Records.Values)
                Assert.False(string.IsNullOrEmpty(((IAlwaysView)host.AlwaysView).ResCodeReader.GetDescription(record.Command, 3)), record.Name);
        }

        [Fact]
        public void VerifyDatasetChecksTheRangeLimits()
        {
            var host = Uploaded();
            Assert.True(host.VerifyDataset());

            // Each pair puts one item out of range. The valid value is restored afterwards, so
            // each failure comes from a single item.
            foreach (var outOfRange in new[] { new object[] { "pdpDamping", 60.5 }, new object[] { "contrast", 101 }, new object[] { "pildBand_0", 2.0 }, new object[] { "pildTrainTime", 0 } })
            {
                var name = (string)outOfRange[0];
                object valid = host.Store.Get(name, false);
                host.Store.Put(name, outOfRange[1]);
                Assert.False(host.VerifyDataset(), name);
                host.Store.Put(name, valid);
            }
            // pdpDamping 60.5 fails but 60.0 passes, so the upper limit lies between those two
            // values.
            host.Store.Put("pdpDamping", 60.0);
            Assert.True(host.VerifyDataset());
        }

        [Fact]
        public void SingleDataAccessListsEveryParameterWithItsValue()
        {
            var host = Uploaded();

            DatasetItem[] dataset = host.SingleDataAccess(SingleDataAccessType.Read);

            // The count covers only entries with a parameter name, and burstCmdNumber must come at
            // index 70.
            Assert.Equal(71, dataset.Count(d => d.Parameter != null));
            Assert.Equal("burstCmdNumber", dataset[70].Parameter);
            Assert.Equal(host.Store.Get("tag", false), dataset.First(d => d.Parameter == "tag").Value);
            Assert.Equal("Single data access Read: 71 parameters, fetched True, verified True", host.Messages.Last(m => m.StartsWith("Single")));
            // The parameters are now in the frame's item list: a change tells the frame.
            host.Store.Put("alarmLowValue", 3.6);
            Assert.Contains("Item list changed: NONWRITEONLYITEMTYPE", host.Messages);

            // A write lists the stored copy of text parameters, as it does of numbers.
            host.Store.Put("tag", "USER-1");
            // The tag was edited to USER-1 above, yet the write lists PT-101, the stored copy from
            // the upload.
            dataset = host.SingleDataAccess(SingleDataAccessType.Write);
            Assert.Equal("PT-101", dataset.First(d => d.Parameter == "tag").Value);
        }

        [Fact]
        public void CompareFindsAChangedTagAndAChangedYearOfTheInstallDate()
        {
            var host = Online();
            // The device reports a float it has no value for as NaN, so both copies of the damping hold NaN.
            host.Device["pdpDamping"] = double.NaN;
            host.Upload();
            Pump(host, () => Logged(host, "Upload completed: True"));
            Assert.Equal(DatasetComparisonStatusFlag.DatasetEquals, host.CompareDataset());

            host.Store.Put("tag", "OTHER");
            int[] date = (int[])host.Store.Get("deviceInstallDate", false);
            // Adds one to the third element of the date, which the test name treats as the year.
            host.Store.Put("deviceInstallDate", new[] { date[0], date[1], date[2] + 1 });

            Assert.Equal(DatasetComparisonStatusFlag.DatasetMismatched, host.CompareDataset());
            // Both mismatches must appear in the single last message. The missing space before
            // "in" is part of the expected text.
            Assert.Contains("values mismatch for 'tag'in 'Identify'", host.Messages.Last());
            Assert.Contains("values mismatch for 'deviceInstallDate'in 'Identify'", host.Messages.Last());
        }

        [Fact]
        public void SettingsFollowTheirItems()
        {
            var host = Online();
            var view = (IAlwaysView)host.AlwaysView;

            // The display value "1" must map to an update period of 32000.
            host.Store.Put("UPDATE_PERIOD_OBJ_DIS1", "1");
            Assert.Equal(32000, host.Store.Get("UPDATE_PERIOD_OBJ1", false));

            host.Store.Put("writeProtection", 1);
            Assert.Equal(1, host.Store.Get("writeProtectionDisplay", false));

            // The configuration menu stays modal only for the configuration user level.
            host.Store.Put("&&Menu_State&&Configuration", (int)MenuState.MODAL);
            // Accepted as MODAL (2) at the default user level. After the switch to OBSERVER, the
            // same request is stored as 0.
            Assert.Equal(2, host.Store.Get("&&Menu_State&&Configuration", false));
            host.Store.Put("&&private&&UserLevel", (int)SV4USER.OBSERVER);
            Assert.Equal(SV4USER.OBSERVER, view.UserLevel);
            host.Store.Put("&&Menu_State&&Configuration", (int)MenuState.MODAL);
            Assert.Equal(0, host.Store.Get("&&Menu_State&&Configuration", false));

            // The country code 1031 must switch the frame culture to de-DE, so resource strings
            // then come back in German.
            host.Store.Put("&&private&&CountryCode", 1031);
            Assert.Equal("de-DE", view.CurrentFrameCulture.Name);
            Assert.Equal("Kommunikationsfehler", view.LoadResString("RECMGR_RESPONSE_COMMERR"));

            host.Store.Put("&&private_PM&&Descriptor", "FROM FRAME");
            Assert.Equal("FROM FRAME", host.Store.Get("descriptor", false));
        }

        [Fact]
        public void DownloadIsRefusedInHartReadOnlyMode()
        {
            var host = Online();
            host.Store.Put("HART_READ_ONLY_MODE", 1);
            // The queued OK answers the dialog that the refused download shows; Dlg.Shown proves
            // the dialog appeared.
            Dlg.Answers.Enqueue(System.Windows.Forms.DialogResult.OK);
            host.Store.Put("pdpDamping", 3.5);

            host.Download();
            // Download is still logged as completed with True, so only the unchanged device value
            // shows that nothing was written.
            Pump(host, () => Logged(host, "Download completed: True"));

            Assert.Equal(ReadOnlyMode.On, ((IAlwaysView)host.AlwaysView).GetHARTReadOnlyMode);
            Assert.NotEmpty(Dlg.Shown);
            Assert.NotEqual(3.5, host.Device["pdpDamping"]);
        }
    }
}
