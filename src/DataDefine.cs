/*
 * Holds the shared constants of a radio programming tool: byte offsets into an EEPROM image of
 * DEF_EP_MAX bytes, bit indexes for masking flag bytes, serial command and answer bytes, and
 * lookup tables that turn stored codes into labels. Only a few addresses are derived from others,
 * so moving DEF_EP_PLLRX, DEF_EP_USERCTCSSTX or DEF_EP_GRP_1CH_MAX moves their dependants as well.
 * In the tables a position is the stored code: in ableCharTable code 10 shows 'A' and code 37
 * shows '-'. toneTable has 181 entries, and toneIndexTable runs parallel to it. The DCS code there
 * is the index plus 24, so index 77 shows 101.
 */
using System.Collections.Concurrent;
using System.Collections.Generic;

namespace CylaTo.Datas.Data
{
	/// <summary>
	/// Addresses of the 8 KiB EEPROM image (DEF_EP_*), bit indexes, serial command bytes and the
	/// tables the program shows. Addresses the code fixes: SCANFLAG 0x544, PLLRX 0x564, CHNAME 0x11D1,
	/// USERCTCSSTX 0x1F96; the others are placed in the free space without overlap, keeping the bytes
	/// the code uses by number (459-461, 518-520, 524, 4087-4094, 4485, 4528-4535) free.
	/// </summary>
	public partial class DataDefine
	{
		/// <summary>
		/// Every member is const or static readonly, so an instance carries no state and the
		/// constants can be used without one.
		/// </summary>
		public DataDefine()
		{
		}

		/// <summary>
		/// These are bit positions, not masks: the mask is 1 &lt;&lt; BITn, so BIT5 gives 0x20, and
		/// a flag is read as (b &gt;&gt; BITn) &amp; 1.
		/// </summary>
		public const int BIT0 = 0;
		public const int BIT1 = 1;
		public const int BIT2 = 2;
		public const int BIT3 = 3;
		public const int BIT4 = 4;
		public const int BIT5 = 5;
		public const int BIT6 = 6;
		public const int BIT7 = 7;

		/// <summary>
		/// 0x2000 is 8192 bytes, so valid offsets run 0 to 0x1FFF. The highest derived start,
		/// DEF_EP_USERCTCSSRX at 0x1FBE (8126), still lies below this limit.
		/// </summary>
		public const int DEF_EP_MAX = 0x2000;
		/// <summary>
		/// 0x0200 (512) is the same offset as DEF_EP_DTMF. Every constant below it, from 0x0000 to
		/// 0x01B4, lies in the block before that start.
		/// </summary>
		public const int DEF_EP_USER_START_ADDR = 0x0200;
		public const int START_CH = 1;
		/// <summary>
		/// The TX block runs from 0x0000 to the RX block at 0x0120, which is 288 bytes. The RX
		/// block then runs to DEF_EP_HIGH_POWER_REF at 0x01A0, which is 128 bytes. A longer write
		/// into either block reaches the next one.
		/// </summary>
		public const int DEF_EP_TX_SAMPLEING = 0x0000;
		public const int DEF_EP_RX_SAMPLEING = 0x0120;
		/// <summary>
		/// The reference bytes are single and consecutive from 0x01A0 to 0x01AE. 0x01AF has no name
		/// here, and DEF_EP_MODEL follows at 0x01B0.
		/// </summary>
		public const int DEF_EP_HIGH_POWER_REF = 0x01A0;
		public const int DEF_EP_LOW_POWER_REF = 0x01A1;
		public const int DEF_EP_BPF_REF = 0x01A2;
		public const int DEF_EP_VOX_REF = 0x01A3;
		public const int DEF_EP_BAT_REF = 0x01A4;
		public const int DEF_EP_SQ_REF_N = 0x01A5;
		public const int DEF_EP_SQ_REF_W = 0x01A6;
		public const int DEF_EP_RSSI_REF_100_N = 0x01A7;
		public const int DEF_EP_RSSI_REF_100_W = 0x01A8;
		public const int DEF_EP_RSSI_HYS = 0x01A9;
		public const int DEF_EP_SQ_HYS = 0x01AA;
		public const int DEF_EP_TUNE_OPTION = 0x01AB;
		public const int DEF_EP_SQRSSICHANG = 0x01AC;
		public const int DEF_EP_RSSI_CLOSE = 0x01AD;
		public const int DEF_EP_TEST_MODE = 0x01AE;
		public const int DEF_EP_MODEL = 0x01B0;
		public const int DEF_EP_VERSION_CHECK = 0x01B1;
		/// <summary>
		/// The two start bytes sit side by side at 0x01B2 and 0x01B3, and the step byte follows at
		/// 0x01B4.
		/// </summary>
		public const int DEF_EP_START_FRQ_HI = 0x01B2;
		public const int DEF_EP_START_FRQ_LOW = 0x01B3;
		public const int DEF_EP_FRQ_STEP = 0x01B4;
		/// <summary>
		/// DEF_EP_DTMF gets 9 bytes, 0x0200 to 0x0208, before DEF_EP_DECODER_TYPE_EN at 0x0209.
		/// </summary>
		public const int DEF_EP_DTMF = 0x0200;
		public const int DEF_EP_DECODER_TYPE_EN = 0x0209;
		public const int DEF_EP_DTMFLIN = 0x020B;
		/// <summary>
		/// The spans to the next start are 480 bytes (0x020D to 0x03ED), 96 bytes (to 0x044D) and
		/// 65 bytes (to the menu bytes at 0x048E).
		/// </summary>
		public const int DEF_EP_SELCALL_ENCODER_ALIAS = 0x020D;
		public const int DEF_EP_SELCALL_DECODER = 0x03ED;
		public const int DEF_EP_SELCALL_OPTION_TABLE = 0x044D;
		/// <summary>
		/// The 34 menu bytes run from 0x048E to 0x04AF in the same order as the 34 MENUALIAS
		/// starts. The item at 0x048E + k has its alias at 0x0FFF + 10k. For example, PW is k = 4,
		/// so 0x0492 pairs with 0x0FFF + 40 = 0x1027.
		/// </summary>
		public const int DEF_EP_MENU_MISSCALL = 0x048E;
		public const int DEF_EP_MENU_CONTCALL = 0x048F;
		public const int DEF_EP_MENU_STATCALL = 0x0490;
		public const int DEF_EP_MENU_LONWK = 0x0491;
		public const int DEF_EP_MENU_PW = 0x0492;
		public const int DEF_EP_MENU_TXTONE = 0x0493;
		public const int DEF_EP_MENU_RXTONE = 0x0494;
		public const int DEF_EP_MENU_GROUP = 0x0495;
		public const int DEF_EP_MENU_BEEP = 0x0496;
		public const int DEF_EP_MENU_KYLK = 0x0497;
		public const int DEF_EP_MENU_SQ = 0x0498;
		public const int DEF_EP_MENU_ASQ = 0x0499;
		public const int DEF_EP_MENU_SCAN = 0x049A;
		public const int DEF_EP_MENU_DTMF = 0x049B;
		public const int DEF_EP_MENU_VOX = 0x049C;
		public const int DEF_EP_MENU_VOXLV = 0x049D;
		public const int DEF_EP_MENU_VOXFB = 0x049E;
		public const int DEF_EP_MENU_ATVOX = 0x049F;
		public const int DEF_EP_MENU_PSCAN = 0x04A0;
		public const int DEF_EP_MENU_PSCANCH = 0x04A1;
		public const int DEF_EP_MENU_PSC = 0x04A2;
		public const int DEF_EP_MENU_TK = 0x04A3;
		public const int DEF_EP_MENU_PWORDSEL = 0x04A4;
		public const int DEF_EP_MENU_PWORD = 0x04A5;
		public const int DEF_EP_MENU_LEDIND = 0x04A6;
		public const int DEF_EP_MENU_SCRM = 0x04A7;
		public const int DEF_EP_MENU_MISSTATUS = 0x04A8;
		public const int DEF_EP_MENU_LISTDEL = 0x04A9;
		public const int DEF_EP_MENU_EARPTT = 0x04AA;
		public const int DEF_EP_MENU_RESET = 0x04AB;
		public const int DEF_EP_MENU_VAR_ENC = 0x04AC;
		public const int DEF_EP_MENU_MAN_DOWN = 0x04AD;
		public const int DEF_EP_MENU_WHISPER = 0x04AE;
		public const int DEF_EP_MENU_ROGER = 0x04AF;
		public const int DEF_EP_DEVICE_STATE2 = 0x04B0;
		/// <summary>
		/// The ten group bytes are consecutive, so group n sits at 0x04B0 + n: group 1 at 0x04B1
		/// and group 10 at 0x04BA. DEF_EP_CHANFLAG follows directly at 0x04BB.
		/// </summary>
		public const int DEF_EP_CHGRUP1 = 0x04B1;
		public const int DEF_EP_CHGRUP2 = 0x04B2;
		public const int DEF_EP_CHGRUP3 = 0x04B3;
		public const int DEF_EP_CHGRUP4 = 0x04B4;
		public const int DEF_EP_CHGRUP5 = 0x04B5;
		public const int DEF_EP_CHGRUP6 = 0x04B6;
		public const int DEF_EP_CHGRUP7 = 0x04B7;
		public const int DEF_EP_CHGRUP8 = 0x04B8;
		public const int DEF_EP_CHGRUP9 = 0x04B9;
		public const int DEF_EP_CHGRUP10 = 0x04BA;
		/// <summary>
		/// CHANFLAG, MONITORFLAG and SCRAMBLEFLAG start 32 bytes apart, which gives each 256 bits.
		/// DEF_EP_SCANFLAG to DEF_EP_PLLRX is the same 32-byte span.
		/// </summary>
		public const int DEF_EP_CHANFLAG = 0x04BB;
		public const int DEF_EP_MONITORFLAG = 0x04DB;
		public const int DEF_EP_SCRAMBLEFLAG = 0x04FB;
		/// <summary>
		/// From 0x051B the gaps to the next start are 30, 3, 2, 3, 2 and 1 bytes. They run through
		/// DEVICE_STATE, DEVICE_STATE_BAC, OPTION_FLAG, GRAPOPTION and GRAPOPTION2, ending at
		/// SCANFLAG 0x0544.
		/// </summary>
		public const int DEF_EP_TXUSERCALL = 0x051B;
		public const int DEF_EP_DEVICE_STATE = 0x0539;
		public const int DEF_EP_DEVICE_STATE_BAC = 0x053C;
		public const int DEF_EP_OPTION_FLAG = 0x053E;
		public const int DEF_EP_GRAPOPTION = 0x0541;
		public const int DEF_EP_GRAPOPTION2 = 0x0543;
		public const int DEF_EP_SCANFLAG = 0x0544;
		/// <summary>
		/// DEF_EP_CHSIGDATA is defined as this plus 8, which gives 0x056C. Changing this value
		/// therefore shifts that address too.
		/// </summary>
		public const int DEF_EP_PLLRX = 0x0564;
		/// <summary>
		/// 360 bytes separate this start from DEF_EP_RXUSERCALL at 0x0FC3. That block then spans 30
		/// bytes to 0x0FE1, the same length as the TXUSERCALL span.
		/// </summary>
		public const int DEF_EP_SELCALL_ENCODER = 0x0E5B;
		public const int DEF_EP_RXUSERCALL = 0x0FC3;
		public const int DEF_EP_32CH_OPTION_FLAG = 0x0FE1;
		/// <summary>
		/// From 0x0FE2 the starts step by 6, 6, 6, 1 and 1 bytes. DEF_EP_CH then keeps 9 bytes
		/// (0x0FF6 to 0x0FFE) before the alias block at 0x0FFF.
		/// </summary>
		public const int DEF_EP_OPTION_EMER = 0x0FE2;
		public const int DEF_EP_EMER_CODE = 0x0FE8;
		public const int DEF_EP_EMER_ANI = 0x0FEE;
		public const int DEF_EP_EMER_LOOP = 0x0FF4;
		public const int DEF_EP_ANI_SEND_CHANNEL = 0x0FF5;
		public const int DEF_EP_CH = 0x0FF6;
		/// <summary>
		/// The alias starts are 10 bytes apart. The last one, ROGER at 0x1149, ends at 0x1152, so
		/// DEF_EP_START_ANI_CODE at 0x1153 follows without a gap.
		/// </summary>
		public const int DEF_EP_MENUALIAS_MISSCALL = 0x0FFF;
		public const int DEF_EP_MENUALIAS_CONTCALL = 0x1009;
		public const int DEF_EP_MENUALIAS_STATCALL = 0x1013;
		public const int DEF_EP_MENUALIAS_LONWK = 0x101D;
		public const int DEF_EP_MENUALIAS_PW = 0x1027;
		public const int DEF_EP_MENUALIAS_TXTONE = 0x1031;
		public const int DEF_EP_MENUALIAS_RXTONE = 0x103B;
		public const int DEF_EP_MENUALIAS_GROUP = 0x1045;
		public const int DEF_EP_MENUALIAS_BEEP = 0x104F;
		public const int DEF_EP_MENUALIAS_KYLK = 0x1059;
		public const int DEF_EP_MENUALIAS_SQ = 0x1063;
		public const int DEF_EP_MENUALIAS_ASQ = 0x106D;
		public const int DEF_EP_MENUALIAS_SCAN = 0x1077;
		public const int DEF_EP_MENUALIAS_DTMF = 0x1081;
		public const int DEF_EP_MENUALIAS_VOX = 0x108B;
		public const int DEF_EP_MENUALIAS_VOXLV = 0x1095;
		public const int DEF_EP_MENUALIAS_VOXFB = 0x109F;
		public const int DEF_EP_MENUALIAS_ATVOX = 0x10A9;
		public const int DEF_EP_MENUALIAS_PSCAN = 0x10B3;
		public const int DEF_EP_MENUALIAS_PSCANCH = 0x10BD;
		public const int DEF_EP_MENUALIAS_PSC = 0x10C7;
		public const int DEF_EP_MENUALIAS_TK = 0x10D1;
		public const int DEF_EP_MENUALIAS_PWORDSEL = 0x10DB;
		public const int DEF_EP_MENUALIAS_PWORD = 0x10E5;
		public const int DEF_EP_MENUALIAS_LEDIND = 0x10EF;
		public const int DEF_EP_MENUALIAS_SCRM = 0x10F9;
		public const int DEF_EP_MENUALIAS_MISSTATUS = 0x1103;
		public const int DEF_EP_MENUALIAS_LISTDEL = 0x110D;
		public const int DEF_EP_MENUALIAS_EARPTT = 0x1117;
		public const int DEF_EP_MENUALIAS_RESET = 0x1121;
		public const int DEF_EP_MENUALIAS_VAR_ENC = 0x112B;
		public const int DEF_EP_MENUALIAS_MAN_DOWN = 0x1135;
		public const int DEF_EP_MENUALIAS_WHISPER = 0x113F;
		public const int DEF_EP_MENUALIAS_ROGER = 0x1149;
		/// <summary>
		/// The spans from here are START_ANI_CODE 6 bytes, CHANNELPREFIX 11 bytes, STARTLOGO 8
		/// bytes and FIXCHANNEL 4 bytes. Single-byte settings follow from 0x1170.
		/// </summary>
		public const int DEF_EP_START_ANI_CODE = 0x1153;
		public const int DEF_EP_CHANNELPREFIX = 0x1159;
		public const int DEF_EP_STARTLOGO = 0x1164;
		public const int DEF_EP_FIXCHANNEL = 0x116C;
		public const int DEF_EP_CH_PREFIX_SIZE = 0x1170;
		public const int DEF_EP_LANG = 0x1171;
		public const int DEF_EP_LCDCONTRAST = 0x1172;
		public const int DEF_EP_MISTIME = 0x1173;
		public const int DEF_EP_SELCALL_OPTION = 0x1174;
		public const int DEF_EP_SELCALL_SC_PREFIX = 0x1175;
		public const int DEF_EP_VOXHD = 0x1176;
		public const int DEF_EP_VOXLV = 0x1177;
		public const int DEF_EP_PSCH = 0x1178;
		public const int DEF_EP_PSCHSM = 0x1179;
		public const int DEF_EP_PSCHST = 0x117A;
		public const int DEF_EP_PSCHTM = 0x117B;
		/// <summary>
		/// The key bytes are consecutive, so key n sits at 0x117B + n: key 9 at 0x1184. Byte 0x1185
		/// has no name before DECODER_OPTIONS at 0x1186.
		/// </summary>
		public const int DEF_EP_KEY1 = 0x117C;
		public const int DEF_EP_KEY2 = 0x117D;
		public const int DEF_EP_KEY3 = 0x117E;
		public const int DEF_EP_KEY4 = 0x117F;
		public const int DEF_EP_KEY5 = 0x1180;
		public const int DEF_EP_KEY6 = 0x1181;
		public const int DEF_EP_KEY7 = 0x1182;
		public const int DEF_EP_KEY8 = 0x1183;
		public const int DEF_EP_KEY9 = 0x1184;
		/// <summary>
		/// The spans to the next start are 16 bytes (to 0x1196), 8 bytes (to 0x119E), 6 bytes (to
		/// DEF_EP_PASSWORD 0x11A4), then 4, 2 and 2 bytes up to DEF_EP_DTMFLGN at 0x11AC.
		/// </summary>
		public const int DEF_EP_SELCALL_DECODER_OPTIONS = 0x1186;
		public const int DEF_EP_SELCALL_ENCODER_CONTACT = 0x1196;
		public const int DEF_EP_VAR_SELLCALL_ENCODER = 0x119E;
		public const int DEF_EP_PASSWORD = 0x11A4;
		public const int DEF_EP_1TONE_FREQ = 0x11A8;
		public const int DEF_EP_2TONE_FREQ = 0x11AA;
		public const int DEF_EP_DTMFLGN = 0x11AC;
		public const int DEF_EP_DTMFAUTORESET = 0x11AD;
		public const int DEF_EP_TOT = 0x11AE;
		/// <summary>
		/// DEF_EP_PENALTY owns 9 bytes, 0x11AF to 0x11B7. After it come single bytes from 0x11B8 up
		/// to DEF_EP_1TONE_LENGTH at 0x11D0.
		/// </summary>
		public const int DEF_EP_PENALTY = 0x11AF;
		public const int DEF_EP_SQ_LEVEL = 0x11B8;
		public const int DEF_EP_SCANTIM = 0x11B9;
		public const int DEF_EP_SCANTONETIM = 0x11BA;
		public const int DEF_EP_SCANRES = 0x11BB;
		public const int DEF_EP_SCANTONERES = 0x11BC;
		public const int DEF_EP_SCANVOTINGLEVEL = 0x11BD;
		public const int DEF_EP_AUTO_SCAN_CHANNEL = 0x11BE;
		public const int DEF_EP_LONEWORKER_RES_TIME = 0x11BF;
		public const int DEF_EP_LONEWORKER_REM_TIME = 0x11C0;
		public const int DEF_EP_MANDOWN_LEVEL = 0x11C1;
		public const int DEF_EP_MANDOWN_WAITTIME = 0x11C2;
		public const int DEF_EP_MANDOWN_DELAYTIME = 0x11C3;
		public const int DEF_EP_PSCACT = 0x11C4;
		public const int DEF_EP_PSCON = 0x11C5;
		public const int DEF_EP_PSCOFF = 0x11C6;
		public const int DEF_EP_PSCHIOFF = 0x11C7;
		public const int DEF_EP_VAR_SELLCALL_FIX_DIGITS = 0x11C8;
		public const int DEF_EP_VAR_SELLCALL_FLAG = 0x11C9;
		/// <summary>
		/// These are two consecutive triples: the decoder bytes at 0x11CA to 0x11CC, then the
		/// encoder bytes at 0x11CD to 0x11CF, each in first, second, group order.
		/// </summary>
		public const int DEF_EP_2TONE_DEC_1ST = 0x11CA;
		public const int DEF_EP_2TONE_DEC_2ND = 0x11CB;
		public const int DEF_EP_2TONE_DEC_GRP = 0x11CC;
		public const int DEF_EP_2TONE_ENC_1ST = 0x11CD;
		public const int DEF_EP_2TONE_ENC_2ND = 0x11CE;
		public const int DEF_EP_2TONE_ENC_GRP = 0x11CF;
		public const int DEF_EP_1TONE_LENGTH = 0x11D0;
		/// <summary>
		/// The name block runs 2805 bytes, from 0x11D1 to DEF_EP_SELCALL_SIG at 0x1CC6. The blocks
		/// after it span 234, 224 and 210 bytes, up to 0x1F62.
		/// </summary>
		public const int DEF_EP_CHNAME = 0x11D1;
		public const int DEF_EP_SELCALL_SIG = 0x1CC6;
		public const int DEF_EP_SELCALL_DECODER_ALIAS = 0x1DB0;
		public const int DEF_EP_SELCALL_STATUSCALL = 0x1E90;
		/// <summary>
		/// This single byte sits just before DEF_EP_GRP_1CH_MAX at 0x1F63.
		/// </summary>
		public const int DEF_EP_2TONE_LENGTH = 0x1F62;
		/// <summary>
		/// From DEF_EP_GRP_FIRST_CH at 0x1F6D (8045) to this start at 0x1F96 (8086) there are 41
		/// bytes.
		/// </summary>
		public const int DEF_EP_USERCTCSSTX = 0x1F96;
		public const int DEF_EP_CHSIGDATA = DEF_EP_PLLRX + 8;
		/// <summary>
		/// This gives 0x1F96 + 40 = 0x1FBE, so the TX block has 40 bytes. From 0x1FBE to
		/// DEF_EP_MAX, 66 bytes remain.
		/// </summary>
		public const int DEF_EP_USERCTCSSRX = DEF_EP_USERCTCSSTX + 40;
		/// <summary>
		/// Group k has its byte at 0x1F63 + (k - 1): group 10 sits at 0x1F6C, directly before
		/// DEF_EP_GRP_FIRST_CH at 0x1F6D.
		/// </summary>
		public const int DEF_EP_GRP_1CH_MAX = 0x1F63;
		public const int DEF_EP_GRP_2CH_MAX = DEF_EP_GRP_1CH_MAX + 1;
		public const int DEF_EP_GRP_3CH_MAX = DEF_EP_GRP_1CH_MAX + 2;
		public const int DEF_EP_GRP_4CH_MAX = DEF_EP_GRP_1CH_MAX + 3;
		public const int DEF_EP_GRP_5CH_MAX = DEF_EP_GRP_1CH_MAX + 4;
		public const int DEF_EP_GRP_6CH_MAX = DEF_EP_GRP_1CH_MAX + 5;
		public const int DEF_EP_GRP_7CH_MAX = DEF_EP_GRP_1CH_MAX + 6;
		public const int DEF_EP_GRP_8CH_MAX = DEF_EP_GRP_1CH_MAX + 7;
		public const int DEF_EP_GRP_9CH_MAX = DEF_EP_GRP_1CH_MAX + 8;
		public const int DEF_EP_GRP_10CH_MAX = DEF_EP_GRP_1CH_MAX + 9;
		public const int DEF_EP_GRP_FIRST_CH = 0x1F6D;

		/// <summary>Serial command bytes sent by the PC, and the answers a radio links with.</summary>
		public const byte DEF_PROG_LINK = 0x55;
		/// <summary>
		/// All five answer bytes share the low nibble 6 and differ only in the high nibble, 0 to 4.
		/// A test of the low nibble alone would therefore match every one of them.
		/// </summary>
		public const byte DEF_PROG_READ = 0x52;
		public const byte DEF_PROG_WRITE = 0x57;
		public const byte DEF_PROG_ACK = 0x06;
		public const byte DEF_PROG_ACK2 = 0x16;
		public const byte DEF_PROG_ACK3 = 0x26;
		public const byte DEF_PROG_ACK4 = 0x36;
		public const byte DEF_PROG_ACKTEAM = 0x46;

		/// <summary>Lowest frequency (MHz) and step of the default 100 MHz band.</summary>
		public const decimal TUNE100START = 136m;
		/// <summary>
		/// Using decimal keeps 136 and 1.25 exact, so a sum such as 136 + 4 × 1.25 = 141 has no
		/// binary rounding.
		/// </summary>
		public const decimal TUNE100SPEN = 1.25m;

		/// <summary>
		/// The verbatim strings keep the backslashes literal. Both paths name the same parent key
		/// and differ only in the last segment.
		/// </summary>
		public const string REG_ADMIN_KEY = @"Software\CylaTo\Admin";
		public const string REG_USER_KEY = @"Software\CylaTo\User";

		/// <summary>Placeholder: the real tuner password is not part of this source.</summary>
		public const string authPassword = "CHANGEME";

		/// <summary>Radio character codes: code n shows as ableCharTable[n]; 36 is the filler.</summary>
		public static readonly char[] ableCharTable = "0123456789ABCDEFGHIJKLMNOPQRSTUVWXYZ -".ToCharArray();

		/// <summary>Tone labels in the radio's order: Off, 53 CTCSS, 3 more CTCSS, 20 user tones, 104 DCS.</summary>
		public static readonly string[] toneTable = {
			"Off", "67.0", "69.3", "71.9", "74.4", "77.0", "79.7", "82.5", "85.4", "88.5",
			"91.5", "94.8", "97.4", "100.0", "103.5", "107.2", "110.9", "114.8", "118.8", "123.0",
			"127.3", "131.8", "136.5", "141.3", "146.2", "151.4", "156.7", "159.8", "162.2", "165.5",
			"167.9", "171.3", "173.8", "177.3", "179.9", "183.5", "186.2", "189.9", "192.8", "196.6",
			"199.5", "203.5", "206.5", "210.7", "218.1", "225.7", "229.1", "233.6", "241.8", "250.3",
			"254.1", "62.5", "64.7", "66.9", "55.0", "57.5", "60.0", "User1 ", "User2 ", "User3 ",
			"User4 ", "User5 ", "User6 ", "User7 ", "User8 ", "User9 ", "User10 ", "User11 ", "User12 ", "User13 ",
			"User14 ", "User15 ", "User16 ", "User17 ", "User18 ", "User19 ", "User20 ", "D023", "D025", "D026",
			"D031", "D032", "D036", "D043", "D047", "D051", "D053", "D054", "D065", "D071",
			"D072", "D073", "D074", "D114", "D115", "D116", "D122", "D125", "D131", "D132",
			"D134", "D143", "D145", "D152", "D155", "D156", "D162", "D165", "D172", "D174",
			"D205", "D212", "D223", "D225", "D226", "D243", "D244", "D245", "D246", "D251",
			"D252", "D255", "D261", "D263", "D265", "D266", "D271", "D274", "D306", "D311",
			"D315", "D325", "D331", "D332", "D343", "D346", "D351", "D356", "D364", "D365",
			"D371", "D411", "D412", "D413", "D423", "D431", "D432", "D445", "D446", "D452",
			"D454", "D455", "D462", "D464", "D465", "D466", "D503", "D506", "D516", "D523",
			"D526", "D532", "D546", "D565", "D606", "D612", "D624", "D627", "D631", "D632",
			"D654", "D662", "D664", "D703", "D712", "D723", "D731", "D732", "D734", "D743",
			"D754",
		};

		/// <summary>Parallel to toneTable: a 3-digit code (1-76 the index itself, 101-204 DCS) and the label.</summary>
		public static readonly string[] toneIndexTable = {
			"Off", "001 67.0", "002 69.3", "003 71.9", "004 74.4", "005 77.0",
			"006 79.7", "007 82.5", "008 85.4", "009 88.5", "010 91.5", "011 94.8",
			"012 97.4", "013 100.0", "014 103.5", "015 107.2", "016 110.9", "017 114.8",
			"018 118.8", "019 123.0", "020 127.3", "021 131.8", "022 136.5", "023 141.3",
			"024 146.2", "025 151.4", "026 156.7", "027 159.8", "028 162.2", "029 165.5",
			"030 167.9", "031 171.3", "032 173.8", "033 177.3", "034 179.9", "035 183.5",
			"036 186.2", "037 189.9", "038 192.8", "039 196.6", "040 199.5", "041 203.5",
			"042 206.5", "043 210.7", "044 218.1", "045 225.7", "046 229.1", "047 233.6",
			"048 241.8", "049 250.3", "050 254.1", "051 62.5", "052 64.7", "053 66.9",
			"054 55.0", "055 57.5", "056 60.0", "057 User1 ", "058 User2 ", "059 User3 ",
			"060 User4 ", "061 User5 ", "062 User6 ", "063 User7 ", "064 User8 ", "065 User9 ",
			"066 User10 ", "067 User11 ", "068 User12 ", "069 User13 ", "070 User14 ", "071 User15 ",
			"072 User16 ", "073 User17 ", "074 User18 ", "075 User19 ", "076 User20 ", "101 D023",
			"102 D025", "103 D026", "104 D031", "105 D032", "106 D036", "107 D043",
			"108 D047", "109 D051", "110 D053", "111 D054", "112 D065", "113 D071",
			"114 D072", "115 D073", "116 D074", "117 D114", "118 D115", "119 D116",
			"120 D122", "121 D125", "122 D131", "123 D132", "124 D134", "125 D143",
			"126 D145", "127 D152", "128 D155", "129 D156", "130 D162", "131 D165",
			"132 D172", "133 D174", "134 D205", "135 D212", "136 D223", "137 D225",
			"138 D226", "139 D243", "140 D244", "141 D245", "142 D246", "143 D251",
			"144 D252", "145 D255", "146 D261", "147 D263", "148 D265", "149 D266",
			"150 D271", "151 D274", "152 D306", "153 D311", "154 D315", "155 D325",
			"156 D331", "157 D332", "158 D343", "159 D346", "160 D351", "161 D356",
			"162 D364", "163 D365", "164 D371", "165 D411", "166 D412", "167 D413",
			"168 D423", "169 D431", "170 D432", "171 D445", "172 D446", "173 D452",
			"174 D454", "175 D455", "176 D462", "177 D464", "178 D465", "179 D466",
			"180 D503", "181 D506", "182 D516", "183 D523", "184 D526", "185 D532",
			"186 D546", "187 D565", "188 D606", "189 D612", "190 D624", "191 D627",
			"192 D631", "193 D632", "194 D654", "195 D662", "196 D664", "197 D703",
			"198 D712", "199 D723", "200 D731", "201 D732", "202 D734", "203 D743",
			"204 D754",
		};

		/// <summary>Off and the labels of the 20 user tones.</summary>
		public static readonly string[] toneTableCustom = {
			"Off", "User1 ", "User2 ", "User3 ", "User4 ", "User5 ", "User6 ", "User7 ", "User8 ", "User9 ",
			"User10 ", "User11 ", "User12 ", "User13 ", "User14 ", "User15 ", "User16 ", "User17 ", "User18 ", "User19 ",
			"User20 ",
		};

		/// <summary>
		/// The position is the code: index 0 shows Off and index n shows n, up to 26, in 27
		/// entries. readonly fixes only the array reference, so an element assigned anywhere
		/// changes what every reader sees.
		/// </summary>
		public static readonly string[] selCallTable = {
			"Off", "1", "2", "3", "4", "5", "6", "7", "8", "9", "10", "11", "12", "13",
			"14", "15", "16", "17", "18", "19", "20", "21", "22", "23", "24", "25", "26",
		};

		/// <summary>
		/// Indexes 0 to 2 map to Low, Mid and High. A code outside that range throws
		/// IndexOutOfRangeException when used as an index.
		/// </summary>
		public static readonly string[] txPowerTable = {
			"Low", "Mid", "High",
		};

		/// <summary>Key function titles by function code (the codes run from 0 without gaps).</summary>
		public static readonly Dictionary<int, string> HotkeyTitleDic = new Dictionary<int, string>
		{
			{ 0, "Function 00" },
			{ 1, "Function 01" },
			{ 2, "Function 02" },
			{ 3, "Function 03" },
			{ 4, "Function 04" },
			{ 5, "Function 05" },
			{ 6, "Function 06" },
			{ 7, "Function 07" },
			{ 8, "Function 08" },
			{ 9, "Function 09" },
			{ 10, "Function 10" },
			{ 11, "Function 11" },
			{ 12, "Function 12" },
			{ 13, "Function 13" },
			{ 14, "Function 14" },
			{ 15, "Function 15" },
			{ 16, "Function 16" },
			{ 17, "Function 17" },
			{ 18, "Function 18" },
			{ 19, "Function 19" },
			{ 20, "Function 20" },
			{ 21, "Function 21" },
			{ 22, "Function 22" },
			{ 23, "Function 23" },
			{ 24, "Function 24" },
			{ 25, "Function 25" },
			{ 26, "Function 26" },
			{ 27, "Function 27" },
			{ 28, "Function 28" },
			{ 29, "Function 29" },
			{ 30, "Function 30" },
			{ 31, "Function 31" },
			{ 32, "Function 32" },
			{ 33, "Function 33" },
			{ 34, "Function 34" },
			{ 35, "Function 35" },
			{ 36, "Function 36" },
			{ 37, "Function 37" },
			{ 38, "Function 38" },
		};

		/// <summary>Key function titles by function code (the codes run from 0 without gaps).</summary>
		public static readonly Dictionary<int, string> HotkeyTitleDicTA = new Dictionary<int, string>
		{
			{ 0, "Function 00" },
			{ 1, "Function 01" },
			{ 2, "Function 02" },
			{ 3, "Function 03" },
			{ 4, "Function 04" },
			{ 5, "Function 05" },
			{ 6, "Function 06" },
			{ 7, "Function 07" },
			{ 8, "Function 08" },
			{ 9, "Function 09" },
			{ 10, "Function 10" },
			{ 11, "Function 11" },
			{ 12, "Function 12" },
			{ 13, "Function 13" },
			{ 14, "Function 14" },
			{ 15, "Function 15" },
			{ 16, "Function 16" },
			{ 17, "Function 17" },
			{ 18, "Function 18" },
			{ 19, "Function 19" },
			{ 20, "Function 20" },
			{ 21, "Function 21" },
			{ 22, "Function 22" },
			{ 23, "Function 23" },
			{ 24, "Function 24" },
			{ 25, "Function 25" },
			{ 26, "Function 26" },
			{ 27, "Function 27" },
			{ 28, "Function 28" },
			{ 29, "Function 29" },
		};
	}
}
