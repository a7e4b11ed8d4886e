using TaskInfo;

namespace IxraRo
{
    // Node k carries section k of StartConfigDevice, in the order SaveSettingsToModel fills it;
    // its code is k as a hex digit.

    internal class HeaderNode : NodeBase
    {
        public HeaderNode() : base("0", l => new[] { l.Text45, l.Text46, l.Text47, l.Text48 }) { }

        protected override string Format(StartConfigDevice c) => J(c.urlSerever, c.portSerever, c.apn, c.name, c.password, c.pin);

        protected override void Parse(StartConfigDevice c, string[] f)
        {
            c.urlSerever = f[0];
            c.portSerever = V<int>(f[1]);
            c.apn = f[2];
            c.name = f[3];
            c.password = f[4];
            c.pin = f[5];
        }
    }

    internal class FooterNode : NodeBase
    {
        public FooterNode() : base("1", l => new[] { l.Text49, l.Text50, l.Text51, l.Text52 }) { }

        protected override string Format(StartConfigDevice c) => J(c.IsGsm, c.IsLoadTile, c.IsLoadRoute, c.IsUseGsm);

        protected override void Parse(StartConfigDevice c, string[] f)
        {
            c.IsGsm = V<bool>(f[0]);
            c.IsLoadTile = V<bool>(f[1]);
            c.IsLoadRoute = V<bool>(f[2]);
            c.IsUseGsm = V<bool>(f[3]);
        }
    }

    internal class ScrollNode : NodeBase
    {
        public ScrollNode() : base("2", l => new[] { l.Text53, l.Text54, l.Text55, l.Text56 }) { }

        protected override string Format(StartConfigDevice c) => J(c.IsLogPosts, c.IsLogGpsInside, c.IsLogGpsExternal, c.IsLogGsm, c.IsLogCall, c.IsLogRs485, c.IsLogOneWire, c.IsLogCan);

        protected override void Parse(StartConfigDevice c, string[] f)
        {
            c.IsLogPosts = V<bool>(f[0]);
            c.IsLogGpsInside = V<bool>(f[1]);
            c.IsLogGpsExternal = V<bool>(f[2]);
            c.IsLogGsm = V<bool>(f[3]);
            c.IsLogCall = V<bool>(f[4]);
            c.IsLogRs485 = V<bool>(f[5]);
            c.IsLogOneWire = V<bool>(f[6]);
            c.IsLogCan = V<bool>(f[7]);
        }
    }

    internal class MenuNode : NodeBase
    {
        public MenuNode() : base("3", l => new[] { l.Text57, l.Text58, l.Text59, l.Text60 }) { }

        protected override string Format(StartConfigDevice c) => J(L(c.arrayItemPhoneBook, p => J(p.Column1, p.Column2, p.Column3)), c.IsRandomNumber, c.IsOutputCall);

        protected override void Parse(StartConfigDevice c, string[] f)
        {
            c.arrayItemPhoneBook = A(f[0], p => new ItemPhoneBook { Column1 = p[0], Column2 = p[1], Column3 = V<bool>(p[2]) });
            c.IsRandomNumber = V<bool>(f[1]);
            c.IsOutputCall = V<bool>(f[2]);
        }
    }

    internal class TitleNode : NodeBase
    {
        public TitleNode() : base("4", l => new[] { l.Text61, l.Text62, l.Text63, l.Text64 }) { }

        protected override string Format(StartConfigDevice c) => J(L(c.arrayConfigLls, s => J(s.IsUse, L(s.arrayItemLls, i => J(i.Value, i.Liter)))));

        protected override void Parse(StartConfigDevice c, string[] f)
        {
            c.arrayConfigLls = A(f[0], s => new ConfigLls { IsUse = V<bool>(s[0]), arrayItemLls = A(s[1], i => new ItemLls { Value = V<int>(i[0]), Liter = V<double>(i[1]) }) });
        }
    }

    internal class LogoNode : NodeBase
    {
        public LogoNode() : base("5", l => new[] { l.Text65, l.Text66, l.Text67, l.Text68 }) { }

        protected override string Format(StartConfigDevice c)
        {
            IndicatorsScreenParam p = c.indicatorsScreenParamMain;
            return J(p.leftIndicatorsScreenItem.fildNameIndicator, p.leftIndicatorsScreenItem.nameIndicator,
                p.rightIndicatorsScreenItem.fildNameIndicator, p.rightIndicatorsScreenItem.nameIndicator, p.fildNameSpeed, p.fildNameVehicleDistance);
        }

        protected override void Parse(StartConfigDevice c, string[] f)
        {
            IndicatorsScreenParam p = c.indicatorsScreenParamMain;
            p.leftIndicatorsScreenItem = new IndicatorsScreenItem(f[0], f[1]);
            p.rightIndicatorsScreenItem = new IndicatorsScreenItem(f[2], f[3]);
            p.fildNameSpeed = f[4];
            p.fildNameVehicleDistance = f[5];
        }
    }

    internal class IconNode : NodeBase
    {
        public IconNode() : base("6", l => new[] { l.Text69, l.Text70, l.Text71, l.Text70 }) { }

        protected override string Format(StartConfigDevice c) => J(c.IsSendDataChangeStatus, c.typeStatusList);

        protected override void Parse(StartConfigDevice c, string[] f)
        {
            c.IsSendDataChangeStatus = V<bool>(f[0]);
            c.typeStatusList = V<TypeStatusList>(f[1]);
        }
    }

    internal class BannerNode : NodeBase
    {
        public BannerNode() : base("7", l => new[] { l.Text72, l.Text73, l.Text74, l.Text75 }) { }

        protected override string Format(StartConfigDevice c) => J(L(c.arrayConfig1Wire, Pack));

        protected override void Parse(StartConfigDevice c, string[] f)
        {
            c.arrayConfig1Wire = A(f[0], Unpack);
        }

        // A 1-Wire slot, also an iButton slot of DialogNode; the address goes in hex, as the form shows it.
        internal static string Pack(Config1Wire w) => J(w.address == null ? null : ConfigDeviceParam.BytesToHexString(w.address), w.IsUse);

        internal static Config1Wire Unpack(string[] w) => new Config1Wire { address = w[0] == null ? null : ConfigDeviceParam.HexStringToBytes(w[0]), IsUse = V<bool>(w[1]) };
    }

    internal class DialogNode : NodeBase
    {
        public DialogNode() : base("8", l => new[] { l.Text76, l.Text77, l.Text78, l.Text79 }) { }

        protected override string Format(StartConfigDevice c) => J(L(c.arrayConfigIButton, BannerNode.Pack), c.IsReadAnyIButton, c.IsAlertIButton, c.IntervalAlertIButton);

        protected override void Parse(StartConfigDevice c, string[] f)
        {
            c.arrayConfigIButton = A(f[0], BannerNode.Unpack);
            c.IsReadAnyIButton = V<bool>(f[1]);
            c.IsAlertIButton = V<bool>(f[2]);
            c.IntervalAlertIButton = V<int>(f[3]);
        }
    }

    internal class ButtonNode : NodeBase
    {
        public ButtonNode() : base("9", l => new[] { l.Text80, l.Text81, l.Text82, l.Text83 }) { }

        protected override string Format(StartConfigDevice c) => J(c.AllowPossibilityDeviceShutdown, c.IsDeletePosts, c.IsDeleteTasks);

        protected override void Parse(StartConfigDevice c, string[] f)
        {
            c.AllowPossibilityDeviceShutdown = V<bool>(f[0]);
            c.IsDeletePosts = V<bool>(f[1]);
            c.IsDeleteTasks = V<bool>(f[2]);
        }
    }

    internal class TooltipNode : NodeBase
    {
        public TooltipNode() : base("A", l => new[] { l.Text84, l.Text85, l.Text86, l.Text87 }) { }

        protected override string Format(StartConfigDevice c) => J(c.typeRS232Mode, c.BaudRateRS232, c.FormatRS232, c.BaudRateRS485);

        protected override void Parse(StartConfigDevice c, string[] f)
        {
            c.typeRS232Mode = V<TypeRS232Mode>(f[0]);
            c.BaudRateRS232 = V<int>(f[1]);
            c.FormatRS232 = V<int>(f[2]);
            c.BaudRateRS485 = V<int>(f[3]);
        }
    }

    internal class StatusBarNode : NodeBase
    {
        public StatusBarNode() : base("B", l => new[] { l.Text125, l.Text126, l.Text127, l.Text128 }) { }

        protected override string Format(StartConfigDevice c) => J(c.IsLoadGsmLoc, c.apiKeyYandexLocator, c.IsLoadLocToYandex);

        protected override void Parse(StartConfigDevice c, string[] f)
        {
            c.IsLoadGsmLoc = V<bool>(f[0]);
            c.apiKeyYandexLocator = f[1];
            c.IsLoadLocToYandex = V<bool>(f[2]);
        }
    }

    internal class ScrollbarNode : NodeBase
    {
        public ScrollbarNode() : base("C", l => new[] { l.Text133, l.Text134, l.Text135, l.Text136 }) { }

        protected override string Format(StartConfigDevice c) =>
            J(L(c.arrayConfigTablo, t => J(t.DisplayName, t.TiltRange, t.TiltOffset, t.RollRange, t.Orientation, t.TouchMask, t.SwapInterval)), c.IsUseTablo);

        protected override void Parse(StartConfigDevice c, string[] f)
        {
            c.arrayConfigTablo = A(f[0], t => new ConfigTablo { DisplayName = V<byte>(t[0]), TiltRange = V<int>(t[1]), TiltOffset = V<int>(t[2]),
                RollRange = V<int>(t[3]), Orientation = V<byte>(t[4]), TouchMask = V<byte>(t[5]), SwapInterval = V<int>(t[6]) });
            c.IsUseTablo = V<bool>(f[1]);
        }
    }

    internal class PanelNode : NodeBase
    {
        public PanelNode() : base("D", l => new[] { l.Text143, l.Text144, l.Text145, l.Text146 }) { }

        protected override string Format(StartConfigDevice c) => J(c.BaudRateCAN, c.IsPowerCan);

        protected override void Parse(StartConfigDevice c, string[] f)
        {
            c.BaudRateCAN = V<uint>(f[0]);
            c.IsPowerCan = V<bool>(f[1]);
        }
    }

    internal class ToolbarNode : NodeBase
    {
        public ToolbarNode() : base("E", l => new[] { l.Text174, l.Text175, l.Text176, l.Text177 }) { }

        protected override string Format(StartConfigDevice c) => J(L(c.ArrayConfigCanDd, d => J(d.indexAg, d.IsUse, d.IsLiter, d.K, d.Tank, d.Mask)));

        protected override void Parse(StartConfigDevice c, string[] f)
        {
            c.ArrayConfigCanDd = A(f[0], d => new ConfigCanDd { indexAg = V<int>(d[0]), IsUse = V<bool>(d[1]), IsLiter = V<bool>(d[2]),
                K = V<double>(d[3]), Tank = V<double>(d[4]), Mask = V<uint>(d[5]) });
        }
    }
}
