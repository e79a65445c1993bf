/*
 * Holds a VT2710 sensor configuration as plain objects. The module-wide part is the supply voltage
 * and the LVDS supply voltage, enable flag and two connector usages. Two connector configs each
 * carry a supply mode, an internal-to-external flag and a list of pin configs with direction, FPGA
 * mode and usage.
 */
namespace Vector.CANoe.VTSystem.Common.SpecificConfigurations.VT2710SensorConfig
{
    public class SensorConfig
    {
        /// <summary>
        /// Both connectors are created here and their setters are private, so ConnectorConfig1 and
        /// ConnectorConfig2 are never null on a constructed object.
        /// </summary>
        public SensorConfig()
        {
            ConnectorConfig1 = new SensorConnectorConfig();
            ConnectorConfig2 = new SensorConnectorConfig();
        }
        public SensorConnectorConfig ConnectorConfig1 { get; private set; }
        public SensorConnectorConfig ConnectorConfig2 { get; private set; }
        public double SupplyVoltage { get; set; }
        public double LvdsSupplyVoltage { get; set; }
        public bool LvdsSupplyVoltageEnabled { get; set; }
        public LvdsUsages LvdsConnectorUsage1 { get; set; }
        public LvdsUsages LvdsConnectorUsage2 { get; set; }
    }

    public class SensorPinConfig
    {
        public DioDirections DioDirection { get; set; }
        public SensorFpgaModes UserFpgaMode { get; set; }
        public SensorPinUsages Usage { get; set; }
    }

    public class SensorConnectorConfig
    {
        public SensorConnectorConfig()
        {
            // The pin list starts empty and cannot be replaced from outside, so callers fill it by
            // adding entries.
            PinConfigurations = new System.Collections.Generic.List<SensorPinConfig>();
        }
        public bool InternalToExternal { get; set; }
        public System.Collections.Generic.List<SensorPinConfig> PinConfigurations { get; private set; }
        public SupplyModes SupplyMode { get; set; }
    }
}
