/*
 * Returns strings chosen by one shared static mode value. SetMode stores an integer, and every
 * getter reads it at call time: it tests for 0, then for 1, and otherwise falls to a last branch
 * that catches any other value. Each branch hands a literal to a StringDecoder method and returns
 * that method's result unchanged. The getters store nothing, so text fetched before a SetMode call
 * keeps the earlier mode's wording until it is fetched again. BuildTemplateText adds two ordered
 * substitutions on top of the fetched text, and GetOrdinalText picks by number before it looks at
 * the mode.
 */
using UnityEngine;

/// <summary>
/// Derives from MonoBehaviour but has no instance fields. Every getter and SetMode is static, so
/// they work without the component being attached to any GameObject.
/// </summary>
public class ModeTextProvider : MonoBehaviour
{
	/// <summary>
	/// Accepts any int with no range check. A value other than 0 or 1, such as 2 or -1, sends every
	/// three-branch getter to its last return, and any nonzero value sends GetModeText01 to its
	/// second return. Nothing fails on such input. The value persists across scene loads because it
	/// lives in a static field.
	/// </summary>
	public static void SetMode(int mode)
	{
		// The assignment takes effect on the next getter call. Strings that callers already hold
		// are not refreshed.
		ModeTextProvider.currentMode = mode;
	}

	/// <summary>
	/// This getter tests only for mode 0. Mode 1 and every other value share the second call, so it
	/// has two outcomes where most getters here have three.
	/// </summary>
	public static string GetModeText01()
	{
		if (ModeTextProvider.currentMode == 0)
		{
			return StringDecoder.blb("");
		}
		// Reached for mode 1 and for every out-of-range mode alike.
		return StringDecoder.blb("q0FDS1BPVA==");
	}

	/// <summary>
	/// This is the three-branch shape that most getters below follow: mode 0 first, then mode 1,
	/// then an unconditional return. The chain always ends in a return, so no mode value can leave
	/// a getter without a result.
	/// </summary>
	public static string GetModeText02()
	{
		if (ModeTextProvider.currentMode == 0)
		{
			return StringDecoder.blc("");
		}
		if (ModeTextProvider.currentMode == 1)
		{
			return StringDecoder.blc("");
		}
		// Reached for mode 2 and for any value outside 0 and 1 that SetMode accepted, including
		// negatives.
		return StringDecoder.blc("");
	}

	/// <summary>
	/// All three branches call bld. The argument passed, not the decoder method, is the only thing
	/// that can differ between modes in this pattern.
	/// </summary>
	public static string GetModeText03()
	{
		if (ModeTextProvider.currentMode == 0)
		{
			return StringDecoder.bld("");
		}
		if (ModeTextProvider.currentMode == 1)
		{
			return StringDecoder.bld("");
		}
		return StringDecoder.bld("");
	}

	public static string GetModeText04()
	{
		if (ModeTextProvider.currentMode == 0)
		{
			return StringDecoder.ble("");
		}
		if (ModeTextProvider.currentMode == 1)
		{
			return StringDecoder.ble("");
		}
		return StringDecoder.ble("");
	}

	public static string GetModeText05()
	{
		if (ModeTextProvider.currentMode == 0)
		{
			return StringDecoder.blf("");
		}
		if (ModeTextProvider.currentMode == 1)
		{
			return StringDecoder.blf("");
		}
		return StringDecoder.blf("");
	}

	public static string GetModeText06()
	{
		if (ModeTextProvider.currentMode == 0)
		{
			return StringDecoder.blg("");
		}
		if (ModeTextProvider.currentMode == 1)
		{
			return StringDecoder.blg("");
		}
		return StringDecoder.blg("");
	}

	public static string GetModeText07()
	{
		if (ModeTextProvider.currentMode == 0)
		{
			return StringDecoder.blh("");
		}
		if (ModeTextProvider.currentMode == 1)
		{
			return StringDecoder.blh("");
		}
		return StringDecoder.blh("");
	}

	public static string GetModeText08()
	{
		if (ModeTextProvider.currentMode == 0)
		{
			return StringDecoder.bli("");
		}
		if (ModeTextProvider.currentMode == 1)
		{
			return StringDecoder.bli("");
		}
		return StringDecoder.bli("");
	}

	/// <summary>
	/// No try or catch wraps the decoder call here or in any other getter, so an exception thrown
	/// inside StringDecoder reaches the caller directly.
	/// </summary>
	public static string GetModeText09()
	{
		if (ModeTextProvider.currentMode == 0)
		{
			return StringDecoder.blj("UUVWRU5EQSBERVNDT05IRUNJREEsIEZBVk9SIFZFUklGSUNBUiBPIElE");
		}
		if (ModeTextProvider.currentMode == 1)
		{
			return StringDecoder.blj("");
		}
		return StringDecoder.blj("");
	}

	/// <summary>
	/// Each of the three mode cases passes its own distinct literal to blk.
	/// </summary>
	public static string GetModeText10()
	{
		if (ModeTextProvider.currentMode == 0)
		{
			return StringDecoder.blk("vUlBIA==");
		}
		if (ModeTextProvider.currentMode == 1)
		{
			return StringDecoder.blk("vUFZIA==");
		}
		return StringDecoder.blk("vcONQSA=");
	}

	/// <summary>
	/// Mode 0 and the last branch pass the same literal to bll. Only mode 1 supplies a different
	/// argument, so modes 0, 2 and any other value share one input.
	/// </summary>
	public static string GetModeText11()
	{
		if (ModeTextProvider.currentMode == 0)
		{
			return StringDecoder.bll("iEFMT1IgREU6");
		}
		if (ModeTextProvider.currentMode == 1)
		{
			return StringDecoder.bll("iEFMVUUgT0Y6");
		}
		return StringDecoder.bll("iEFMT1IgREU6");
	}

	/// <summary>
	/// Three distinct literals, one per mode case, all passed to blm.
	/// </summary>
	public static string GetModeText12()
	{
		if (ModeTextProvider.currentMode == 0)
		{
			return StringDecoder.blm("h08gRElB");
		}
		if (ModeTextProvider.currentMode == 1)
		{
			return StringDecoder.blm("hk4gREFZ");
		}
		return StringDecoder.blm("jE4gRUwgRMONQQ==");
	}

	/// <summary>
	/// As with GetModeText11, mode 1 alone differs here. Mode 0 and the last branch pass an
	/// identical argument.
	/// </summary>
	public static string GetModeText13()
	{
		if (ModeTextProvider.currentMode == 0)
		{
			return StringDecoder.bln("6k5URUNJUEFETw==");
		}
		if (ModeTextProvider.currentMode == 1)
		{
			return StringDecoder.bln("6k5USUNJUEFURUQ=");
		}
		return StringDecoder.bln("6k5USUNJUEFETw==");
	}

	/// <summary>
	/// Mode 0 and mode 1 pass the same literal here. Only the last branch passes a different one.
	/// </summary>
	public static string GetModeText14()
	{
		if (ModeTextProvider.currentMode == 0)
		{
			return StringDecoder.blo("");
		}
		if (ModeTextProvider.currentMode == 1)
		{
			return StringDecoder.blo("");
		}
		return StringDecoder.blo("XcOaUEVSIERFU0NVRU5UTw==");
	}

	public static string GetModeText15()
	{
		if (ModeTextProvider.currentMode == 0)
		{
			return StringDecoder.blp("");
		}
		if (ModeTextProvider.currentMode == 1)
		{
			return StringDecoder.blp("");
		}
		return StringDecoder.blp("5W9tcHJhciBhbyBtZW5vcyAlYyBDYXJ0b24=");
	}

	/// <summary>
	/// Fetches a template from blq and then makes two passes. The first pass replaces every
	/// occurrence of the first token with first. The second pass runs on that result and replaces
	/// every occurrence of the second token with second. Because of this order, a copy of the
	/// second token inside first is also turned into second. Swapping the two passes would change
	/// the output when the arguments contain each other's tokens. If first or second is null,
	/// string.Replace removes that token's occurrences instead of inserting text.
	/// </summary>
	public static string BuildTemplateText(string first, string second)
	{
		if (ModeTextProvider.currentMode == 0)
		{
			// Worked case: suppose first is exactly the text of the second token and second is
			// "9". The first pass writes that token text into the template, and the second pass
			// then replaces it with "9". The output therefore contains "9" in both places.
			return StringDecoder.blq("").Replace(StringDecoder.blq("GWQ="), first).Replace(StringDecoder.blq("GWM="), second);
		}
		if (ModeTextProvider.currentMode == 1)
		{
			// This branch uses the same blq calls, with the same arguments, as the mode 0 branch
			// above.
			return StringDecoder.blq("").Replace(StringDecoder.blq("GWQ="), first).Replace(StringDecoder.blq("GWM="), second);
		}
		// The last branch repeats the identical calls and substitution order, so a change to the
		// substitution logic must be made in all three branches.
		return StringDecoder.blq("").Replace(StringDecoder.blq("GWQ="), first).Replace(StringDecoder.blq("GWM="), second);
	}

	public static string GetModeText16()
	{
		if (ModeTextProvider.currentMode == 0)
		{
			return StringDecoder.blr("");
		}
		if (ModeTextProvider.currentMode == 1)
		{
			return StringDecoder.blr("");
		}
		return StringDecoder.blr("");
	}

	/// <summary>
	/// Only mode 1 passes a literal that differs from the other two branches.
	/// </summary>
	public static string GetModeText17()
	{
		if (ModeTextProvider.currentMode == 0)
		{
			return StringDecoder.bls("");
		}
		if (ModeTextProvider.currentMode == 1)
		{
			return StringDecoder.bls("Y1VSUkVOVCBUSU1F");
		}
		return StringDecoder.bls("");
	}

	/// <summary>
	/// Three distinct literals go to blt, one for mode 0, one for mode 1 and one for everything
	/// else.
	/// </summary>
	public static string GetModeText18()
	{
		if (ModeTextProvider.currentMode == 0)
		{
			return StringDecoder.blt("109SVEVJTw==");
		}
		if (ModeTextProvider.currentMode == 1)
		{
			return StringDecoder.blt("wFJBVw==");
		}
		return StringDecoder.blt("wEVCVUpBUg==");
	}

	/// <summary>
	/// Like GetModeText18, every mode case passes its own argument, here to blu.
	/// </summary>
	public static string GetModeText19()
	{
		if (ModeTextProvider.currentMode == 0)
		{
			return StringDecoder.blu("S1TDiQ==");
		}
		if (ModeTextProvider.currentMode == 1)
		{
			return StringDecoder.blu("X1AgVE8=");
		}
		return StringDecoder.blu("QkFTVEE=");
	}

	/// <summary>
	/// Mode 0 and the last branch pass different literals to blv, and mode 1 passes a third.
	/// </summary>
	public static string GetModeText20()
	{
		if (ModeTextProvider.currentMode == 0)
		{
			return StringDecoder.blv("hU9MQVM=");
		}
		if (ModeTextProvider.currentMode == 1)
		{
			return StringDecoder.blv("");
		}
		return StringDecoder.blv("hU9MQQ==");
	}

	/// <summary>
	/// Only the mode 0 branch passes an argument that differs from the others.
	/// </summary>
	public static string GetModeText21()
	{
		if (ModeTextProvider.currentMode == 0)
		{
			return StringDecoder.blw("RFLDk1hJTUEgUk9EQURB");
		}
		if (ModeTextProvider.currentMode == 1)
		{
			return StringDecoder.blw("");
		}
		return StringDecoder.blw("");
	}

	/// <summary>
	/// The last branch passes a literal distinct from mode 0's, and mode 1 passes yet another.
	/// </summary>
	public static string GetModeText22()
	{
		if (ModeTextProvider.currentMode == 0)
		{
			return StringDecoder.blx("Dk9EQURBIEFUVUFM");
		}
		if (ModeTextProvider.currentMode == 1)
		{
			return StringDecoder.blx("");
		}
		return StringDecoder.blx("Dk9OREEgQUNUVUFM");
	}

	public static string GetModeText23()
	{
		if (ModeTextProvider.currentMode == 0)
		{
			return StringDecoder.bly("");
		}
		if (ModeTextProvider.currentMode == 1)
		{
			return StringDecoder.bly("");
		}
		// Only the last branch differs here. Modes 0 and 1 pass the same argument.
		return StringDecoder.bly("M8O6bWVybyBkZSBib2xhcyBleHRyYcOtZGFzIA==");
	}

	public static string GetModeText24()
	{
		if (ModeTextProvider.currentMode == 0)
		{
			return StringDecoder.blz("v5lMVElNQVMgQk9MQVMgU09SVEVBREFT");
		}
		if (ModeTextProvider.currentMode == 1)
		{
			return StringDecoder.blz("");
		}
		return StringDecoder.blz("");
	}

	/// <summary>
	/// Mode 0 and the last branch share a literal and mode 1 has its own, the same split as
	/// GetModeText11.
	/// </summary>
	public static string GetModeText25()
	{
		if (ModeTextProvider.currentMode == 0)
		{
			return StringDecoder.bma("m0FMT1I=");
		}
		if (ModeTextProvider.currentMode == 1)
		{
			return StringDecoder.bma("jE1PVU5U");
		}
		return StringDecoder.bma("m0FMT1I=");
	}

	/// <summary>
	/// All three cases pass different literals to bmb.
	/// </summary>
	public static string GetModeText26()
	{
		if (ModeTextProvider.currentMode == 0)
		{
			return StringDecoder.bmb("01VBTlRJREFERQ==");
		}
		if (ModeTextProvider.currentMode == 1)
		{
			return StringDecoder.bmb("w01PVU5U");
		}
		return StringDecoder.bmb("wUFOVElEQUQ=");
	}

	public static string GetModeText27()
	{
		if (ModeTextProvider.currentMode == 0)
		{
			return StringDecoder.bmc("");
		}
		if (ModeTextProvider.currentMode == 1)
		{
			return StringDecoder.bmc("");
		}
		return StringDecoder.bmc("");
	}

	public static string GetModeText28()
	{
		if (ModeTextProvider.currentMode == 0)
		{
			return StringDecoder.bmd("");
		}
		if (ModeTextProvider.currentMode == 1)
		{
			return StringDecoder.bmd("mE9SVEVEIE5VTUJFUlM=");
		}
		return StringDecoder.bmd("");
	}

	/// <summary>
	/// Three distinct arguments go to bme, one per mode case.
	/// </summary>
	public static string GetModeText29()
	{
		if (ModeTextProvider.currentMode == 0)
		{
			return StringDecoder.bme("hFRFTsOHw4NP");
		}
		if (ModeTextProvider.currentMode == 1)
		{
			return StringDecoder.bme("hFRURU5USU9O");
		}
		return StringDecoder.bme("hFRFTkNJw5NO");
	}

	public static string GetModeText30()
	{
		if (ModeTextProvider.currentMode == 0)
		{
			return StringDecoder.bmf("");
		}
		if (ModeTextProvider.currentMode == 1)
		{
			return StringDecoder.bmf("");
		}
		return StringDecoder.bmf("aEFMT1IgREVMIFBSRU1JTyAx");
	}

	public static string GetModeText31()
	{
		if (ModeTextProvider.currentMode == 0)
		{
			return StringDecoder.bmg("");
		}
		if (ModeTextProvider.currentMode == 1)
		{
			return StringDecoder.bmg("F3JpemU=");
		}
		return StringDecoder.bmg("");
	}

	/// <summary>
	/// Picks by number first and by mode second. The values 1, 2 and 3 each get a mode-specific bmh
	/// call. Every other value, including 0, negatives and 4 or more, returns number.ToString()
	/// whatever the mode. For example, 2 with mode 1 passes the second literal of the number-2
	/// group, while 12 returns "12" in every mode. int.ToString uses the current culture, which
	/// controls how the minus sign of a negative number is written.
	/// </summary>
	public static string GetOrdinalText(int number)
	{
		if (number == 1)
		{
			if (ModeTextProvider.currentMode == 0)
			{
				return StringDecoder.bmh("rMK6");
			}
			if (ModeTextProvider.currentMode == 1)
			{
				return StringDecoder.bmh("rHN0");
			}
			// For number 1, mode 0 and the last branch pass the same literal. The groups for 2 and
			// 3 below follow the same split.
			return StringDecoder.bmh("rMK6");
		}
		else if (number == 2)
		{
			if (ModeTextProvider.currentMode == 0)
			{
				return StringDecoder.bmh("r8K6");
			}
			if (ModeTextProvider.currentMode == 1)
			{
				return StringDecoder.bmh("r3N0");
			}
			return StringDecoder.bmh("r8K6");
		}
		else
		{
			// The test is inverted so that every value except 3 returns before any mode check. In
			// this branch only 3 reaches the mode tests.
			if (number != 3)
			{
				// The plain digits come back with no mode-specific text attached, so a caller gets
				// the same string here in every mode.
				return number.ToString();
			}
			if (ModeTextProvider.currentMode == 0)
			{
				return StringDecoder.bmh("rsK6");
			}
			if (ModeTextProvider.currentMode == 1)
			{
				return StringDecoder.bmh("rnN0");
			}
			return StringDecoder.bmh("rsK6");
		}
	}

	public static string GetModeText32()
	{
		if (ModeTextProvider.currentMode == 0)
		{
			return StringDecoder.bmi("");
		}
		if (ModeTextProvider.currentMode == 1)
		{
			return StringDecoder.bmi("");
		}
		return StringDecoder.bmi("30FMT1IgREVMIFBSRU1JTyAy");
	}

	public static string GetModeText33()
	{
		if (ModeTextProvider.currentMode == 0)
		{
			return StringDecoder.bmj("");
		}
		if (ModeTextProvider.currentMode == 1)
		{
			return StringDecoder.bmj("");
		}
		return StringDecoder.bmj("y0FMT1IgREVMIFBSRU1JTyAz");
	}

	public static string GetModeText34()
	{
		if (ModeTextProvider.currentMode == 0)
		{
			return StringDecoder.bmk("");
		}
		if (ModeTextProvider.currentMode == 1)
		{
			return StringDecoder.bmk("");
		}
		return StringDecoder.bmk("");
	}

	public static string GetModeText35()
	{
		if (ModeTextProvider.currentMode == 0)
		{
			return StringDecoder.bml("sk9EQURB");
		}
		if (ModeTextProvider.currentMode == 1)
		{
			return StringDecoder.bml("");
		}
		return StringDecoder.bml("sk9OREE=");
	}

	public static string GetModeText36()
	{
		if (ModeTextProvider.currentMode == 0)
		{
			return StringDecoder.bmm("i1JPUEFHQU5EQVM=");
		}
		if (ModeTextProvider.currentMode == 1)
		{
			return StringDecoder.bmm("");
		}
		return StringDecoder.bmm("");
	}

	public static string GetModeText37()
	{
		if (ModeTextProvider.currentMode == 0)
		{
			return StringDecoder.bmn("CkFUUk9DSU5BRE9SRVM=");
		}
		if (ModeTextProvider.currentMode == 1)
		{
			return StringDecoder.bmn("CVBPTlNPUlM=");
		}
		return StringDecoder.bmn("CkFUUk9DSU5BRE9SRVM=");
	}

	public static string GetModeText38()
	{
		if (ModeTextProvider.currentMode == 0)
		{
			return StringDecoder.bmo("p09EQURBUyBFU1BFQ0lBSVM=");
		}
		if (ModeTextProvider.currentMode == 1)
		{
			return StringDecoder.bmo("");
		}
		return StringDecoder.bmo("");
	}

	/// <summary>
	/// Every mode case passes a separate literal to bmp.
	/// </summary>
	public static string GetModeText39()
	{
		if (ModeTextProvider.currentMode == 0)
		{
			return StringDecoder.bmp("R0FUQSBFIEhPUkE=");
		}
		if (ModeTextProvider.currentMode == 1)
		{
			return StringDecoder.bmp("R0FURSAmIFRJTUU=");
		}
		return StringDecoder.bmp("RUVDSEEgWSBIT1JB");
	}

	public static string GetModeText40()
	{
		if (ModeTextProvider.currentMode == 0)
		{
			return StringDecoder.bmq("");
		}
		if (ModeTextProvider.currentMode == 1)
		{
			return StringDecoder.bmq("");
		}
		return StringDecoder.bmq("");
	}

	/// <summary>
	/// Mode 1 and the last branch pass different literals here.
	/// </summary>
	public static string GetModeText41()
	{
		if (ModeTextProvider.currentMode == 0)
		{
			return StringDecoder.bmr("");
		}
		if (ModeTextProvider.currentMode == 1)
		{
			return StringDecoder.bmr("ynN0IFBSSVpFCiBDYXJkIC0gV2lubmVyIE5hbWU=");
		}
		return StringDecoder.bmr("qFJFTUlPIDIKIENhcnRvbiAtIE5vbWJyZQ==");
	}

	public static string GetModeText42()
	{
		if (ModeTextProvider.currentMode == 0)
		{
			return StringDecoder.bms("");
		}
		if (ModeTextProvider.currentMode == 1)
		{
			return StringDecoder.bms("");
		}
		return StringDecoder.bms("");
	}

	public static string GetModeText43()
	{
		if (ModeTextProvider.currentMode == 0)
		{
			return StringDecoder.bmt("dJpMVElNQVMgUk9EQURBUw==");
		}
		if (ModeTextProvider.currentMode == 1)
		{
			return StringDecoder.bmt("");
		}
		return StringDecoder.bmt("");
	}

	public static string GetModeText44()
	{
		if (ModeTextProvider.currentMode == 0)
		{
			return StringDecoder.bmu("");
		}
		if (ModeTextProvider.currentMode == 1)
		{
			return StringDecoder.bmu("1ElOTkVSIENBUkQ=");
		}
		return StringDecoder.bmu("wEFSVE9OIERFIEdBTkFET1I=");
	}

	public static string GetModeText45()
	{
		if (ModeTextProvider.currentMode == 0)
		{
			return StringDecoder.bmv("LkFSVEVMQVMgR0FOSEFET1JBUw==");
		}
		if (ModeTextProvider.currentMode == 1)
		{
			return StringDecoder.bmv("");
		}
		return StringDecoder.bmv("LkFSVE9OIERFIEdBTkFET1JFUw==");
	}

	public static string GetModeText46()
	{
		if (ModeTextProvider.currentMode == 0)
		{
			return StringDecoder.bmw("Vk9BIFNPUlRF");
		}
		if (ModeTextProvider.currentMode == 1)
		{
			return StringDecoder.bmw("");
		}
		return StringDecoder.bmw("");
	}

	/// <summary>
	/// The last branch differs from mode 0 and from mode 1.
	/// </summary>
	public static string GetModeText47()
	{
		if (ModeTextProvider.currentMode == 0)
		{
			return StringDecoder.bmx("QkVNIFJPREFEQVM=");
		}
		if (ModeTextProvider.currentMode == 1)
		{
			return StringDecoder.bmx("X08gUk9VTkRT");
		}
		return StringDecoder.bmx("");
	}

	public static string GetModeText48()
	{
		if (ModeTextProvider.currentMode == 0)
		{
			return StringDecoder.bmy("");
		}
		if (ModeTextProvider.currentMode == 1)
		{
			return StringDecoder.bmy("GEVXIFJPVU5EIFNPT04=");
		}
		return StringDecoder.bmy("GFVFVkEgUk9OREEgREVOVFJPIERFIFBPVUNP");
	}

	/// <summary>
	/// Three different arguments go to bmz, one for each mode case.
	/// </summary>
	public static string GetModeText49()
	{
		if (ModeTextProvider.currentMode == 0)
		{
			return StringDecoder.bmz("lk9SVEVBTkRP");
		}
		if (ModeTextProvider.currentMode == 1)
		{
			return StringDecoder.bmz("lk9SVElORw==");
		}
		return StringDecoder.bmz("ilJERU5BTkRP");
	}

	/// <summary>
	/// Mode 0 and mode 1 pass distinct literals, and the last branch passes a third.
	/// </summary>
	public static string GetModeText50()
	{
		if (ModeTextProvider.currentMode == 0)
		{
			return StringDecoder.bna("nEVNIFJFR0lTVFJP");
		}
		if (ModeTextProvider.currentMode == 1)
		{
			return StringDecoder.bna("gU8gUkVDT1JEUw==");
		}
		return StringDecoder.bna("");
	}

	public static string GetModeText51()
	{
		if (ModeTextProvider.currentMode == 0)
		{
			return StringDecoder.bnb("");
		}
		if (ModeTextProvider.currentMode == 1)
		{
			return StringDecoder.bnb("");
		}
		return StringDecoder.bnb("");
	}

	public static string GetModeText52()
	{
		if (ModeTextProvider.currentMode == 0)
		{
			return StringDecoder.bnc("");
		}
		if (ModeTextProvider.currentMode == 1)
		{
			return StringDecoder.bnc("");
		}
		return StringDecoder.bnc("");
	}

	public static string GetModeText53()
	{
		if (ModeTextProvider.currentMode == 0)
		{
			return StringDecoder.bnd("");
		}
		if (ModeTextProvider.currentMode == 1)
		{
			return StringDecoder.bnd("");
		}
		return StringDecoder.bnd("");
	}

	public static string GetModeText54()
	{
		if (ModeTextProvider.currentMode == 0)
		{
			return StringDecoder.bne("");
		}
		if (ModeTextProvider.currentMode == 1)
		{
			return StringDecoder.bne("");
		}
		return StringDecoder.bne("");
	}

	/// <summary>
	/// Mode 1 and the last branch pass different arguments. Mode 0 has its own as well.
	/// </summary>
	public static string GetModeText55()
	{
		if (ModeTextProvider.currentMode == 0)
		{
			return StringDecoder.bnf("");
		}
		if (ModeTextProvider.currentMode == 1)
		{
			return StringDecoder.bnf("m0VXIFJPVU5EIE9OIA==");
		}
		return StringDecoder.bnf("m1VFVkEgUk9VTkRBIEVOIA==");
	}

	/// <summary>
	/// This getter and the three that follow all give mode 0 and the last branch the same literal,
	/// with mode 1 differing.
	/// </summary>
	public static string GetModeText56()
	{
		if (ModeTextProvider.currentMode == 0)
		{
			return StringDecoder.bng("0UlOVVRP");
		}
		if (ModeTextProvider.currentMode == 1)
		{
			return StringDecoder.bng("0UlOVVRF");
		}
		return StringDecoder.bng("0UlOVVRP");
	}

	public static string GetModeText57()
	{
		if (ModeTextProvider.currentMode == 0)
		{
			return StringDecoder.bnh("L0lOVVRPUw==");
		}
		if (ModeTextProvider.currentMode == 1)
		{
			return StringDecoder.bnh("L0lOVVRFUw==");
		}
		return StringDecoder.bnh("L0lOVVRPUw==");
	}

	public static string GetModeText58()
	{
		if (ModeTextProvider.currentMode == 0)
		{
			return StringDecoder.bni("HE9SQVM=");
		}
		if (ModeTextProvider.currentMode == 1)
		{
			return StringDecoder.bni("HE9VUlM=");
		}
		return StringDecoder.bni("HE9SQVM=");
	}

	public static string GetModeText59()
	{
		if (ModeTextProvider.currentMode == 0)
		{
			return StringDecoder.bnj("nU9SQQ==");
		}
		if (ModeTextProvider.currentMode == 1)
		{
			return StringDecoder.bnj("nU9VUg==");
		}
		return StringDecoder.bnj("nU9SQQ==");
	}

	public static string GetModeText60()
	{
		if (ModeTextProvider.currentMode == 0)
		{
			return StringDecoder.bnk("");
		}
		if (ModeTextProvider.currentMode == 1)
		{
			return StringDecoder.bnk("");
		}
		return StringDecoder.bnk("");
	}

	/// <summary>
	/// All three mode cases pass their own literal to bnl.
	/// </summary>
	public static string GetModeText61()
	{
		if (ModeTextProvider.currentMode == 0)
		{
			return StringDecoder.bnl("bEFJUg==");
		}
		if (ModeTextProvider.currentMode == 1)
		{
			return StringDecoder.bnl("elhJVA==");
		}
		return StringDecoder.bnl("bEFMSVI=");
	}

	/// <summary>
	/// As with GetModeText61, every branch has a distinct argument.
	/// </summary>
	public static string GetModeText62()
	{
		if (ModeTextProvider.currentMode == 0)
		{
			return StringDecoder.bnm("u0pVREE=");
		}
		if (ModeTextProvider.currentMode == 1)
		{
			return StringDecoder.bnm("skVMUA==");
		}
		return StringDecoder.bnm("u1lVREE/");
	}

	public static string GetModeText63()
	{
		if (ModeTextProvider.currentMode == 0)
		{
			return StringDecoder.bnn("");
		}
		if (ModeTextProvider.currentMode == 1)
		{
			return StringDecoder.bnn("71VZIENBUkQ=");
		}
		return StringDecoder.bnn("");
	}

	public static string GetModeText64()
	{
		if (ModeTextProvider.currentMode == 0)
		{
			return StringDecoder.bno("");
		}
		if (ModeTextProvider.currentMode == 1)
		{
			return StringDecoder.bno("2lVZIENBUkRT");
		}
		return StringDecoder.bno("");
	}

	/// <summary>
	/// Mode 0 and the last branch share an argument here, so only mode 1 changes the input.
	/// </summary>
	public static string GetModeText65()
	{
		if (ModeTextProvider.currentMode == 0)
		{
			return StringDecoder.bnp("SU9NUFJBUg==");
		}
		if (ModeTextProvider.currentMode == 1)
		{
			return StringDecoder.bnp("SFVZ");
		}
		return StringDecoder.bnp("SU9NUFJBUg==");
	}

	public static string GetModeText66()
	{
		if (ModeTextProvider.currentMode == 0)
		{
			return StringDecoder.bnq("jUFSVEVMQVMgUFJPR1JBTUFEQVM=");
		}
		if (ModeTextProvider.currentMode == 1)
		{
			return StringDecoder.bnq("nUNIRURVTEVEIENBUkRT");
		}
		return StringDecoder.bnq("jUFSVE9OUyBQUk9HUkFNQURBUw==");
	}

	/// <summary>
	/// Three distinct literals, one per mode case.
	/// </summary>
	public static string GetModeText67()
	{
		if (ModeTextProvider.currentMode == 0)
		{
			return StringDecoder.bnr("TyBST0RBREEgVkFJIENPTUXDh0FSIEVNOg==");
		}
		if (ModeTextProvider.currentMode == 1)
		{
			return StringDecoder.bnr("WkhFIFJPVU5EIFdJTEwgQkVHSU4gQVQ6");
		}
		return StringDecoder.bnr("QkEgUk9OREEgRU1QRVpBUsOBIEVOOg==");
	}

	/// <summary>
	/// The mode 0 and last-branch arguments are identical. Mode 1 differs.
	/// </summary>
	public static string GetModeText68()
	{
		if (ModeTextProvider.currentMode == 0)
		{
			return StringDecoder.bns("QVJFUEFSQU5ETy4uLg==");
		}
		if (ModeTextProvider.currentMode == 1)
		{
			return StringDecoder.bns("QVJFUEFSSU5HLi4u");
		}
		return StringDecoder.bns("QVJFUEFSQU5ETy4uLg==");
	}

	public static string GetModeText69()
	{
		if (ModeTextProvider.currentMode == 0)
		{
			return StringDecoder.bnt("");
		}
		if (ModeTextProvider.currentMode == 1)
		{
			return StringDecoder.bnt("");
		}
		return StringDecoder.bnt("");
	}

	/// <summary>
	/// Modes 0 and 1 pass the same literal and only the last branch differs, the reverse of the
	/// split in GetModeText11.
	/// </summary>
	public static string GetModeText70()
	{
		if (ModeTextProvider.currentMode == 0)
		{
			return StringDecoder.bnu("Zks=");
		}
		if (ModeTextProvider.currentMode == 1)
		{
			return StringDecoder.bnu("Zks=");
		}
		return StringDecoder.bnu("ZmtheT8=");
	}

	/// <summary>
	/// Each mode case passes a separate literal to bnv.
	/// </summary>
	public static string GetModeText71()
	{
		if (ModeTextProvider.currentMode == 0)
		{
			return StringDecoder.bnv("tFDDh8OVRVM=");
		}
		if (ModeTextProvider.currentMode == 1)
		{
			return StringDecoder.bnv("tFBUSU9OUw==");
		}
		return StringDecoder.bnv("tFBDSU9ORVM=");
	}

	/// <summary>
	/// Mode 0 and the last branch share an argument.
	/// </summary>
	public static string GetModeText72()
	{
		if (ModeTextProvider.currentMode == 0)
		{
			return StringDecoder.bnw("lkFOQ0VMQVI=");
		}
		if (ModeTextProvider.currentMode == 1)
		{
			return StringDecoder.bnw("lkFOQ0VM");
		}
		return StringDecoder.bnw("lkFOQ0VMQVI=");
	}

	/// <summary>
	/// The last branch passes a literal unlike those of modes 0 and 1.
	/// </summary>
	public static string GetModeText73()
	{
		if (ModeTextProvider.currentMode == 0)
		{
			return StringDecoder.bnx("MFBPU1RB");
		}
		if (ModeTextProvider.currentMode == 1)
		{
			return StringDecoder.bnx("M0VU");
		}
		return StringDecoder.bnx("");
	}

	public static string GetModeText74()
	{
		if (ModeTextProvider.currentMode == 0)
		{
			return StringDecoder.bny("HEFOSE9V");
		}
		if (ModeTextProvider.currentMode == 1)
		{
			return StringDecoder.bny("DE9O");
		}
		return StringDecoder.bny("HEFOTw==");
	}

	/// <summary>
	/// All three cases pass distinct literals to bnz.
	/// </summary>
	public static string GetModeText75()
	{
		if (ModeTextProvider.currentMode == 0)
		{
			return StringDecoder.bnz("91LDiURJVE9T");
		}
		if (ModeTextProvider.currentMode == 1)
		{
			return StringDecoder.bnz("91JFRElUUw==");
		}
		return StringDecoder.bnz("91JFRElUT1M=");
	}

	public static string GetModeText76()
	{
		if (ModeTextProvider.currentMode == 0)
		{
			return StringDecoder.boa("qE9EQURBOg==");
		}
		if (ModeTextProvider.currentMode == 1)
		{
			return StringDecoder.boa("");
		}
		return StringDecoder.boa("qE9OREE6");
	}

	/// <summary>
	/// Each of the three branches passes its own argument to bob.
	/// </summary>
	public static string GetModeText77()
	{
		if (ModeTextProvider.currentMode == 0)
		{
			return StringDecoder.bob("ikVDSEFS");
		}
		if (ModeTextProvider.currentMode == 1)
		{
			return StringDecoder.bob("j0xPU0U=");
		}
		return StringDecoder.bob("j0VSUkFS");
	}

	public static string GetModeText78()
	{
		if (ModeTextProvider.currentMode == 0)
		{
			return StringDecoder.boc("");
		}
		if (ModeTextProvider.currentMode == 1)
		{
			return StringDecoder.boc("SUhBTkdFIFBBU1NXT1JE");
		}
		return StringDecoder.boc("SUFNQklBIExBIENPTlRSQVNFw5FB");
	}

	public static string GetModeText79()
	{
		if (ModeTextProvider.currentMode == 0)
		{
			return StringDecoder.bod("");
		}
		if (ModeTextProvider.currentMode == 1)
		{
			return StringDecoder.bod("");
		}
		return StringDecoder.bod("");
	}

	public static string GetModeText80()
	{
		if (ModeTextProvider.currentMode == 0)
		{
			return StringDecoder.boe("");
		}
		if (ModeTextProvider.currentMode == 1)
		{
			return StringDecoder.boe("");
		}
		return StringDecoder.boe("B8OBTENVTE8=");
	}

	public static string GetModeText81()
	{
		if (ModeTextProvider.currentMode == 0)
		{
			return StringDecoder.bof("");
		}
		if (ModeTextProvider.currentMode == 1)
		{
			return StringDecoder.bof("DkFUQ0g=");
		}
		return StringDecoder.bof("C0VMT0o=");
	}

	/// <summary>
	/// Mode 0 and the last branch pass different literals here.
	/// </summary>
	public static string GetModeText82()
	{
		if (ModeTextProvider.currentMode == 0)
		{
			return StringDecoder.bog("kk9OU1VMVEFSIENBUlRFTEE=");
		}
		if (ModeTextProvider.currentMode == 1)
		{
			return StringDecoder.bog("");
		}
		return StringDecoder.bog("kk9OU1VMVEFSIENBUlRPTg==");
	}

	/// <summary>
	/// Mode 0 and the last branch pass the same literal, and mode 1 differs.
	/// </summary>
	public static string GetModeText83()
	{
		if (ModeTextProvider.currentMode == 0)
		{
			return StringDecoder.boh("pE9OU1VMVEFS");
		}
		if (ModeTextProvider.currentMode == 1)
		{
			return StringDecoder.boh("pE9OU1VMVA==");
		}
		return StringDecoder.boh("pE9OU1VMVEFS");
	}

	public static string GetModeText84()
	{
		if (ModeTextProvider.currentMode == 0)
		{
			return StringDecoder.boi("r0VOSEEgQVRVQUw=");
		}
		if (ModeTextProvider.currentMode == 1)
		{
			return StringDecoder.boi("");
		}
		return StringDecoder.boi("v09OVFJBU0XDkUEgQUNUVUFM");
	}

	public static string GetModeText85()
	{
		if (ModeTextProvider.currentMode == 0)
		{
			return StringDecoder.boj("");
		}
		if (ModeTextProvider.currentMode == 1)
		{
			return StringDecoder.boj("00VXIFBBU1NXT1JE");
		}
		return StringDecoder.boj("");
	}

	public static string GetModeText86()
	{
		if (ModeTextProvider.currentMode == 0)
		{
			return StringDecoder.bok("IU9ORklSTUFSIE5PVkEgU0VOSEE=");
		}
		if (ModeTextProvider.currentMode == 1)
		{
			return StringDecoder.bok("");
		}
		return StringDecoder.bok("");
	}

	/// <summary>
	/// The same split as GetModeText83, with modes 0 and 2 or above sharing one argument.
	/// </summary>
	public static string GetModeText87()
	{
		if (ModeTextProvider.currentMode == 0)
		{
			return StringDecoder.bol("bUU=");
		}
		if (ModeTextProvider.currentMode == 1)
		{
			return StringDecoder.bol("b1JPTQ==");
		}
		return StringDecoder.bol("bUU=");
	}

	/// <summary>
	/// Three distinct arguments, one per mode case.
	/// </summary>
	public static string GetModeText88()
	{
		if (ModeTextProvider.currentMode == 0)
		{
			return StringDecoder.bom("DVTDiQ==");
		}
		if (ModeTextProvider.currentMode == 1)
		{
			return StringDecoder.bom("GE8=");
		}
		return StringDecoder.bom("BEFTVEE=");
	}

	public static string GetModeText89()
	{
		if (ModeTextProvider.currentMode == 0)
		{
			return StringDecoder.bon("hUFUQQ==");
		}
		if (ModeTextProvider.currentMode == 1)
		{
			return StringDecoder.bon("hUFURQ==");
		}
		return StringDecoder.bon("h0VDSEE=");
	}

	/// <summary>
	/// This getter and GetModeText91 both give mode 0 and the last branch identical literals.
	/// </summary>
	public static string GetModeText90()
	{
		if (ModeTextProvider.currentMode == 0)
		{
			return StringDecoder.boo("WE9ORklSTUFS");
		}
		if (ModeTextProvider.currentMode == 1)
		{
			return StringDecoder.boo("WE9ORklSTQ==");
		}
		return StringDecoder.boo("WE9ORklSTUFS");
	}

	public static string GetModeText91()
	{
		if (ModeTextProvider.currentMode == 0)
		{
			return StringDecoder.bop("W0FMT1I=");
		}
		if (ModeTextProvider.currentMode == 1)
		{
			return StringDecoder.bop("W0FMVUU=");
		}
		return StringDecoder.bop("W0FMT1I=");
	}

	public static string GetModeText92()
	{
		if (ModeTextProvider.currentMode == 0)
		{
			return StringDecoder.boq("");
		}
		if (ModeTextProvider.currentMode == 1)
		{
			return StringDecoder.boq("1UVTQ1JJUFRJT04=");
		}
		return StringDecoder.boq("1UVTQ1JJUENJw5NO");
	}

	/// <summary>
	/// Every branch passes a different literal to bor.
	/// </summary>
	public static string GetModeText93()
	{
		if (ModeTextProvider.currentMode == 0)
		{
			return StringDecoder.bor("PEHDjURB");
		}
		if (ModeTextProvider.currentMode == 1)
		{
			return StringDecoder.bor("IFVUUFVU");
		}
		return StringDecoder.bor("PEFMSURB");
	}

	/// <summary>
	/// Mode 0 and the last branch share their argument.
	/// </summary>
	public static string GetModeText94()
	{
		if (ModeTextProvider.currentMode == 0)
		{
			return StringDecoder.bos("xk5UUkFEQQ==");
		}
		if (ModeTextProvider.currentMode == 1)
		{
			return StringDecoder.bos("yk5QVVQ=");
		}
		return StringDecoder.bos("xk5UUkFEQQ==");
	}

	/// <summary>
	/// All three cases differ.
	/// </summary>
	public static string GetModeText95()
	{
		if (ModeTextProvider.currentMode == 0)
		{
			return StringDecoder.bot("T1RVQUxJWkFS");
		}
		if (ModeTextProvider.currentMode == 1)
		{
			return StringDecoder.bot("W1BEQVRF");
		}
		return StringDecoder.bot("T0NUVUFMSVpBUg==");
	}

	/// <summary>
	/// Each mode case has its own literal, and GetModeText97 below follows the same shape.
	/// </summary>
	public static string GetModeText96()
	{
		if (ModeTextProvider.currentMode == 0)
		{
			return StringDecoder.bou("CGFydGVsYXM=");
		}
		if (ModeTextProvider.currentMode == 1)
		{
			return StringDecoder.bou("CGFyZHM=");
		}
		return StringDecoder.bou("CGFydG9ucw==");
	}

	public static string GetModeText97()
	{
		if (ModeTextProvider.currentMode == 0)
		{
			return StringDecoder.bov("0WFydGVsYQ==");
		}
		if (ModeTextProvider.currentMode == 1)
		{
			return StringDecoder.bov("0WFyZA==");
		}
		return StringDecoder.bov("0WFydG9u");
	}

	public static string GetModeText98()
	{
		if (ModeTextProvider.currentMode == 0)
		{
			return StringDecoder.bow("");
		}
		if (ModeTextProvider.currentMode == 1)
		{
			return StringDecoder.bow("VGV0dGluZyBWYWx1ZQ==");
		}
		return StringDecoder.bow("QGFsb3IgZGUgQXB1ZXN0YQ==");
	}

	public static string GetModeText99()
	{
		if (ModeTextProvider.currentMode == 0)
		{
			return StringDecoder.box("");
		}
		if (ModeTextProvider.currentMode == 1)
		{
			return StringDecoder.box("");
		}
		return StringDecoder.box("");
	}

	public static string GetModeText100()
	{
		if (ModeTextProvider.currentMode == 0)
		{
			return StringDecoder.boy("");
		}
		if (ModeTextProvider.currentMode == 1)
		{
			return StringDecoder.boy("");
		}
		return StringDecoder.boy("");
	}

	public static string GetModeText101()
	{
		if (ModeTextProvider.currentMode == 0)
		{
			return StringDecoder.boz("");
		}
		if (ModeTextProvider.currentMode == 1)
		{
			return StringDecoder.boz("");
		}
		return StringDecoder.boz("");
	}

	/// <summary>
	/// Three distinct arguments go to bpa.
	/// </summary>
	public static string GetModeText102()
	{
		if (ModeTextProvider.currentMode == 0)
		{
			return StringDecoder.bpa("X09EQURBIFBST0dSQU1BREE=");
		}
		if (ModeTextProvider.currentMode == 1)
		{
			return StringDecoder.bpa("XkNIRURVTEVEIFJPVU5E");
		}
		return StringDecoder.bpa("X09OREEgUFJPR1JBTUFEQQ==");
	}

	public static string GetModeText103()
	{
		if (ModeTextProvider.currentMode == 0)
		{
			return StringDecoder.bpb("");
		}
		if (ModeTextProvider.currentMode == 1)
		{
			return StringDecoder.bpb("");
		}
		return StringDecoder.bpb("");
	}

	/// <summary>
	/// Here mode 1 and the last branch share one argument and mode 0 passes a different one, the
	/// reverse of GetModeText70's split.
	/// </summary>
	public static string GetModeText104()
	{
		if (ModeTextProvider.currentMode == 0)
		{
			return StringDecoder.bpc("");
		}
		if (ModeTextProvider.currentMode == 1)
		{
			return StringDecoder.bpc("pmx1Yg==");
		}
		return StringDecoder.bpc("pmx1Yg==");
	}

	public static string GetModeText105()
	{
		if (ModeTextProvider.currentMode == 0)
		{
			return StringDecoder.bpd("");
		}
		if (ModeTextProvider.currentMode == 1)
		{
			return StringDecoder.bpd("");
		}
		return StringDecoder.bpd("");
	}

	public static string GetModeText106()
	{
		if (ModeTextProvider.currentMode == 0)
		{
			return StringDecoder.bpe("xWVuaGE=");
		}
		if (ModeTextProvider.currentMode == 1)
		{
			return StringDecoder.bpe("");
		}
		return StringDecoder.bpe("");
	}

	public static string GetModeText107()
	{
		if (ModeTextProvider.currentMode == 0)
		{
			return StringDecoder.bpf("ymFsdmFy");
		}
		if (ModeTextProvider.currentMode == 1)
		{
			return StringDecoder.bpf("ymF2ZQ==");
		}
		return StringDecoder.bpf("");
	}

	public static string GetModeText108()
	{
		if (ModeTextProvider.currentMode == 0)
		{
			return StringDecoder.bpg("D29naW4gb3UgU2VuaGEgSW52w6FsaWRvcywgVGVudGUgTm92YW1lbnRl");
		}
		if (ModeTextProvider.currentMode == 1)
		{
			return StringDecoder.bpg("");
		}
		return StringDecoder.bpg("");
	}

	public static string GetModeText109()
	{
		if (ModeTextProvider.currentMode == 0)
		{
			return StringDecoder.bph("");
		}
		if (ModeTextProvider.currentMode == 1)
		{
			return StringDecoder.bph("");
		}
		return StringDecoder.bph("");
	}

	public static string GetModeText110()
	{
		if (ModeTextProvider.currentMode == 0)
		{
			return StringDecoder.bpi("");
		}
		if (ModeTextProvider.currentMode == 1)
		{
			return StringDecoder.bpi("jG5rbm93IEVycm9yLCBUcnkgQWdhaW4=");
		}
		return StringDecoder.bpi("");
	}

	public static string GetModeText111()
	{
		if (ModeTextProvider.currentMode == 0)
		{
			return StringDecoder.bpj("");
		}
		if (ModeTextProvider.currentMode == 1)
		{
			return StringDecoder.bpj("");
		}
		return StringDecoder.bpj("");
	}

	public static string GetModeText112()
	{
		if (ModeTextProvider.currentMode == 0)
		{
			return StringDecoder.bpk("");
		}
		if (ModeTextProvider.currentMode == 1)
		{
			return StringDecoder.bpk("blJFVklPVVM=");
		}
		return StringDecoder.bpk("");
	}

	/// <summary>
	/// Each of the three mode cases passes a separate literal to bpl.
	/// </summary>
	public static string GetModeText113()
	{
		if (ModeTextProvider.currentMode == 0)
		{
			return StringDecoder.bpl("XVLDk1hJTU8=");
		}
		if (ModeTextProvider.currentMode == 1)
		{
			return StringDecoder.bpl("Q0VYVA==");
		}
		return StringDecoder.bpl("XklHVUlFTlRF");
	}

	public static string GetModeText114()
	{
		if (ModeTextProvider.currentMode == 0)
		{
			return StringDecoder.bpm("");
		}
		if (ModeTextProvider.currentMode == 1)
		{
			return StringDecoder.bpm("");
		}
		return StringDecoder.bpm("CcK6IFJFQUxJWkEgVFUgUkVHSVNUUk8gQ09OIE5VRVNUUk8gRElTVFJJQlVJRE9SIEFVVE9SSVpBRE8gWSBBR1JFR0EgQ1LDiURJVE9T");
	}

	public static string GetModeText115()
	{
		if (ModeTextProvider.currentMode == 0)
		{
			return StringDecoder.bpn("EcKwIElOU1RBTEUgTk9TU08gQVBMSUNBVElWTywgUEVMTyBHT09HTEUgUExBWVNUT1JFIE9VIFBFTE8gUVJDT0RFIERJU1BPTklWw4lMIEVNICBOT1NTT1MgUE9OVE9TIERFIFZFTkRBUyBBVVRPUklaQURPUw==");
		}
		if (ModeTextProvider.currentMode == 1)
		{
			return StringDecoder.bpn("");
		}
		return StringDecoder.bpn("");
	}

	public static string GetModeText116()
	{
		if (ModeTextProvider.currentMode == 0)
		{
			return StringDecoder.bpo("");
		}
		if (ModeTextProvider.currentMode == 1)
		{
			return StringDecoder.bpo("1XRoIExPR0lOIFRPIFlPVVIgVVNFUiBBQ0NPVU5ULCBBUyBTSE9XUyBUSEUgSU1BR0UgU0lERQ==");
		}
		return StringDecoder.bpo("");
	}

	public static string GetModeText117()
	{
		if (ModeTextProvider.currentMode == 0)
		{
			return StringDecoder.bpp("");
		}
		if (ModeTextProvider.currentMode == 1)
		{
			return StringDecoder.bpp("");
		}
		return StringDecoder.bpp("");
	}

	public static string GetModeText118()
	{
		if (ModeTextProvider.currentMode == 0)
		{
			return StringDecoder.bpq("BsK6IEFDT01QQU5IRSBPIFNPUlRFSU8gRE8gTsOaTUVST1MgTkVTVEUgUEFJTsOJTC4gT1MgTlVNRVJPUyBTw4NPIE1BUkNBRE9TIEFVVE9Nw4FUSUNBTUVOVEUgRU0gU1VBKFMpIENBUlRFTEEoUyk=");
		}
		if (ModeTextProvider.currentMode == 1)
		{
			return StringDecoder.bpq("");
		}
		return StringDecoder.bpq("");
	}

	/// <summary>
	/// Mode 0 and the last branch pass different literals here.
	/// </summary>
	public static string GetModeText119()
	{
		if (ModeTextProvider.currentMode == 0)
		{
			return StringDecoder.bpr("oMKwIEFDT01QQU5IRSBBIE1BUkNBw4fDg08gREUgU1VBKFMpIENBUlRFTEEoUykgRU0gVEVNUE8gUkVBTC4KCjfCsCBIw4FWRU5ETyBNQUlTIERFIFVNQSBDQVJURUxBIEVMQVMgU0VSw4NPIE9SR0FOSVpBREFTIEFVVE9Nw4FUSUNBTUVOVEUgUE9SIE9SREVNIERFIFBPU1NJQklMSURBREUgREUgUFJFTUlBw4fDg08uCgo4wrAgU09NRU5URSBBUyAzMCBNRUxIT1JFUyBDQVJURUxBUyBTRVLDg08gTU9TVFJBREFTIE5FU1NBIFRFTEEu");
		}
		if (ModeTextProvider.currentMode == 1)
		{
			return StringDecoder.bpr("");
		}
		return StringDecoder.bpr("oCDCsCBTSUdBIEVMIE1BUkNBRE8gREUgU1UgKFMpIFRBUkpFVEEgKFMpIEVOIFRJRU1QTyBSRUFMLgoKNyDCsCBDT04gTcOBUyBERSBVTkEgVEFSSkVUQSwgU0UgT1JHQU5JWkFSw4FOIEFVVE9Nw4FUSUNBTUVOVEUgUE9SIE9SREVOIERFIFBPU0lCSUxJREFEIERFIFBSRU1JT1MuCgo4IMKwIFPDk0xPIExBUyAzMCBNRUpPUkVTIFRBUkpFVEFTIFNFIE1PU1RSQVLDgU4gRU4gRVNUQSBQQU5UQUxMQS4=");
	}

	public static string GetModeText120()
	{
		if (ModeTextProvider.currentMode == 0)
		{
			return StringDecoder.bps("");
		}
		if (ModeTextProvider.currentMode == 1)
		{
			return StringDecoder.bps("");
		}
		return StringDecoder.bps("");
	}

	public static string GetModeText121()
	{
		if (ModeTextProvider.currentMode == 0)
		{
			return StringDecoder.bpt("");
		}
		if (ModeTextProvider.currentMode == 1)
		{
			return StringDecoder.bpt("");
		}
		return StringDecoder.bpt("");
	}

	public static string GetModeText122()
	{
		if (ModeTextProvider.currentMode == 0)
		{
			return StringDecoder.bpu("");
		}
		if (ModeTextProvider.currentMode == 1)
		{
			return StringDecoder.bpu("");
		}
		return StringDecoder.bpu("");
	}

	/// <summary>
	/// Only the last branch passes an argument that differs from the others.
	/// </summary>
	public static string GetModeText123()
	{
		if (ModeTextProvider.currentMode == 0)
		{
			return StringDecoder.bpv("");
		}
		if (ModeTextProvider.currentMode == 1)
		{
			return StringDecoder.bpv("");
		}
		return StringDecoder.bpv("rTMgwrAgQ1VBTkRPIFRJRU5FIFNVRVJURSBTRSBNT1NUUkFSw4EgVU4gUFJFTUlPIEVOIExBIFBBTlRBTExBIERFU1RBQ0FEQSwgSU5GT1JNQU5ETyBFTCBOT01CUkUgREVMIChTKSBHQU5BRE9SIChTKSwgTsOaTUVSTyAoUykgREUgU0VSSUUgREUgTEEgKFMpIFRBUkpFVEEgKFMpIFkgRUwgVkFMT1IgREVMIFBSRU1JTwoKMTUgwrAgRUwgUFJFTUlPIFNFIFBBR0FSw4EgQUwgR0FOQURPUiAoUykgRU4gRUwgTUlTTU8gTFVHQVIgRE9OREUgU0UgQ09NUFJBUk9OIExPUyBDUsOJRElUT1M=");
	}

	/// <summary>
	/// Unity calls Start once on an enabled instance before its first frame. The body is empty, so
	/// attaching the component changes nothing at startup.
	/// </summary>
	private void Start()
	{
	}

	/// <summary>
	/// Unity calls Update every frame while the component is enabled. The empty body neither reads
	/// nor changes the mode.
	/// </summary>
	private void Update()
	{
	}

	/// <summary>
	/// One static value read by every getter and written only by SetMode. It starts at the C#
	/// default of 0, so code that never calls SetMode always gets the mode 0 branches.
	/// </summary>
	private static int currentMode;
}
