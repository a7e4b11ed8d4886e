/*
 * Holds the whole controller configuration as public fields grouped by section and saves or loads
 * it as XML with XmlSerializer. The array defaults are eight sensors, eight 1-Wire slots, four
 * iButton slots and six CAN sensors. The copy constructor round-trips through the same serializer
 * and then copies every public instance field, so a copy keeps only what XML serialization keeps.
 * Save reports failure with a false result, and load falls back to a fresh default object. The row
 * classes and enums below are the items of those arrays and fields.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Serialization;

namespace TaskInfo
{
    /// <summary>
    /// The controller configuration the form edits, kept in Configuration.xml next to the program.
    /// </summary>
    public class StartConfigDevice
    {
        /// <summary>
        /// A bare file name. The save and load methods take a full path instead.
        /// </summary>
        public const string nameFile = "Configuration.xml";

        public string urlSerever;
        public int portSerever;
        public string apn, name, password, pin;
        public bool IsGsm, IsLoadTile, IsLoadRoute, IsUseGsm;
        public bool IsLogPosts, IsLogGpsInside, IsLogGpsExternal, IsLogGsm, IsLogCall, IsLogRs485, IsLogOneWire, IsLogCan;
        public ItemPhoneBook[] arrayItemPhoneBook = new ItemPhoneBook[0];
        public bool IsRandomNumber, IsOutputCall;
        /// <summary>
        /// Eight default sensors, each with an empty table rather than null.
        /// </summary>
        public ConfigLls[] arrayConfigLls = Enumerable.Range(0, 8).Select(i => new ConfigLls()).ToArray();
        public IndicatorsScreenParam indicatorsScreenParamMain = new IndicatorsScreenParam();
        public bool IsSendDataChangeStatus;
        public TypeStatusList typeStatusList;
        public Config1Wire[] arrayConfig1Wire = Enumerable.Range(0, 8).Select(i => new Config1Wire()).ToArray();
        public Config1Wire[] arrayConfigIButton = Enumerable.Range(0, 4).Select(i => new Config1Wire()).ToArray();
        public bool IsReadAnyIButton, IsAlertIButton;
        /// <summary>
        /// Thirty unless the file or the device sets another value.
        /// </summary>
        public int IntervalAlertIButton = 30;
        public bool AllowPossibilityDeviceShutdown, IsDeletePosts, IsDeleteTasks;
        public TypeRS232Mode typeRS232Mode;
        public int BaudRateRS232 = 9600;
        public int FormatRS232;
        public int BaudRateRS485 = 9600;
        public bool IsLoadGsmLoc;
        public string apiKeyYandexLocator;
        public bool IsLoadLocToYandex;
        /// <summary>
        /// No default, so the tablo list stays null until it is set.
        /// </summary>
        public ConfigTablo[] arrayConfigTablo;
        public bool IsUseTablo;
        public uint BaudRateCAN = 9600000;
        public bool IsPowerCan;
        /// <summary>
        /// Six CAN sensors with indexAg 0 to 5. K starts at 1 rather than 0.
        /// </summary>
        public ConfigCanDd[] ArrayConfigCanDd = Enumerable.Range(0, 6).Select(i => new ConfigCanDd { indexAg = i, K = 1 }).ToArray();
        public string passwordLockSettings;
        public LockTypeSettings lockTypeSettings;

        public StartConfigDevice()
        {
        }

        /// <summary>
        /// A deep copy: the copy goes through the same XML form as the file.
        /// </summary>
        public StartConfigDevice(StartConfigDevice src)
        {
            XmlSerializer serializer = new XmlSerializer(typeof(StartConfigDevice));
            using (MemoryStream stream = new MemoryStream())
            {
                serializer.Serialize(stream, src);
                // Rewinds the stream so that deserialization reads what was just written.
                stream.Position = 0;
                StartConfigDevice copy = (StartConfigDevice)serializer.Deserialize(stream);
                // Instance | Public skips the const nameFile, which is static.
                foreach (FieldInfo field in typeof(StartConfigDevice).GetFields(BindingFlags.Instance | BindingFlags.Public))
                {
                    // Takes the fields from a separately deserialized object, since a constructor
                    // cannot replace this. The arrays and objects in copy are new, so none is
                    // shared with src.
                    field.SetValue(this, field.GetValue(copy));
                }
            }
        }

        public static bool SerializeNavigator(StartConfigDevice config, string path)
        {
            try
            {
                // File.Create truncates an existing file before writing.
                using (FileStream stream = File.Create(path))
                {
                    new XmlSerializer(typeof(StartConfigDevice)).Serialize(stream, config);
                }
                return true;
            }
            catch (Exception)
            {
                // Any failure, such as an unwritable folder, is dropped, and the caller sees only
                // false.
                return false;
            }
        }

        /// <summary>
        /// A missing or unreadable file gives a new default configuration.
        /// </summary>
        public static StartConfigDevice DeSerializeNavigator(string path)
        {
            try
            {
                using (FileStream stream = File.OpenRead(path))
                {
                    return (StartConfigDevice)new XmlSerializer(typeof(StartConfigDevice)).Deserialize(stream);
                }
            }
            catch (Exception)
            {
                // A corrupt file gives the same result as a missing one: all defaults.
                return new StartConfigDevice();
            }
        }
    }

    /// <summary>
    /// A phone book row; the properties are the grid columns' FieldNames.
    /// </summary>
    public class ItemPhoneBook
    {
        public string Column1 { get; set; }
        public string Column2 { get; set; }
        public bool Column3 { get; set; }
    }

    /// <summary>
    /// A tablo row; the properties are the grid columns' FieldNames, the byte ones hold LookupItem.index.
    /// </summary>
    public class ConfigTablo
    {
        public byte DisplayName { get; set; }
        public int TiltRange { get; set; }
        public int TiltOffset { get; set; }
        public int RollRange { get; set; }
        public byte Orientation { get; set; }
        public byte TouchMask { get; set; }
        public int SwapInterval { get; set; }
    }

    /// <summary>
    /// A fuel level sensor and its calibration table.
    /// </summary>
    public class ConfigLls
    {
        /// <summary>
        /// Whether the sensor is polled and shown.
        /// </summary>
        public bool IsUse;
        /// <summary>
        /// Empty rather than null, so the panel can list it at once.
        /// </summary>
        public ItemLls[] arrayItemLls = new ItemLls[0];
    }

    public class ItemLls
    {
        public int Value { get; set; }
        public double Liter { get; set; }
    }

    /// <summary>
    /// A 1-Wire or iButton slot; address holds 8 bytes or null.
    /// </summary>
    public class Config1Wire
    {
        /// <summary>
        /// Pack writes the 8 bytes as 16 hex digits.
        /// </summary>
        public byte[] address;
        public bool IsUse;
    }

    public class ConfigCanDd
    {
        public int indexAg;
        public bool IsUse;
        public bool IsLiter;
        public double K;
        public double Tank;
        public uint Mask;
    }

    public class IndicatorsScreenParam
    {
        /// <summary>
        /// Both items start empty, so IndicatorScreenNode can read their fields; null fields go as
        /// "%".
        /// </summary>
        public IndicatorsScreenItem leftIndicatorsScreenItem = new IndicatorsScreenItem();
        public IndicatorsScreenItem rightIndicatorsScreenItem = new IndicatorsScreenItem();
        public string fildNameSpeed, fildNameVehicleDistance;
    }

    // The values follow the items of StatusTypeGroup, Rs232ModeGroup and LockTypeCombo, in order.
    public enum TypeStatusList
    {
        /// <summary>
        /// The member name is what both the XML and Join write, so renaming a member changes both
        /// forms.
        /// </summary>
        Status0,
        Status1,
        Status2
    }

    public enum TypeRS232Mode
    {
        /// <summary>
        /// Sent by name, like TypeStatusList.
        /// </summary>
        Mode0,
        Mode1
    }

    public enum LockTypeSettings
    {
        /// <summary>
        /// Stored by name in the XML.
        /// </summary>
        WithoutProtection,
        Lock1,
        Lock2
    }
}
