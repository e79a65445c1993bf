/*
 * Converts a SensorConfig to and from XML. Serialize writes a specificSettings root holding a
 * VT2710SensorConfig element with voltage and LVDS attributes, then one connectorConfig child per
 * connector, each with pinConfig children. Deserialize searches any XML string for
 * VT2710SensorConfig elements, maps attributes through the FromString helpers with defaults for
 * missing ones, and fills a new SensorConfig from the first element's first and last connectors.
 * Each enum has a ToString/FromString pair whose strings match, so a serialized config reads back
 * with the same values. Empty input and any exception during parsing both yield null.
 */
using System;
using System.Linq;
using System.Xml.Linq;
using System.Globalization;

namespace Vector.CANoe.VTSystem.Common.SpecificConfigurations.VT2710SensorConfig
{
    public class SensorConfigSerializer
    {
        public static SensorConfig Deserialize(string xmlString)
        {
            // Null or empty input returns null before any parsing is tried.
            if (string.IsNullOrEmpty(xmlString))
                return null;
            try
            {
                // Malformed XML throws here, and the catch below turns that into a null result.
                XDocument xmlDoc = XDocument.Parse(xmlString);
                // The query is lazy, so each First() call below runs it again over the parsed
                // document.
                var configQry =
                    from cfg in xmlDoc.Descendants("VT2710SensorConfig")
                    select new
                    {
                        // Missing attributes default to 3.3 for both voltages, false for LVDS
                        // enabled and CANoe for both LVDS usages. Parsing uses the invariant
                        // culture, so "3.3" gives 3.3 on every machine. A value that is present
                        // but unparsable throws, and the whole call returns null.
                        supplyVoltage = (cfg.Attribute("supplyVoltage") != null) ? double.Parse(cfg.Attribute("supplyVoltage").Value, NumberStyles.Any, NumberFormatInfo.InvariantInfo) : 3.3,
                        lvdsSupplyVoltage = (cfg.Attribute("supplyVoltageLvds") != null) ? double.Parse(cfg.Attribute("supplyVoltageLvds").Value, NumberStyles.Any, NumberFormatInfo.InvariantInfo) : 3.3,
                        lvdsSupplyVoltageEnabled = (cfg.Attribute("supplyVoltageLvdsEnabled") != null) ? BoolFromString(cfg.Attribute("supplyVoltageLvdsEnabled").Value) : false,
                        lvdsUsage1 = (cfg.Attribute("lvdsConnectorUsage1") != null) ? LvdsUsageFromString(cfg.Attribute("lvdsConnectorUsage1").Value) : LvdsUsages.CANoe,
                        lvdsUsage2 = (cfg.Attribute("lvdsConnectorUsage2") != null) ? LvdsUsageFromString(cfg.Attribute("lvdsConnectorUsage2").Value) : LvdsUsages.CANoe,

                        Connectors =
                            from connector in cfg.Descendants("connectorConfig")
                            select new
                            {
                                // A connector with no attributes gets an Internal supply mode and
                                // intToExt false.
                                supplyMode = (connector.Attribute("supplyMode") != null) ? SupplyModeFromString(connector.Attribute("supplyMode").Value) : SupplyModes.Internal,
                                intToExt = (connector.Attribute("intToExt") != null) ? BoolFromString(connector.Attribute("intToExt").Value) : false,
                                Pins =
                                    from pin in connector.Descendants("pinConfig")
                                    select new
                                    {
                                        // Missing pin attributes become "" and so fall to each
                                        // helper's default: Input, DigitalInput and Dio.
                                        dioDirection = DioDirectionFromString(TryGetAttribute(pin, "dioDirection")),
                                        userFpgaMode = UserFpgaModeFromString(TryGetAttribute(pin, "userFpgaMode")),
                                        usage = UsageFromString(TryGetAttribute(pin, "usedFor")),
                                    }
                            }
                    };
                SensorConfig config = new SensorConfig();
                // If the XML has no VT2710SensorConfig element, First() throws and the method
                // returns null.
                config.SupplyVoltage = configQry.First().supplyVoltage;
                config.LvdsSupplyVoltage = configQry.First().lvdsSupplyVoltage;
                config.LvdsSupplyVoltageEnabled = configQry.First().lvdsSupplyVoltageEnabled;
                config.LvdsConnectorUsage1 = configQry.First().lvdsUsage1;
                config.LvdsConnectorUsage2 = configQry.First().lvdsUsage2;

                // Connector 1 is the first connectorConfig descendant. With no connectorConfig,
                // First() throws and the result is null even though the top-level attributes
                // parsed.
                var conn1 = configQry.First().Connectors.First();
                config.ConnectorConfig1.InternalToExternal = conn1.intToExt;
                config.ConnectorConfig1.SupplyMode = conn1.supplyMode;
                // Pins are appended in document order to a list that starts empty in the new
                // config.
                foreach (var pin in conn1.Pins)
                {
                    config.ConnectorConfig1.PinConfigurations.Add(new SensorPinConfig()
                    {
                        DioDirection = pin.dioDirection,
                        UserFpgaMode = pin.userFpgaMode,
                        Usage = pin.usage
                    });
                }

                // Connector 2 is the last connectorConfig descendant. With a single connector both
                // configs get the same values, and with three the middle one is ignored.
                var conn2 = configQry.First().Connectors.Last();
                config.ConnectorConfig2.InternalToExternal = conn2.intToExt;
                config.ConnectorConfig2.SupplyMode = conn2.supplyMode;
                foreach (var pin in conn2.Pins)
                {
                    config.ConnectorConfig2.PinConfigurations.Add(new SensorPinConfig()
                    {
                        DioDirection = pin.dioDirection,
                        UserFpgaMode = pin.userFpgaMode,
                        Usage = pin.usage
                    });
                }
                return config;
            }
            catch (Exception)
            {
                
            }
            // Reached only after an exception, so callers get null for both empty input and a
            // failed parse.
            return null;
        }

        /// <summary>
        /// Turns a missing attribute into "", which each FromString helper maps to its default.
        /// </summary>
        private static string TryGetAttribute(XElement e, string attributeName)
        {
            var attr = e.Attribute(attributeName);
            if (attr == null)
            {
                return "";
            }
            else
            {
                return attr.Value;
            }
        }

        /// <summary>
        /// A plain substring test, so any text containing the element name matches. A true result
        /// does not mean Deserialize will succeed, and a null argument throws.
        /// </summary>
        public static bool IsSensorConfig(string xmlString)
        {
            return xmlString.Contains("VT2710SensorConfig");
        }

        /// <summary>
        /// The specificSettings wrapper is harmless on read, because Deserialize searches
        /// descendants. Doubles are written with the invariant culture, so 3.3 becomes "3.3".
        /// </summary>
        public static string Serialize(SensorConfig config)
        {
            XElement baseElem = new XElement("specificSettings");
            XElement sensorElem = new XElement("VT2710SensorConfig");
            sensorElem.Add(new XAttribute("supplyVoltage", config.SupplyVoltage.ToString(NumberFormatInfo.InvariantInfo)));
            sensorElem.Add(new XAttribute("supplyVoltageLvds", config.LvdsSupplyVoltage.ToString(NumberFormatInfo.InvariantInfo)));
            sensorElem.Add(new XAttribute("supplyVoltageLvdsEnabled", BoolToString(config.LvdsSupplyVoltageEnabled)));
            sensorElem.Add(new XAttribute("lvdsConnectorUsage1", LvdsUsageToString(config.LvdsConnectorUsage1)));
            sensorElem.Add(new XAttribute("lvdsConnectorUsage2", LvdsUsageToString(config.LvdsConnectorUsage2)));

            // The element is attached before its connectors are added, and later additions still
            // show in the output because the same instance is kept.
            baseElem.Add(sensorElem);

            // Connector 1 is written before connector 2, matching the First/Last order Deserialize
            // uses.
            SerializeConnector(sensorElem, config.ConnectorConfig1);
            SerializeConnector(sensorElem, config.ConnectorConfig2);

            return baseElem.ToString();
        }

        private static void SerializeConnector(XElement parent, SensorConnectorConfig cfg)
        {
            var connectorElem = new XElement("connectorConfig");
            connectorElem.Add(new XAttribute("supplyMode", SupplyModeToString(cfg.SupplyMode)));
            connectorElem.Add(new XAttribute("intToExt", BoolToString(cfg.InternalToExternal)));
            // Pins are added to connectorElem after it is attached, so they appear inside it in
            // list order.
            parent.Add(connectorElem);

            foreach (SensorPinConfig pinCfg in cfg.PinConfigurations)
            {
                XElement pinElem = new XElement("pinConfig");
                pinElem.Add(new XAttribute("dioDirection", DioDirectionToString(pinCfg.DioDirection)));
                pinElem.Add(new XAttribute("userFpgaMode", UserFpgaModeToString(pinCfg.UserFpgaMode)));
                pinElem.Add(new XAttribute("usedFor", UsageToString(pinCfg.Usage)));
                pinElem.Add(new XAttribute("isUserFpga", BoolToString(false)));
                connectorElem.Add(pinElem);
            }
        }

        /// <summary>
        /// Case-insensitive: "True" and "TRUE" give true, while anything else, such as "1" or
        /// "yes", gives false.
        /// </summary>
        private static bool BoolFromString(string value)
        {
            return value.ToLower() == "true";
        }

        private static string BoolToString(bool value)
        {
            return (value == true) ? "true" : "false";
        }

        /// <summary>
        /// Case-sensitive, so "Output" becomes Input. "input", "" and any unknown value also become
        /// Input.
        /// </summary>
        private static DioDirections DioDirectionFromString(string value)
        {
            if (value == "output") return DioDirections.Output;
            if (value == "mixed") return DioDirections.Mixed;
            return DioDirections.Input;
        }

        private static string DioDirectionToString(DioDirections value)
        {
            switch (value)
            {
                case DioDirections.Mixed: return "mixed";
                case DioDirections.Input: return "input";
                case DioDirections.Output: return "output";
                // Values outside the enum are written as "", which reads back as Input.
                default: return "";
            }
        }

        private static SupplyModes SupplyModeFromString(string value)
        {
            // "internal", "" and any unknown text all become Internal.
            if (value == "internal") return SupplyModes.Internal;
            if (value == "external") return SupplyModes.External;
            return SupplyModes.Internal;
        }

        private static string SupplyModeToString(SupplyModes value)
        {
            switch (value)
            {
                case SupplyModes.Internal: return "internal";
                case SupplyModes.External: return "external";
                default: return "";
            }
        }

        private static SensorPinUsages UsageFromString(string value)
        {
            // "dio" has no test of its own and reaches Dio through the final default, as do "" and
            // unknown text.
            if (value == "rs485") return SensorPinUsages.Rs485;
            else if (value == "uart") return SensorPinUsages.Uart;
            else if (value == "spi") return SensorPinUsages.Spi;
            else if (value == "i2c") return SensorPinUsages.I2C;
            else if (value == "fpga") return SensorPinUsages.Fpga;
            else return SensorPinUsages.Dio;
        }

        private static SensorFpgaModes UserFpgaModeFromString(string value)
        {
            // "din", "" and unknown text all become DigitalInput.
            if (value == "din") return SensorFpgaModes.DigitalInput;
            else if (value == "dout") return SensorFpgaModes.DigitalOutput;
            else if (value == "i2c") return SensorFpgaModes.I2C;
            else if (value == "rs232") return SensorFpgaModes.Rs232;
            else if (value == "rs485") return SensorFpgaModes.Rs485;
            else return SensorFpgaModes.DigitalInput;
        }

        private static LvdsUsages LvdsUsageFromString(string value)
        {
            // Only "fpga" selects Fpga; "canoe" and every other value become CANoe.
            if (value == "fpga")
                return LvdsUsages.Fpga;
            else
                return LvdsUsages.CANoe;
        }

        /// <summary>
        /// These strings mirror UsageFromString, so each defined usage survives a round trip.
        /// </summary>
        private static string UsageToString(SensorPinUsages value)
        {
            switch (value)
            {
                case SensorPinUsages.Dio: return "dio";
                case SensorPinUsages.Uart: return "uart";
                case SensorPinUsages.Spi: return "spi";
                case SensorPinUsages.I2C: return "i2c";
                case SensorPinUsages.Rs485: return "rs485";
                case SensorPinUsages.Fpga: return "fpga";
                default: return "";
            }
        }

        private static string UserFpgaModeToString(SensorFpgaModes value)
        {
            switch (value)
            {
                case SensorFpgaModes.DigitalInput: return "din";
                case SensorFpgaModes.DigitalOutput: return "dout";
                case SensorFpgaModes.I2C: return "i2c";
                case SensorFpgaModes.Rs232: return "rs232";
                case SensorFpgaModes.Rs485: return "rs485";
                default: return "";
            }
        }

        private static string LvdsUsageToString(LvdsUsages value)
        {
            switch (value)
            {
                // An out-of-range value is written as "", which reads back as CANoe.
                case LvdsUsages.CANoe: return "canoe";
                case LvdsUsages.Fpga: return "fpga";
                default: return "";
            }
        }
    }
}
