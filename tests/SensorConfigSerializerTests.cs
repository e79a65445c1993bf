/*
 * Tests SensorConfigSerializer with round trips and with hand-written XML. The tests cover values
 * surviving Serialize then Deserialize, defaults for missing attributes, null for unusable text,
 * culture-independent numbers, and IsSensorConfig telling sensor settings from others. The Pin
 * helper builds pins. AssertPin and AssertConnector compare pins and connectors field by field,
 * and pin by pin in list order.
 */
using System.Globalization;
using Vector.CANoe.VTSystem.Common.SpecificConfigurations.VT2710SensorConfig;
using Xunit;

namespace Vector.CANoe.VTSystem.Common.Tests
{
    public class SensorConfigSerializerTests
    {
        private static SensorPinConfig Pin(DioDirections direction, SensorFpgaModes mode, SensorPinUsages usage)
        {
            return new SensorPinConfig() { DioDirection = direction, UserFpgaMode = mode, Usage = usage };
        }

        private static void AssertPin(SensorPinConfig expected, SensorPinConfig actual)
        {
            Assert.Equal(expected.DioDirection, actual.DioDirection);
            Assert.Equal(expected.UserFpgaMode, actual.UserFpgaMode);
            Assert.Equal(expected.Usage, actual.Usage);
        }

        private static void AssertConnector(SensorConnectorConfig expected, SensorConnectorConfig actual)
        {
            Assert.Equal(expected.SupplyMode, actual.SupplyMode);
            Assert.Equal(expected.InternalToExternal, actual.InternalToExternal);
            // Counts are compared first, so a shorter actual list fails here instead of throwing
            // inside the loop.
            Assert.Equal(expected.PinConfigurations.Count, actual.PinConfigurations.Count);
            for (int i = 0; i < expected.PinConfigurations.Count; i++)
            {
                AssertPin(expected.PinConfigurations[i], actual.PinConfigurations[i]);
            }
        }

        [Fact]
        public void RoundTripGivesBackEveryValue()
        {
            // The test sets only these properties and then writes into ConnectorConfig1 and
            // ConnectorConfig2 directly, so it relies on SensorConfig creating both connectors and
            // their pin lists itself.
            var config = new SensorConfig()
            {
                SupplyVoltage = 5.25,
                LvdsSupplyVoltage = 2.5,
                LvdsSupplyVoltageEnabled = true,
                LvdsConnectorUsage1 = LvdsUsages.Fpga,
                LvdsConnectorUsage2 = LvdsUsages.CANoe
            };
            // External and InternalToExternal true differ from the Internal and false defaults
            // expected in the next test, so losing these attributes would show.
            config.ConnectorConfig1.SupplyMode = SupplyModes.External;
            config.ConnectorConfig1.InternalToExternal = true;
            config.ConnectorConfig1.PinConfigurations.Add(Pin(DioDirections.Mixed, SensorFpgaModes.DigitalOutput, SensorPinUsages.Uart));
            config.ConnectorConfig1.PinConfigurations.Add(Pin(DioDirections.Output, SensorFpgaModes.Rs232, SensorPinUsages.Spi));
            config.ConnectorConfig1.PinConfigurations.Add(Pin(DioDirections.Input, SensorFpgaModes.Rs485, SensorPinUsages.I2C));
            config.ConnectorConfig2.SupplyMode = SupplyModes.Internal;
            // The second connector's pins differ from the first's, so swapping ConnectorConfig1
            // and ConnectorConfig2 would fail AssertConnector.
            config.ConnectorConfig2.PinConfigurations.Add(Pin(DioDirections.Output, SensorFpgaModes.I2C, SensorPinUsages.Rs485));
            config.ConnectorConfig2.PinConfigurations.Add(Pin(DioDirections.Mixed, SensorFpgaModes.DigitalInput, SensorPinUsages.Fpga));
            config.ConnectorConfig2.PinConfigurations.Add(Pin(DioDirections.Output, SensorFpgaModes.Rs485, SensorPinUsages.Dio));

            // Serialize output goes straight into Deserialize, so this checks that the two agree
            // with each other, not that they match any fixed text.
            SensorConfig loaded = SensorConfigSerializer.Deserialize(SensorConfigSerializer.Serialize(config));

            Assert.NotNull(loaded);
            Assert.Equal(5.25, loaded.SupplyVoltage);
            Assert.Equal(2.5, loaded.LvdsSupplyVoltage);
            Assert.True(loaded.LvdsSupplyVoltageEnabled);
            Assert.Equal(LvdsUsages.Fpga, loaded.LvdsConnectorUsage1);
            Assert.Equal(LvdsUsages.CANoe, loaded.LvdsConnectorUsage2);
            AssertConnector(config.ConnectorConfig1, loaded.ConnectorConfig1);
            AssertConnector(config.ConnectorConfig2, loaded.ConnectorConfig2);
        }

        [Fact]
        public void MissingAttributesTakeDefaultsAndOneConnectorServesBoth()
        {
            // There is no specificSettings wrapper and no root attribute. The first pinConfig has
            // no attributes, and only one connectorConfig is given, where the theory below expects
            // a root with no connectorConfig to give null.
            string xml = "<VT2710SensorConfig><connectorConfig>"
                + "<pinConfig /><pinConfig dioDirection=\"output\" userFpgaMode=\"rs232\" usedFor=\"spi\" />"
                + "</connectorConfig></VT2710SensorConfig>";

            SensorConfig loaded = SensorConfigSerializer.Deserialize(xml);

            Assert.NotNull(loaded);
            // Expected defaults: 3.3 for both voltages, the LVDS supply disabled and CANoe for
            // both LVDS usages.
            Assert.Equal(3.3, loaded.SupplyVoltage);
            Assert.Equal(3.3, loaded.LvdsSupplyVoltage);
            Assert.False(loaded.LvdsSupplyVoltageEnabled);
            Assert.Equal(LvdsUsages.CANoe, loaded.LvdsConnectorUsage1);
            Assert.Equal(LvdsUsages.CANoe, loaded.LvdsConnectorUsage2);
            // The attribute-free pin is expected to read as Input, DigitalInput and Dio, and the
            // lone connector as Internal with InternalToExternal false.
            var expected = new SensorConnectorConfig() { SupplyMode = SupplyModes.Internal, InternalToExternal = false };
            expected.PinConfigurations.Add(Pin(DioDirections.Input, SensorFpgaModes.DigitalInput, SensorPinUsages.Dio));
            expected.PinConfigurations.Add(Pin(DioDirections.Output, SensorFpgaModes.Rs232, SensorPinUsages.Spi));
            AssertConnector(expected, loaded.ConnectorConfig1);
            // The single connector in the text is expected in both slots.
            AssertConnector(expected, loaded.ConnectorConfig2);
        }

        /// <summary>
        /// The cases are null, empty text, an unclosed element, a non-numeric supplyVoltage, a
        /// sensor element with no connectorConfig, and another module's element. Each must give
        /// null, since an exception would fail the test too.
        /// </summary>
        [Theory]
        [InlineData(null)]
        [InlineData("")]
        [InlineData("<VT2710SensorConfig supplyVoltage=\"5\">")]
        [InlineData("<specificSettings><VT2710SensorConfig supplyVoltage=\"x\"><connectorConfig /></VT2710SensorConfig></specificSettings>")]
        [InlineData("<specificSettings><VT2710SensorConfig /></specificSettings>")]
        [InlineData("<specificSettings><OtherConfig supplyVoltage=\"5\" /></specificSettings>")]
        public void UnusableTextGivesNull(string xml)
        {
            Assert.Null(SensorConfigSerializer.Deserialize(xml));
        }

        [Fact]
        public void NumbersKeepADotUnderADecimalCommaCulture()
        {
            // The culture is saved and restored in finally so that de-DE does not carry over into
            // later tests on this thread.
            CultureInfo previous = CultureInfo.CurrentCulture;
            try
            {
                CultureInfo.CurrentCulture = new CultureInfo("de-DE");
                // This checks the premise: the test only shows something if the current culture
                // really uses a comma.
                Assert.Equal(",", CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator);
                var config = new SensorConfig() { SupplyVoltage = 4.5, LvdsSupplyVoltage = 1.25 };

                string xml = SensorConfigSerializer.Serialize(config);
                SensorConfig loaded = SensorConfigSerializer.Deserialize(xml);

                // The checks on the text show that a dot is written. A comma written and read back
                // the same way would still pass the two value checks below.
                Assert.Contains("supplyVoltage=\"4.5\"", xml);
                Assert.Contains("supplyVoltageLvds=\"1.25\"", xml);
                Assert.Equal(4.5, loaded.SupplyVoltage);
                Assert.Equal(1.25, loaded.LvdsSupplyVoltage);
            }
            finally
            {
                CultureInfo.CurrentCulture = previous;
            }
        }

        [Fact]
        public void IsSensorConfigTellsSensorSettingsFromOthers()
        {
            // A default SensorConfig must serialize to text that IsSensorConfig accepts, while
            // another module's element inside specificSettings is rejected.
            Assert.True(SensorConfigSerializer.IsSensorConfig(SensorConfigSerializer.Serialize(new SensorConfig())));
            Assert.False(SensorConfigSerializer.IsSensorConfig("<specificSettings><VT2516Config threshold=\"2.5\" /></specificSettings>"));
        }
    }
}
