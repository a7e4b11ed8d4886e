/*
 * Each class maps one section of StartConfigDevice to a one-line payload and back. Format joins
 * the section's fields with Join and nests arrays through JoinItems. Parse reads the split fields
 * back by position, so its indexes must follow Format's order. Each constructor passes the section
 * code used in the "AT^w" and "AT^r" commands and the four progress texts. ParseValue parses enums
 * by name and other values with the invariant culture, which matches how Join turned them into
 * text.
 */
using TaskInfo;

namespace IxraRo
{
    // Node k carries section k of StartConfigDevice, in the order SaveSettingsToModel fills it;
    // its code is k as a hex digit.

    internal class ServerNode : NodeBase
    {
        /// <summary>
        /// Code "0". The four texts are, in order, write ok, write failed, read ok and read failed.
        /// </summary>
        public ServerNode() : base("0", l => new[] { l.Text45, l.Text46, l.Text47, l.Text48 }) { }

        /// <summary>
        /// Six fields that Parse reads back as f[0] to f[5]. A null string goes as "%" and reads
        /// back as null.
        /// </summary>
        protected override string Format(StartConfigDevice c) => Join(c.urlSerever, c.portSerever, c.apn, c.name, c.password, c.pin);

        protected override void Parse(StartConfigDevice c, string[] f)
        {
            c.urlSerever = f[0];
            // Convert.ChangeType with the invariant culture turns "8080" into 8080.
            c.portSerever = ParseValue<int>(f[1]);
            c.apn = f[2];
            c.name = f[3];
            c.password = f[4];
            c.pin = f[5];
        }
    }

    internal class GsmNode : NodeBase
    {
        public GsmNode() : base("1", l => new[] { l.Text49, l.Text50, l.Text51, l.Text52 }) { }

        /// <summary>
        /// Each bool goes as "True" or "False", which ParseValue&lt;bool&gt; reads back.
        /// </summary>
        protected override string Format(StartConfigDevice c) => Join(c.IsGsm, c.IsLoadTile, c.IsLoadRoute, c.IsUseGsm);

        protected override void Parse(StartConfigDevice c, string[] f)
        {
            c.IsGsm = ParseValue<bool>(f[0]);
            c.IsLoadTile = ParseValue<bool>(f[1]);
            c.IsLoadRoute = ParseValue<bool>(f[2]);
            c.IsUseGsm = ParseValue<bool>(f[3]);
        }
    }

    internal class LoggingNode : NodeBase
    {
        public LoggingNode() : base("2", l => new[] { l.Text53, l.Text54, l.Text55, l.Text56 }) { }

        /// <summary>
        /// Eight flags; the position of each here is its index in Parse.
        /// </summary>
        protected override string Format(StartConfigDevice c) => Join(c.IsLogPosts, c.IsLogGpsInside, c.IsLogGpsExternal, c.IsLogGsm, c.IsLogCall, c.IsLogRs485, c.IsLogOneWire, c.IsLogCan);

        protected override void Parse(StartConfigDevice c, string[] f)
        {
            c.IsLogPosts = ParseValue<bool>(f[0]);
            c.IsLogGpsInside = ParseValue<bool>(f[1]);
            c.IsLogGpsExternal = ParseValue<bool>(f[2]);
            c.IsLogGsm = ParseValue<bool>(f[3]);
            c.IsLogCall = ParseValue<bool>(f[4]);
            c.IsLogRs485 = ParseValue<bool>(f[5]);
            c.IsLogOneWire = ParseValue<bool>(f[6]);
            c.IsLogCan = ParseValue<bool>(f[7]);
        }
    }

    internal class PhoneBookNode : NodeBase
    {
        public PhoneBookNode() : base("3", l => new[] { l.Text57, l.Text58, l.Text59, l.Text60 }) { }

        /// <summary>
        /// Lists are nested by escaping. A single row ("1", "2", true) becomes "1,2,True",
        /// JoinItems escapes it to "1%2C2%2CTrue", and the outer Join escapes it again to
        /// "1%252C2%252CTrue", followed by ",False,False". An empty book goes as "" and a null book
        /// as "%".
        /// </summary>
        protected override string Format(StartConfigDevice c) => Join(JoinItems(c.arrayItemPhoneBook, p => Join(p.Column1, p.Column2, p.Column3)), c.IsRandomNumber, c.IsOutputCall);

        protected override void Parse(StartConfigDevice c, string[] f)
        {
            // Split undoes one level of escaping per call, and the three columns come back in
            // Format's order. A "" field gives an empty book and a "%" field gives null.
            c.arrayItemPhoneBook = SplitItems(f[0], p => new ItemPhoneBook { Column1 = p[0], Column2 = p[1], Column3 = ParseValue<bool>(p[2]) });
            c.IsRandomNumber = ParseValue<bool>(f[1]);
            c.IsOutputCall = ParseValue<bool>(f[2]);
        }
    }

    internal class LlsNode : NodeBase
    {
        public LlsNode() : base("4", l => new[] { l.Text61, l.Text62, l.Text63, l.Text64 }) { }

        /// <summary>
        /// Three levels: the sensor list, each sensor as IsUse and its table, and each table row as
        /// Value and Liter. The invariant culture writes 12.5 as "12.5", so the decimal point never
        /// clashes with the separator.
        /// </summary>
        protected override string Format(StartConfigDevice c) => Join(JoinItems(c.arrayConfigLls, s => Join(s.IsUse, JoinItems(s.arrayItemLls, i => Join(i.Value, i.Liter)))));

        protected override void Parse(StartConfigDevice c, string[] f)
        {
            // Mirrors Format level by level. A null table comes back as null, and an empty table
            // comes back as an empty array.
            c.arrayConfigLls = SplitItems(f[0], s => new ConfigLls { IsUse = ParseValue<bool>(s[0]), arrayItemLls = SplitItems(s[1], i => new ItemLls { Value = ParseValue<int>(i[0]), Liter = ParseValue<double>(i[1]) }) });
        }
    }

    internal class IndicatorScreenNode : NodeBase
    {
        public IndicatorScreenNode() : base("5", l => new[] { l.Text65, l.Text66, l.Text67, l.Text68 }) { }

        protected override string Format(StartConfigDevice c)
        {
            // Six fields: the left field and name, the right field and name, then speed and
            // distance.
            IndicatorsScreenParam p = c.indicatorsScreenParamMain;
            return Join(p.leftIndicatorsScreenItem.fildNameIndicator, p.leftIndicatorsScreenItem.nameIndicator,
                p.rightIndicatorsScreenItem.fildNameIndicator, p.rightIndicatorsScreenItem.nameIndicator, p.fildNameSpeed, p.fildNameVehicleDistance);
        }

        protected override void Parse(StartConfigDevice c, string[] f)
        {
            // Writes into the existing IndicatorsScreenParam rather than replacing it, so that
            // object must already exist. The two items are replaced with new ones.
            IndicatorsScreenParam p = c.indicatorsScreenParamMain;
            p.leftIndicatorsScreenItem = new IndicatorsScreenItem(f[0], f[1]);
            p.rightIndicatorsScreenItem = new IndicatorsScreenItem(f[2], f[3]);
            p.fildNameSpeed = f[4];
            p.fildNameVehicleDistance = f[5];
        }
    }

    internal class StatusNode : NodeBase
    {
        /// <summary>
        /// The fourth text repeats the second, so a failed read shows the same text as a failed
        /// write.
        /// </summary>
        public StatusNode() : base("6", l => new[] { l.Text69, l.Text70, l.Text71, l.Text70 }) { }

        /// <summary>
        /// typeStatusList goes as its member name, for example "Status1", which Enum.Parse reads
        /// back.
        /// </summary>
        protected override string Format(StartConfigDevice c) => Join(c.IsSendDataChangeStatus, c.typeStatusList);

        protected override void Parse(StartConfigDevice c, string[] f)
        {
            c.IsSendDataChangeStatus = ParseValue<bool>(f[0]);
            c.typeStatusList = ParseValue<TypeStatusList>(f[1]);
        }
    }

    internal class OneWireNode : NodeBase
    {
        public OneWireNode() : base("7", l => new[] { l.Text72, l.Text73, l.Text74, l.Text75 }) { }

        /// <summary>
        /// Each slot goes through Pack, so the address travels as hex text.
        /// </summary>
        protected override string Format(StartConfigDevice c) => Join(JoinItems(c.arrayConfig1Wire, Pack));

        protected override void Parse(StartConfigDevice c, string[] f)
        {
            c.arrayConfig1Wire = SplitItems(f[0], Unpack);
        }

        // A 1-Wire slot, also an iButton slot of IButtonNode; the address goes in hex, as the form shows it.
        internal static string Pack(Config1Wire w) => Join(w.address == null ? null : ConfigDeviceParam.BytesToHexString(w.address), w.IsUse);

        /// <summary>
        /// HexStringToBytes returns null for text of odd length or with non-hex characters, so such
        /// an address reads back as null instead of throwing.
        /// </summary>
        internal static Config1Wire Unpack(string[] w) => new Config1Wire { address = w[0] == null ? null : ConfigDeviceParam.HexStringToBytes(w[0]), IsUse = ParseValue<bool>(w[1]) };
    }

    internal class IButtonNode : NodeBase
    {
        public IButtonNode() : base("8", l => new[] { l.Text76, l.Text77, l.Text78, l.Text79 }) { }

        /// <summary>
        /// iButton slots share OneWireNode's item format.
        /// </summary>
        protected override string Format(StartConfigDevice c) => Join(JoinItems(c.arrayConfigIButton, OneWireNode.Pack), c.IsReadAnyIButton, c.IsAlertIButton, c.IntervalAlertIButton);

        protected override void Parse(StartConfigDevice c, string[] f)
        {
            c.arrayConfigIButton = SplitItems(f[0], OneWireNode.Unpack);
            c.IsReadAnyIButton = ParseValue<bool>(f[1]);
            c.IsAlertIButton = ParseValue<bool>(f[2]);
            // The alert interval comes back as an int from its decimal text.
            c.IntervalAlertIButton = ParseValue<int>(f[3]);
        }
    }

    internal class DeviceNode : NodeBase
    {
        public DeviceNode() : base("9", l => new[] { l.Text80, l.Text81, l.Text82, l.Text83 }) { }

        /// <summary>
        /// Three device flags, in the order Parse reads them.
        /// </summary>
        protected override string Format(StartConfigDevice c) => Join(c.AllowPossibilityDeviceShutdown, c.IsDeletePosts, c.IsDeleteTasks);

        protected override void Parse(StartConfigDevice c, string[] f)
        {
            c.AllowPossibilityDeviceShutdown = ParseValue<bool>(f[0]);
            c.IsDeletePosts = ParseValue<bool>(f[1]);
            c.IsDeleteTasks = ParseValue<bool>(f[2]);
        }
    }

    internal class SerialNode : NodeBase
    {
        public SerialNode() : base("A", l => new[] { l.Text84, l.Text85, l.Text86, l.Text87 }) { }

        /// <summary>
        /// The mode goes as its enum name and the rates as decimal ints.
        /// </summary>
        protected override string Format(StartConfigDevice c) => Join(c.typeRS232Mode, c.BaudRateRS232, c.FormatRS232, c.BaudRateRS485);

        protected override void Parse(StartConfigDevice c, string[] f)
        {
            c.typeRS232Mode = ParseValue<TypeRS232Mode>(f[0]);
            c.BaudRateRS232 = ParseValue<int>(f[1]);
            c.FormatRS232 = ParseValue<int>(f[2]);
            c.BaudRateRS485 = ParseValue<int>(f[3]);
        }
    }

    internal class LocationNode : NodeBase
    {
        public LocationNode() : base("B", l => new[] { l.Text125, l.Text126, l.Text127, l.Text128 }) { }

        /// <summary>
        /// The key is free text. A key of "%" escapes to "%25", so it is never mistaken for null.
        /// </summary>
        protected override string Format(StartConfigDevice c) => Join(c.IsLoadGsmLoc, c.apiKeyYandexLocator, c.IsLoadLocToYandex);

        protected override void Parse(StartConfigDevice c, string[] f)
        {
            c.IsLoadGsmLoc = ParseValue<bool>(f[0]);
            c.apiKeyYandexLocator = f[1];
            c.IsLoadLocToYandex = ParseValue<bool>(f[2]);
        }
    }

    internal class TabloNode : NodeBase
    {
        public TabloNode() : base("C", l => new[] { l.Text133, l.Text134, l.Text135, l.Text136 }) { }

        /// <summary>
        /// Seven fields per row. The byte fields hold lookup indexes. arrayConfigTablo has no
        /// default, so an unset list goes as "%" and reads back as null.
        /// </summary>
        protected override string Format(StartConfigDevice c) =>
            Join(JoinItems(c.arrayConfigTablo, t => Join(t.DisplayName, t.TiltRange, t.TiltOffset, t.RollRange, t.Orientation, t.TouchMask, t.SwapInterval)), c.IsUseTablo);

        protected override void Parse(StartConfigDevice c, string[] f)
        {
            // ParseValue<byte> throws an OverflowException for text above 255.
            c.arrayConfigTablo = SplitItems(f[0], t => new ConfigTablo { DisplayName = ParseValue<byte>(t[0]), TiltRange = ParseValue<int>(t[1]), TiltOffset = ParseValue<int>(t[2]),
                RollRange = ParseValue<int>(t[3]), Orientation = ParseValue<byte>(t[4]), TouchMask = ParseValue<byte>(t[5]), SwapInterval = ParseValue<int>(t[6]) });
            c.IsUseTablo = ParseValue<bool>(f[1]);
        }
    }

    internal class CanNode : NodeBase
    {
        public CanNode() : base("D", l => new[] { l.Text143, l.Text144, l.Text145, l.Text146 }) { }

        /// <summary>
        /// BaudRateCAN goes as uint text, so 9600000 fits.
        /// </summary>
        protected override string Format(StartConfigDevice c) => Join(c.BaudRateCAN, c.IsPowerCan);

        protected override void Parse(StartConfigDevice c, string[] f)
        {
            c.BaudRateCAN = ParseValue<uint>(f[0]);
            c.IsPowerCan = ParseValue<bool>(f[1]);
        }
    }

    internal class CanSensorNode : NodeBase
    {
        public CanSensorNode() : base("E", l => new[] { l.Text174, l.Text175, l.Text176, l.Text177 }) { }

        /// <summary>
        /// Six fields per sensor. indexAg travels with each entry, so the index survives the round
        /// trip.
        /// </summary>
        protected override string Format(StartConfigDevice c) => Join(JoinItems(c.ArrayConfigCanDd, d => Join(d.indexAg, d.IsUse, d.IsLiter, d.K, d.Tank, d.Mask)));

        protected override void Parse(StartConfigDevice c, string[] f)
        {
            // K and Tank are parsed with the invariant culture, as Format wrote them.
            c.ArrayConfigCanDd = SplitItems(f[0], d => new ConfigCanDd { indexAg = ParseValue<int>(d[0]), IsUse = ParseValue<bool>(d[1]), IsLiter = ParseValue<bool>(d[2]),
                K = ParseValue<double>(d[3]), Tank = ParseValue<double>(d[4]), Mask = ParseValue<uint>(d[5]) });
        }
    }
}
