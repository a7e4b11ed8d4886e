/*
 * Builds the language set named RussianLanguage by assigning each BaseLanguage text member an
 * entry read from SettingsReader.bw with a fixed integer key, and sets State from
 * ResourceReader.bq. The constructor only assigns values and computes nothing from the strings, so
 * a member's content depends on its key alone. Three option lists are built as arrays, and their
 * sizes and slot positions also come from ResourceReader. Several keys are read more than once, so
 * some members share one entry. Other controls, such as CanDdConfigControl.SetBaseLanguage, read
 * these members through BaseLanguage.
 */
using IxraRo;
namespace IxraRo.Common
{
	internal class RussianLanguage : BaseLanguage
	{
		/// <summary>
		/// Text01 through Text181 are each assigned exactly once, but not in numeric order, so look
		/// up a member by its name rather than by its position.
		/// </summary>
		internal RussianLanguage()
		{
			// A C# enum cast accepts any integer, so a value read here that matches no ToggleState
			// member is still stored without error.
			this.State = (ToggleState)ResourceReader.bq(8284);
			this.Text01 = SettingsReader.bw(467);
			this.Text02 = SettingsReader.bw(9869);
			this.Text03 = SettingsReader.bw(9909);
			this.Text04 = SettingsReader.bw(9372);
			this.Text05 = SettingsReader.bw(9402);
			this.Text06 = SettingsReader.bw(9517);
			this.Text07 = SettingsReader.bw(9545);
			this.Text08 = SettingsReader.bw(11185);
			this.Text09 = SettingsReader.bw(11136);
			// Text14 is set between Text09 and Text10.
			this.Text14 = SettingsReader.bw(9571);
			this.Text10 = SettingsReader.bw(10958);
			this.Text11 = SettingsReader.bw(10890);
			this.Text12 = SettingsReader.bw(10794);
			this.Text13 = SettingsReader.bw(10672);
			this.Text15 = SettingsReader.bw(18390);
			this.Text16 = SettingsReader.bw(18119);
			this.Text17 = SettingsReader.bw(18185);
			this.Text18 = SettingsReader.bw(18243);
			this.Text19 = SettingsReader.bw(11756);
			this.Text20 = SettingsReader.bw(12414);
			this.Text21 = SettingsReader.bw(12298);
			this.Text22 = SettingsReader.bw(11880);
			this.Text23 = SettingsReader.bw(12218);
			this.Text24 = SettingsReader.bw(12142);
			this.Text25 = SettingsReader.bw(12068);
			this.Text26 = SettingsReader.bw(11990);
			this.Text27 = SettingsReader.bw(11796);
			// Key 11249 is read again by Text39, so Text28 and Text39 share one entry, and
			// changing the key here leaves Text39 unchanged.
			this.Text28 = SettingsReader.bw(11249);
			this.Text29 = SettingsReader.bw(11317);
			this.Text30 = SettingsReader.bw(11668);
			this.Text31 = SettingsReader.bw(11416);
			this.Text32 = SettingsReader.bw(11462);
			this.Text33 = SettingsReader.bw(11524);
			this.Text34 = SettingsReader.bw(19289);
			this.Text35 = SettingsReader.bw(19318);
			this.Text36 = SettingsReader.bw(12502);
			this.Text37 = SettingsReader.bw(12583);
			this.Text38 = SettingsReader.bw(12664);
			// This is the same key as Text28.
			this.Text39 = SettingsReader.bw(11249);
			this.Text40 = SettingsReader.bw(18558);
			this.Text41 = SettingsReader.bw(18707);
			this.Text42 = SettingsReader.bw(17180);
			this.Text43 = SettingsReader.bw(17977);
			this.Text44 = SettingsReader.bw(17939);
			// The array length and each index come from separate calls. If an index is not below
			// the length, the constructor throws IndexOutOfRangeException and no table is built.
			// The list is filled in a local and assigned whole, so LockTypeOptions is never seen half
			// filled.
			string[] lockTypeOptions = new string[ResourceReader.bq(8288)];
			// Key 17826 is also read by Text122, so this first option and Text122 share an entry.
			lockTypeOptions[ResourceReader.bq(8292)] = SettingsReader.bw(17826);
			// Key 9402 is also read by Text05.
			lockTypeOptions[ResourceReader.bq(8296)] = SettingsReader.bw(9402);
			lockTypeOptions[ResourceReader.bq(8300)] = SettingsReader.bw(17864);
			this.LockTypeOptions = lockTypeOptions;
			this.Text45 = SettingsReader.bw(19341);
			this.Text46 = SettingsReader.bw(19392);
			this.Text47 = SettingsReader.bw(19465);
			this.Text48 = SettingsReader.bw(19508);
			this.Text49 = SettingsReader.bw(19557);
			this.Text50 = SettingsReader.bw(19616);
			this.Text51 = SettingsReader.bw(19681);
			this.Text52 = SettingsReader.bw(19732);
			this.Text53 = SettingsReader.bw(19789);
			this.Text54 = SettingsReader.bw(19852);
			this.Text55 = SettingsReader.bw(19921);
			this.Text56 = SettingsReader.bw(19976);
			this.Text57 = SettingsReader.bw(20037);
			this.Text58 = SettingsReader.bw(20066);
			this.Text59 = SettingsReader.bw(20101);
			this.Text60 = SettingsReader.bw(20122);
			this.Text61 = SettingsReader.bw(20149);
			this.Text62 = SettingsReader.bw(20196);
			this.Text63 = SettingsReader.bw(20249);
			this.Text64 = SettingsReader.bw(20288);
			this.Text65 = SettingsReader.bw(20333);
			this.Text66 = SettingsReader.bw(20390);
			this.Text67 = SettingsReader.bw(20469);
			this.Text68 = SettingsReader.bw(20518);
			this.Text69 = SettingsReader.bw(20573);
			this.Text70 = SettingsReader.bw(20632);
			this.Text71 = SettingsReader.bw(20681);
			this.Text72 = SettingsReader.bw(20738);
			this.Text73 = SettingsReader.bw(20783);
			this.Text74 = SettingsReader.bw(20834);
			this.Text75 = SettingsReader.bw(20871);
			this.Text76 = SettingsReader.bw(20914);
			this.Text77 = SettingsReader.bw(20971);
			this.Text78 = SettingsReader.bw(21034);
			this.Text79 = SettingsReader.bw(21083);
			// Text107 to Text115 are assigned here, before Text80.
			this.Text107 = SettingsReader.bw(14539);
			// CanDdConfigControl.SetBaseLanguage uses Text108 as the first format argument of its
			// use-check caption.
			this.Text108 = SettingsReader.bw(18764);
			this.Text109 = SettingsReader.bw(18966);
			// Key 18906 is also the design-time caption of literCheck in CanDdConfigControl, and
			// SetBaseLanguage then overwrites that caption with this member.
			this.Text110 = SettingsReader.bw(18906);
			this.Text111 = SettingsReader.bw(18822);
			this.Text112 = SettingsReader.bw(19120);
			this.Text113 = SettingsReader.bw(19050);
			this.Text114 = SettingsReader.bw(9967);
			this.Text115 = SettingsReader.bw(10045);
			this.Text80 = SettingsReader.bw(21138);
			this.Text81 = SettingsReader.bw(21225);
			this.Text82 = SettingsReader.bw(21318);
			this.Text83 = SettingsReader.bw(21397);
			this.Text84 = SettingsReader.bw(21482);
			this.Text85 = SettingsReader.bw(21549);
			this.Text86 = SettingsReader.bw(21622);
			this.Text87 = SettingsReader.bw(21681);
			this.Text88 = SettingsReader.bw(10131);
			// Text90 is assigned before Text89.
			this.Text90 = SettingsReader.bw(16800);
			this.Text89 = SettingsReader.bw(16852);
			// Same length and index rule as LockTypeOptions.
			string[] statusTypeOptions = new string[ResourceReader.bq(8304)];
			statusTypeOptions[ResourceReader.bq(8308)] = SettingsReader.bw(16930);
			statusTypeOptions[ResourceReader.bq(8312)] = SettingsReader.bw(16953);
			statusTypeOptions[ResourceReader.bq(8316)] = SettingsReader.bw(16980);
			this.StatusTypeOptions = statusTypeOptions;
			this.Text91 = SettingsReader.bw(17062);
			this.Text92 = SettingsReader.bw(16079);
			this.Text93 = SettingsReader.bw(16150);
			this.Text94 = SettingsReader.bw(21746);
			this.Text95 = SettingsReader.bw(21815);
			this.Text96 = SettingsReader.bw(21876);
			this.Text97 = SettingsReader.bw(21937);
			this.Text98 = SettingsReader.bw(22010);
			this.Text99 = SettingsReader.bw(22075);
			this.Text100 = SettingsReader.bw(22124);
			this.Text101 = SettingsReader.bw(22181);
			this.Text102 = SettingsReader.bw(22224);
			this.Text103 = SettingsReader.bw(22255);
			this.Text104 = SettingsReader.bw(22288);
			this.Text105 = SettingsReader.bw(16605);
			this.Text106 = SettingsReader.bw(16521);
			this.Text116 = SettingsReader.bw(22331);
			this.Text117 = SettingsReader.bw(22404);
			this.Text118 = SettingsReader.bw(22453);
			this.Text119 = SettingsReader.bw(22510);
			this.Text120 = SettingsReader.bw(22553);
			this.Text121 = SettingsReader.bw(22606);
			// This is the same key as the first LockTypeOptions slot.
			this.Text122 = SettingsReader.bw(17826);
			this.Text123 = SettingsReader.bw(18451);
			this.Text124 = SettingsReader.bw(22647);
			this.Text125 = SettingsReader.bw(22708);
			this.Text126 = SettingsReader.bw(22771);
			this.Text127 = SettingsReader.bw(22840);
			this.Text128 = SettingsReader.bw(22895);
			// Key 22956 is also the design-time caption of EnableCheck in OneWireSensorControl.
			this.Text129 = SettingsReader.bw(22956);
			// Key 22965 is also the design-time text of ReadButton in OneWireSensorControl.
			this.Text130 = SettingsReader.bw(22965);
			this.Text131 = SettingsReader.bw(13274);
			this.Text132 = SettingsReader.bw(13522);
			this.Text133 = SettingsReader.bw(22980);
			this.Text134 = SettingsReader.bw(23035);
			this.Text135 = SettingsReader.bw(23096);
			this.Text136 = SettingsReader.bw(23143);
			this.Text137 = SettingsReader.bw(23196);
			this.Text138 = SettingsReader.bw(17763);
			this.Text139 = SettingsReader.bw(17641);
			this.Text140 = SettingsReader.bw(17543);
			this.Text141 = SettingsReader.bw(17379);
			this.Text142 = SettingsReader.bw(17250);
			// Same length and index rule as LockTypeOptions.
			string[] rs232ModeOptions = new string[ResourceReader.bq(8320)];
			rs232ModeOptions[ResourceReader.bq(8324)] = SettingsReader.bw(14176);
			rs232ModeOptions[ResourceReader.bq(8328)] = SettingsReader.bw(14193);
			this.Rs232ModeOptions = rs232ModeOptions;
			this.Text143 = SettingsReader.bw(23332);
			this.Text144 = SettingsReader.bw(23399);
			this.Text145 = SettingsReader.bw(23472);
			this.Text146 = SettingsReader.bw(23531);
			this.Text147 = SettingsReader.bw(23596);
			this.Text148 = SettingsReader.bw(23637);
			this.Text149 = SettingsReader.bw(23686);
			// Text174 to Text177 are set here, before Text150.
			this.Text174 = SettingsReader.bw(23715);
			this.Text175 = SettingsReader.bw(23772);
			this.Text176 = SettingsReader.bw(23835);
			this.Text177 = SettingsReader.bw(23884);
			this.Text150 = SettingsReader.bw(23939);
			this.Text151 = SettingsReader.bw(10264);
			this.Text152 = SettingsReader.bw(24026);
			this.Text153 = SettingsReader.bw(14444);
			this.Text154 = SettingsReader.bw(14382);
			this.Text155 = SettingsReader.bw(14911);
			this.Text156 = SettingsReader.bw(15108);
			this.Text157 = SettingsReader.bw(15215);
			this.Text158 = SettingsReader.bw(15270);
			this.Text159 = SettingsReader.bw(15319);
			this.Text160 = SettingsReader.bw(15372);
			this.Text161 = SettingsReader.bw(15479);
			this.Text162 = SettingsReader.bw(15576);
			this.Text163 = SettingsReader.bw(24127);
			this.Text164 = SettingsReader.bw(24146);
			this.Text165 = SettingsReader.bw(24173);
			this.Text166 = SettingsReader.bw(24200);
			this.Text167 = SettingsReader.bw(24225);
			this.Text168 = SettingsReader.bw(24254);
			this.Text169 = SettingsReader.bw(24287);
			this.Text170 = SettingsReader.bw(14993);
			this.Text171 = SettingsReader.bw(15037);
			this.Text172 = SettingsReader.bw(15775);
			this.Text173 = SettingsReader.bw(15827);
			this.Text178 = SettingsReader.bw(24316);
			this.Text179 = SettingsReader.bw(24371);
			// CanDdConfigControl.SetBaseLanguage puts Text180 into lab0.
			this.Text180 = SettingsReader.bw(24569);
			// Key 24590 is also lab3's design-time text in CanDdConfigControl, so the label reads
			// the same before and after SetBaseLanguage assigns Text181 to it.
			this.Text181 = SettingsReader.bw(24590);
		}
	}
}
