/*
 * Supplies the built-in language table. Its constructor sets State and fills the TextNN fields and
 * the three option arrays of BaseLanguage with strings from SettingsReader.bw. The state, array
 * sizes and indices come from ResourceReader.bq numbers. Nothing is read from disk, and ReadState
 * and WriteState are not called. BaseLanguage's field initializers run before this constructor
 * body and already call bq, which triggers the static constructor that loads its embedded data.
 * The arrays those initializers create are then replaced here.
 */
namespace IxraRo.Common
{
    /// <summary>
    /// Adds no members of its own; it contributes only the values assigned in its constructor.
    /// </summary>
    internal class DefaultLanguage : IxraRo.BaseLanguage
    {
        /// <summary>
        /// Nothing here catches exceptions, so any exception from bq or bw escapes and no instance
        /// is built. That includes a TypeInitializationException from a reader's static
        /// constructor.
        /// </summary>
        internal DefaultLanguage()
        {
            // State comes from a fixed number, not from the file ReadState reads, so a saved state
            // has no effect on a newly built DefaultLanguage.
            State = (ToggleState)ResourceReader.bq(1036);
            // Each bw argument picks one entry from the decoded settings data, and one entry can
            // feed several fields. For example, 520 fills Text04 and Text14, 1309 fills Text28 and
            // Text39, 1624 fills Text44 and Text171, and 539 and 1635 feed both a Text field and
            // LockTypeOptions. Changing such an entry changes every field that uses it.
            Text01 = SettingsReader.bw(467);
            Text02 = SettingsReader.bw(494);
            Text03 = SettingsReader.bw(507);
            Text04 = SettingsReader.bw(520);
            Text05 = SettingsReader.bw(539);
            Text06 = SettingsReader.bw(552);
            Text07 = SettingsReader.bw(567);
            Text08 = SettingsReader.bw(578);
            Text09 = SettingsReader.bw(589);
            // Text14 sits out of numeric order. That does no harm, because each field is assigned
            // exactly once in this constructor.
            Text14 = SettingsReader.bw(520);
            Text10 = SettingsReader.bw(608);
            Text11 = SettingsReader.bw(655);
            Text12 = SettingsReader.bw(692);
            Text13 = SettingsReader.bw(757);
            Text15 = SettingsReader.bw(832);
            Text16 = SettingsReader.bw(841);
            Text17 = SettingsReader.bw(866);
            Text18 = SettingsReader.bw(895);
            Text19 = SettingsReader.bw(912);
            Text20 = SettingsReader.bw(927);
            Text21 = SettingsReader.bw(972);
            Text22 = SettingsReader.bw(1033);
            Text23 = SettingsReader.bw(1094);
            Text24 = SettingsReader.bw(1137);
            Text25 = SettingsReader.bw(1188);
            Text26 = SettingsReader.bw(1229);
            Text27 = SettingsReader.bw(1272);
            Text28 = SettingsReader.bw(1309);
            Text29 = SettingsReader.bw(1332);
            Text30 = SettingsReader.bw(1375);
            Text31 = SettingsReader.bw(1402);
            Text32 = SettingsReader.bw(1411);
            Text33 = SettingsReader.bw(1436);
            Text34 = SettingsReader.bw(1445);
            Text35 = SettingsReader.bw(1470);
            Text36 = SettingsReader.bw(1495);
            Text37 = SettingsReader.bw(1514);
            Text38 = SettingsReader.bw(1529);
            Text39 = SettingsReader.bw(1309);
            Text40 = SettingsReader.bw(1546);
            Text41 = SettingsReader.bw(1565);
            Text42 = SettingsReader.bw(1578);
            Text43 = SettingsReader.bw(1617);
            Text44 = SettingsReader.bw(1624);

            // str is given a new array before each list is filled. That keeps LockTypeOptions,
            // StatusTypeOptions and Rs232ModeOptions in separate storage, even though one variable builds all
            // three.
            string[] str;
            // bq(1040) must be greater than each index from bq(1044), bq(1048) and bq(1052).
            // Otherwise the store throws IndexOutOfRangeException and construction fails. Any slot
            // those indices do not name stays null.
            str = new string[ResourceReader.bq(1040)];
            // If two of these indices were equal, the later write would replace the earlier one.
            // For example, equal bq(1044) and bq(1048) would leave only bw(539) in that slot and
            // one more slot null.
            str[ResourceReader.bq(1044)] = SettingsReader.bw(1635);
            str[ResourceReader.bq(1048)] = SettingsReader.bw(539);
            str[ResourceReader.bq(1052)] = SettingsReader.bw(1644);
            // From here on LockTypeOptions has length bq(1040). The array of length bq(1024) made
            // by the base initializer is no longer referenced by this instance.
            LockTypeOptions = str;

            // This block fills pairs with gaps between them (45 and 46, 49 and 50, 53 and 54, and
            // so on). The missing numbers are filled in the block that begins with Text47.
            Text45 = SettingsReader.bw(1653);
            Text46 = SettingsReader.bw(1716);
            Text49 = SettingsReader.bw(1805);
            Text50 = SettingsReader.bw(1876);
            Text53 = SettingsReader.bw(1959);
            Text54 = SettingsReader.bw(1994);
            Text57 = SettingsReader.bw(2031);
            Text58 = SettingsReader.bw(2052);
            Text61 = SettingsReader.bw(2075);
            Text62 = SettingsReader.bw(2104);
            Text65 = SettingsReader.bw(2151);
            Text66 = SettingsReader.bw(2186);
            Text72 = SettingsReader.bw(2237);
            Text73 = SettingsReader.bw(2274);
            Text76 = SettingsReader.bw(2313);
            Text77 = SettingsReader.bw(2362);
            Text80 = SettingsReader.bw(2419);
            Text81 = SettingsReader.bw(2494);
            Text84 = SettingsReader.bw(2577);
            Text85 = SettingsReader.bw(2636);
            Text125 = SettingsReader.bw(2703);
            Text126 = SettingsReader.bw(2764);
            Text133 = SettingsReader.bw(2833);
            Text134 = SettingsReader.bw(2878);
            Text143 = SettingsReader.bw(2929);
            Text144 = SettingsReader.bw(2964);
            // Text69 and Text70 appear after Text143 and Text144. Position in this list does not
            // matter, since each field is written once.
            Text69 = SettingsReader.bw(3007);
            Text70 = SettingsReader.bw(3088);
            Text174 = SettingsReader.bw(3131);
            Text175 = SettingsReader.bw(3180);
            Text107 = SettingsReader.bw(3237);
            Text108 = SettingsReader.bw(3272);
            Text109 = SettingsReader.bw(3299);
            Text110 = SettingsReader.bw(3306);
            Text111 = SettingsReader.bw(3319);
            Text112 = SettingsReader.bw(3336);
            Text113 = SettingsReader.bw(3373);
            Text114 = SettingsReader.bw(3410);
            Text115 = SettingsReader.bw(3445);
            // Text90 is assigned before Text89. For each field, only the argument passed to bw
            // matters.
            Text88 = SettingsReader.bw(3478);
            Text90 = SettingsReader.bw(3537);
            Text89 = SettingsReader.bw(3554);

            // Same rule as LockTypeOptions: bq(1056) must be larger than the indices from bq(1060),
            // bq(1064) and bq(1068).
            str = new string[ResourceReader.bq(1056)];
            // Slots of the new array that none of these three indices name stay null, as in the
            // other two lists.
            str[ResourceReader.bq(1060)] = SettingsReader.bw(3603);
            str[ResourceReader.bq(1064)] = SettingsReader.bw(3620);
            str[ResourceReader.bq(1068)] = SettingsReader.bw(3639);
            StatusTypeOptions = str;

            Text91 = SettingsReader.bw(3670);
            Text92 = SettingsReader.bw(3747);
            Text93 = SettingsReader.bw(3768);
            Text94 = SettingsReader.bw(3785);
            Text95 = SettingsReader.bw(3836);
            Text96 = SettingsReader.bw(3885);
            Text97 = SettingsReader.bw(3938);
            Text98 = SettingsReader.bw(3993);
            Text99 = SettingsReader.bw(4046);
            Text100 = SettingsReader.bw(4087);
            Text101 = SettingsReader.bw(4132);
            Text102 = SettingsReader.bw(4175);
            Text103 = SettingsReader.bw(4204);
            Text104 = SettingsReader.bw(4235);
            Text105 = SettingsReader.bw(4270);
            Text106 = SettingsReader.bw(4311);
            Text116 = SettingsReader.bw(4358);
            Text117 = SettingsReader.bw(4437);
            Text118 = SettingsReader.bw(4494);
            Text119 = SettingsReader.bw(4539);
            Text120 = SettingsReader.bw(4600);
            Text121 = SettingsReader.bw(4649);
            // Text122 takes entry 1635, the same one placed in LockTypeOptions at index bq(1044).
            Text122 = SettingsReader.bw(1635);
            Text123 = SettingsReader.bw(4680);
            Text124 = SettingsReader.bw(4737);
            Text129 = SettingsReader.bw(4802);
            Text130 = SettingsReader.bw(4809);
            Text131 = SettingsReader.bw(4818);
            Text132 = SettingsReader.bw(4855);
            Text137 = SettingsReader.bw(4898);
            Text138 = SettingsReader.bw(5032);
            Text139 = SettingsReader.bw(5083);
            Text140 = SettingsReader.bw(5134);
            Text141 = SettingsReader.bw(5179);
            Text142 = SettingsReader.bw(5294);
            // This block fills the fields skipped earlier, pair by pair: 47 and 48 after 45 and
            // 46, 51 and 52 after 49 and 50, and so on up to 145 and 146.
            Text47 = SettingsReader.bw(5351);
            Text48 = SettingsReader.bw(5400);
            Text51 = SettingsReader.bw(5457);
            Text52 = SettingsReader.bw(5520);
            Text55 = SettingsReader.bw(5601);
            Text56 = SettingsReader.bw(5652);
            Text59 = SettingsReader.bw(5711);
            Text60 = SettingsReader.bw(5734);
            Text63 = SettingsReader.bw(5765);
            Text64 = SettingsReader.bw(5816);
            Text67 = SettingsReader.bw(5875);
            Text68 = SettingsReader.bw(5912);
            Text74 = SettingsReader.bw(5957);
            Text75 = SettingsReader.bw(5996);
            Text78 = SettingsReader.bw(6043);
            Text79 = SettingsReader.bw(6094);
            Text82 = SettingsReader.bw(6153);
            Text83 = SettingsReader.bw(6230);
            Text86 = SettingsReader.bw(6315);
            Text87 = SettingsReader.bw(6382);
            Text127 = SettingsReader.bw(6457);
            Text128 = SettingsReader.bw(6520);
            Text135 = SettingsReader.bw(6591);
            Text136 = SettingsReader.bw(6638);
            Text145 = SettingsReader.bw(6693);
            Text146 = SettingsReader.bw(6730);
            // Only Text71 of the 69 to 71 run is filled here; Text69 and Text70 were set in an
            // earlier block.
            Text71 = SettingsReader.bw(6775);
            Text176 = SettingsReader.bw(6818);
            Text177 = SettingsReader.bw(6869);

            // Only two entries are filled here. Any slot that bq(1072) provides beyond the indices
            // from bq(1076) and bq(1080) stays null, so code that walks Rs232ModeOptions must allow for
            // nulls.
            str = new string[ResourceReader.bq(1072)];
            // bq(1072) must be greater than the indices from bq(1076) and bq(1080). Otherwise this
            // write throws and no DefaultLanguage is built.
            str[ResourceReader.bq(1076)] = SettingsReader.bw(6928);
            str[ResourceReader.bq(1080)] = SettingsReader.bw(6945);
            Rs232ModeOptions = str;

            // Text147 to Text181 are filled in order, except Text174 to Text177, which were
            // assigned earlier.
            Text147 = SettingsReader.bw(7046);
            Text148 = SettingsReader.bw(7071);
            Text149 = SettingsReader.bw(7120);
            Text150 = SettingsReader.bw(7149);
            Text151 = SettingsReader.bw(7206);
            Text152 = SettingsReader.bw(7370);
            Text153 = SettingsReader.bw(7457);
            Text154 = SettingsReader.bw(7506);
            Text155 = SettingsReader.bw(7537);
            Text156 = SettingsReader.bw(7584);
            Text157 = SettingsReader.bw(7609);
            Text158 = SettingsReader.bw(7624);
            Text159 = SettingsReader.bw(7635);
            Text160 = SettingsReader.bw(7648);
            Text161 = SettingsReader.bw(7657);
            Text162 = SettingsReader.bw(7670);
            Text163 = SettingsReader.bw(7695);
            Text164 = SettingsReader.bw(7736);
            Text165 = SettingsReader.bw(7763);
            Text166 = SettingsReader.bw(7788);
            Text167 = SettingsReader.bw(7813);
            Text168 = SettingsReader.bw(7840);
            Text169 = SettingsReader.bw(7863);
            Text170 = SettingsReader.bw(7876);
            Text171 = SettingsReader.bw(1624);
            Text172 = SettingsReader.bw(7889);
            Text173 = SettingsReader.bw(7912);
            Text178 = SettingsReader.bw(7939);
            Text179 = SettingsReader.bw(8000);
            Text180 = SettingsReader.bw(8136);
            Text181 = SettingsReader.bw(8159);
        }
    }
}
