/*
 * Loads one file given on the command line and prints the sensor configuration it holds. The
 * file's text is first checked with IsSensorConfig and then deserialized. Main prints the supply
 * voltages and LVDS usages, then hands both connectors to PrintConnector. Last, it prints the
 * configuration serialized back to text. The exit code is 0 on success, 1 when the file holds no
 * sensor configuration and 2 on wrong usage.
 */
using System;
using System.Globalization;
using System.IO;
using Vector.CANoe.VTSystem.Common.SpecificConfigurations.VT2710SensorConfig;

namespace Vector.CANoe.VTSystem.Common.Example
{
    /// <summary>
    /// Reads a module's specific settings from a file and prints the sensor configuration they hold.
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length != 1)
            {
                Console.Error.WriteLine("usage: dotnet run --project example -- FILE");
                // Wrong usage gets its own exit code, 2, apart from 1, which marks a readable file
                // without a sensor configuration.
                return 2;
            }

            string text = File.ReadAllText(args[0]);
            // Text that fails IsSensorConfig gives null, and so does a null from Deserialize, so
            // both end in exit code 1 below.
            SensorConfig config = SensorConfigSerializer.IsSensorConfig(text) ? SensorConfigSerializer.Deserialize(text) : null;
            if (config == null)
            {
                Console.WriteLine(args[0] + " holds no sensor configuration");
                return 1;
            }

            // Invariant culture prints a dot as decimal separator whatever the machine's culture,
            // so 5.25 never shows as 5,25.
            Console.WriteLine("Supply voltage: " + config.SupplyVoltage.ToString(CultureInfo.InvariantCulture));
            Console.WriteLine("LVDS supply voltage: " + config.LvdsSupplyVoltage.ToString(CultureInfo.InvariantCulture)
                + (config.LvdsSupplyVoltageEnabled ? " (enabled)" : " (disabled)"));
            Console.WriteLine("LVDS connector usages: " + config.LvdsConnectorUsage1 + ", " + config.LvdsConnectorUsage2);
            PrintConnector(1, config.ConnectorConfig1);
            PrintConnector(2, config.ConnectorConfig2);
            Console.WriteLine(SensorConfigSerializer.Serialize(config));
            return 0;
        }

        private static void PrintConnector(int number, SensorConnectorConfig connector)
        {
            Console.WriteLine("Connector " + number + ": supply " + connector.SupplyMode
                + ", internal to external " + connector.InternalToExternal);
            // Pins are printed from 1, so list index 0 shows as Pin 1.
            for (int i = 0; i < connector.PinConfigurations.Count; i++)
            {
                SensorPinConfig pin = connector.PinConfigurations[i];
                Console.WriteLine("  Pin " + (i + 1) + ": " + pin.DioDirection + ", " + pin.UserFpgaMode + ", " + pin.Usage);
            }
        }
    }
}
