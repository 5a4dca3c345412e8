/*
 * Holds the instrument's memory image as one byte array and exposes it through many section
 * objects (tune, channels, options, selcall tables, system options), each built over that same
 * array so that any edit made through a section is part of the image returned by Data. The
 * constructor allocates the array, creates every section on it, then calls SetModel for the
 * default model. MinFreqRange and MaxFreqRange map the current ModelType to a model name and read
 * that model's frequency bounds from ETPData.KeyData. BaseModel is the only member read and
 * written under a lock.
 */
using System;
using System.Drawing;
using System.IO;
using System.Security.Cryptography;
using System.Windows.Forms;

namespace CylaTo.Data
{
	/// <summary>
	/// DAten vom Instrument
	/// </summary>
	public partial class EepromData
	{

		private const string key = "KEY_HERE";

		/// <summary>
		/// Backing buffer for the whole image; it is created once in the constructor with the
		/// requested size and then handed to every section object, so it is shared by all of them.
		/// </summary>
		private Byte[] _etpData;
		/// <summary>
		/// Both values are kept exactly as passed to the constructor.
		/// </summary>
		private int _size;
		private int _channelCount;

		/// <summary>
		/// The default frequency window begins at the TUNE100 start value.
		/// </summary>
		private decimal _minFreqLimit = (decimal)DataDefine.TUNE100START;
		/// <summary>
		/// The upper default lies 32 steps above the start; for example, a start of S and a step of
		/// P give S + 32·P. The result is cast to decimal like the other frequency fields.
		/// </summary>
		private decimal _maxFreqLimit = (decimal)(DataDefine.TUNE100START + DataDefine.TUNE100SPEN * 32);
		private decimal _freqStep = (decimal)DataDefine.TUNE100SPEN;
		private decimal _ifFreq = 21400000m;
		/// <summary>
		/// Default channel limit of 256 until a caller sets MaxCH.
		/// </summary>
		private int _maxCH = 256;
		/// <summary>
		/// Same model that the constructor passes to SetModel, so _model and the state set up by
		/// SetModel agree from the start.
		/// </summary>
		private ModelType _model = ModelType.EP100;

        /// <summary>
        /// Plain stored value. It is independent of MinFreqRange, which computes a bound from the
        /// model table and never writes this property.
        /// </summary>
        public decimal MinFreqLimit
        {
            get { return _minFreqLimit; }
            set { _minFreqLimit = value; }
        }

        public decimal MaxFreqLimit
        {
            get { return _maxFreqLimit; }
            set { _maxFreqLimit = value; }
        }

        /// <summary>
        /// Returns the lower frequency bound for the current _model by looking up a model name in
        /// ETPData.KeyData. Each model family (EP, ES, TA, EX, IQ) has one case per size; for
        /// example, ModelType.ES200 reads the entry named "ES-200".
        /// </summary>
        public decimal MinFreqRange()
        {
            // This local has the same name as the MinFreqLimit property and hides it inside the
            // method, so every assignment below goes only to the local and never changes
            // _minFreqLimit.
            decimal MinFreqLimit = 0;
            switch (_model)
            {
                case ModelType.EP30: MinFreqLimit = ETPData.KeyData.GetModel("EP-30").MinFreq; break;
                case ModelType.EP60: MinFreqLimit = ETPData.KeyData.GetModel("EP-60").MinFreq; break;
                case ModelType.EP100: MinFreqLimit = ETPData.KeyData.GetModel("EP-100").MinFreq; break;
                case ModelType.EP200: MinFreqLimit = ETPData.KeyData.GetModel("EP-200").MinFreq; break;
                case ModelType.EP300: MinFreqLimit = ETPData.KeyData.GetModel("EP-300").MinFreq; break;
                case ModelType.EP400: MinFreqLimit = ETPData.KeyData.GetModel("EP-400").MinFreq; break;
                // The B variant uses the entry of its base size, so EP400 and EP400B return the
                // same bound. The same pairing holds for the ES, TA, EX and IQ 400B cases.
                case ModelType.EP400B: MinFreqLimit = ETPData.KeyData.GetModel("EP-400").MinFreq; break;

                case ModelType.ES30: MinFreqLimit = ETPData.KeyData.GetModel("ES-30").MinFreq; break;
                case ModelType.ES60: MinFreqLimit = ETPData.KeyData.GetModel("ES-60").MinFreq; break;
                case ModelType.ES100: MinFreqLimit = ETPData.KeyData.GetModel("ES-100").MinFreq; break;
                case ModelType.ES200: MinFreqLimit = ETPData.KeyData.GetModel("ES-200").MinFreq; break;
                case ModelType.ES300: MinFreqLimit = ETPData.KeyData.GetModel("ES-300").MinFreq; break;
                case ModelType.ES400: MinFreqLimit = ETPData.KeyData.GetModel("ES-400").MinFreq; break;
                case ModelType.ES400B: MinFreqLimit = ETPData.KeyData.GetModel("ES-400").MinFreq; break;

                case ModelType.TA30: MinFreqLimit = ETPData.KeyData.GetModel("TA-30").MinFreq; break;
                case ModelType.TA60: MinFreqLimit = ETPData.KeyData.GetModel("TA-60").MinFreq; break;
                case ModelType.TA100: MinFreqLimit = ETPData.KeyData.GetModel("TA-100").MinFreq; break;
                case ModelType.TA200: MinFreqLimit = ETPData.KeyData.GetModel("TA-200").MinFreq; break;
                case ModelType.TA300: MinFreqLimit = ETPData.KeyData.GetModel("TA-300").MinFreq; break;
                case ModelType.TA400: MinFreqLimit = ETPData.KeyData.GetModel("TA-400").MinFreq; break;
                case ModelType.TA400B: MinFreqLimit = ETPData.KeyData.GetModel("TA-400").MinFreq; break;

                case ModelType.EX30: MinFreqLimit = ETPData.KeyData.GetModel("EX-30").MinFreq; break;
                case ModelType.EX60: MinFreqLimit = ETPData.KeyData.GetModel("EX-60").MinFreq; break;
                case ModelType.EX100: MinFreqLimit = ETPData.KeyData.GetModel("EX-100").MinFreq; break;
                case ModelType.EX200: MinFreqLimit = ETPData.KeyData.GetModel("EX-200").MinFreq; break;
                case ModelType.EX300: MinFreqLimit = ETPData.KeyData.GetModel("EX-300").MinFreq; break;
                case ModelType.EX400: MinFreqLimit = ETPData.KeyData.GetModel("EX-400").MinFreq; break;
                case ModelType.EX400B: MinFreqLimit = ETPData.KeyData.GetModel("EX-400").MinFreq; break;

                case ModelType.IQ30: MinFreqLimit = ETPData.KeyData.GetModel("IQ-30").MinFreq; break;
                case ModelType.IQ60: MinFreqLimit = ETPData.KeyData.GetModel("IQ-60").MinFreq; break;
                case ModelType.IQ100: MinFreqLimit = ETPData.KeyData.GetModel("IQ-100").MinFreq; break;
                case ModelType.IQ200: MinFreqLimit = ETPData.KeyData.GetModel("IQ-200").MinFreq; break;
                case ModelType.IQ300: MinFreqLimit = ETPData.KeyData.GetModel("IQ-300").MinFreq; break;
                case ModelType.IQ400: MinFreqLimit = ETPData.KeyData.GetModel("IQ-400").MinFreq; break;
                case ModelType.IQ400B: MinFreqLimit = ETPData.KeyData.GetModel("IQ-400").MinFreq; break;
            }

            // A ModelType with no case above leaves the local at its initial 0, so callers get 0
            // rather than an exception.
            return MinFreqLimit;
        }

        /// <summary>
        /// Mirror of MinFreqRange that reads MaxFreq from the same name table. The 400B cases again
        /// share the 400 entry, and unmatched models return 0.
        /// </summary>
        public decimal MaxFreqRange()
        {
            // This local hides the MaxFreqLimit property as well, so _maxFreqLimit is left
            // unchanged.
            decimal MaxFreqLimit = 0;
            switch (_model)
            {

                case ModelType.EP30: MaxFreqLimit = ETPData.KeyData.GetModel("EP-30").MaxFreq; break;
                case ModelType.EP60: MaxFreqLimit = ETPData.KeyData.GetModel("EP-60").MaxFreq; break;
                case ModelType.EP100: MaxFreqLimit = ETPData.KeyData.GetModel("EP-100").MaxFreq; break;
                case ModelType.EP200: MaxFreqLimit = ETPData.KeyData.GetModel("EP-200").MaxFreq; break;
                case ModelType.EP300: MaxFreqLimit = ETPData.KeyData.GetModel("EP-300").MaxFreq; break;
                case ModelType.EP400: MaxFreqLimit = ETPData.KeyData.GetModel("EP-400").MaxFreq; break;
                case ModelType.EP400B: MaxFreqLimit = ETPData.KeyData.GetModel("EP-400").MaxFreq; break;

                case ModelType.ES30: MaxFreqLimit = ETPData.KeyData.GetModel("ES-30").MaxFreq; break;
                case ModelType.ES60: MaxFreqLimit = ETPData.KeyData.GetModel("ES-60").MaxFreq; break;
                case ModelType.ES100: MaxFreqLimit = ETPData.KeyData.GetModel("ES-100").MaxFreq; break;
                case ModelType.ES200: MaxFreqLimit = ETPData.KeyData.GetModel("ES-200").MaxFreq; break;
                case ModelType.ES300: MaxFreqLimit = ETPData.KeyData.GetModel("ES-300").MaxFreq; break;
                case ModelType.ES400: MaxFreqLimit = ETPData.KeyData.GetModel("ES-400").MaxFreq; break;
                case ModelType.ES400B: MaxFreqLimit = ETPData.KeyData.GetModel("ES-400").MaxFreq; break;

                case ModelType.TA30: MaxFreqLimit = ETPData.KeyData.GetModel("TA-30").MaxFreq; break;
                case ModelType.TA60: MaxFreqLimit = ETPData.KeyData.GetModel("TA-60").MaxFreq; break;
                case ModelType.TA100: MaxFreqLimit = ETPData.KeyData.GetModel("TA-100").MaxFreq; break;
                case ModelType.TA200: MaxFreqLimit = ETPData.KeyData.GetModel("TA-200").MaxFreq; break;
                case ModelType.TA300: MaxFreqLimit = ETPData.KeyData.GetModel("TA-300").MaxFreq; break;
                case ModelType.TA400: MaxFreqLimit = ETPData.KeyData.GetModel("TA-400").MaxFreq; break;
                case ModelType.TA400B: MaxFreqLimit = ETPData.KeyData.GetModel("TA-400").MaxFreq; break;

                case ModelType.EX30: MaxFreqLimit = ETPData.KeyData.GetModel("EX-30").MaxFreq; break;
                case ModelType.EX60: MaxFreqLimit = ETPData.KeyData.GetModel("EX-60").MaxFreq; break;
                case ModelType.EX100: MaxFreqLimit = ETPData.KeyData.GetModel("EX-100").MaxFreq; break;
                case ModelType.EX200: MaxFreqLimit = ETPData.KeyData.GetModel("EX-200").MaxFreq; break;
                case ModelType.EX300: MaxFreqLimit = ETPData.KeyData.GetModel("EX-300").MaxFreq; break;
                case ModelType.EX400: MaxFreqLimit = ETPData.KeyData.GetModel("EX-400").MaxFreq; break;
                case ModelType.EX400B: MaxFreqLimit = ETPData.KeyData.GetModel("EX-400").MaxFreq; break;

                case ModelType.IQ30: MaxFreqLimit = ETPData.KeyData.GetModel("IQ-30").MaxFreq; break;
                case ModelType.IQ60: MaxFreqLimit = ETPData.KeyData.GetModel("IQ-60").MaxFreq; break;
                case ModelType.IQ100: MaxFreqLimit = ETPData.KeyData.GetModel("IQ-100").MaxFreq; break;
                case ModelType.IQ200: MaxFreqLimit = ETPData.KeyData.GetModel("IQ-200").MaxFreq; break;
                case ModelType.IQ300: MaxFreqLimit = ETPData.KeyData.GetModel("IQ-300").MaxFreq; break;
                case ModelType.IQ400: MaxFreqLimit = ETPData.KeyData.GetModel("IQ-400").MaxFreq; break;
                case ModelType.IQ400B: MaxFreqLimit = ETPData.KeyData.GetModel("IQ-400").MaxFreq; break;
            }

            return MaxFreqLimit;
        }

        public decimal FreqStep
        {
            get { return _freqStep; }
            set { _freqStep = value; }
        }
        public decimal IfFreq
        {
            get { return _ifFreq; }
            set { _ifFreq = value; }
        }
        public int MaxCH
        {
            get { return _maxCH; }
            set { _maxCH = value; }
        }

        public ModelType Model
        {
            get { return _model; }
            // The field is assigned before SetModel runs, so code reached through SetModel that
            // reads _model already sees the new value. Each assignment calls SetModel again, even
            // when the value is the same as before.
            set
            {
                _model = value;
                SetModel(_model);
            }
        }

        /// <summary>
        /// Guards only _baseModel; the other fields and properties here are read and written
        /// without locking.
        /// </summary>
        private object mLock = new object();

        private BaseModelType _baseModel;
        /// <summary>
        /// Each get and set takes mLock, so a read never overlaps a write of the field from another
        /// thread.
        /// </summary>
        public BaseModelType BaseModel
        {
            get
            {
                BaseModelType ret;
                lock (mLock)
                {
                    ret = _baseModel;
                }
                return ret;
            }
            set
            {
                lock (mLock)
                {
                    _baseModel = value;
                }
            }
        }

		/// <summary>
		/// Eeprom Konstruktor, der bei neuerstellung
		/// die Datengrösse und auch die Channelanzahl
		/// übergeben kriegt.
		/// </summary>
		/// <param name="Size">Datamenge für Eeprom</param>
		/// <param name="ChannelCount">Maximale Kanalanzahl</param>
        public EepromData(int Size, int ChannelCount)
		{
            // Builds the image: it stores the size arguments, allocates a zero-filled array of
            // Size bytes, wraps that array in each section object, and finally applies the default
            // model.
            _size = Size;
            _channelCount = ChannelCount;

			// Size must not be negative, or the array allocation throws. Every section below
			// indexes into this one array.
			_etpData = new Byte[Size];

			// All sections receive the same array reference rather than their own buffers. Writing
			// through Tune, Channels or any option therefore changes the bytes that Data returns.
			Tune = new Tune( _etpData );
			Channels = new Channels( _etpData );
			RxSampleing = new RxSampleing( _etpData );
			TxSampleing = new TxSampleing( _etpData );
			UCtcss = new UserCtcss( _etpData );
			Menu = new MenuOption( _etpData );
            MenuHotkey = new MenuHotkeyOption(_etpData);
            Miscellaneous = new OptionMiscellaneous(_etpData);
            Squelch = new OptionSquelch(_etpData);
            Hotkeys = new OptionHotkeys(_etpData);
			PSC = new OptionPSC( _etpData );
			Priority = new OptionPriority(_etpData);
			Scan = new OptionScan(_etpData);
			FixChannel = new OptionFixChannel(_etpData);
			BCLO = new OptionBCLO(_etpData);
			DTMF = new OptionDTMF(_etpData);
			VOX = new OptionVOX(_etpData);
            TOT = new OptionTOT(_etpData);
			Password = new OptionPassword(_etpData);
			Emergency = new OptionEmergency(_etpData);
			StartANI = new OptionStartANI(_etpData);
			LoneWorker = new OptionLoneWorker(_etpData);
			ManDown = new OptionManDown(_etpData);
			Shunting = new OptionShunting(_etpData);
			Group = new OptionGroup(_etpData);
			Earphone = new OptionEarphone(_etpData);

			Selcalls = new Selcalls( _etpData );
			SelcallOptions = new SelcallOptions( _etpData );
			SelcallEncoders = new SelcallEncoders( _etpData );
			SelcallDecoders = new SelcallDecoders( _etpData );
			SelcallStatusCallPrefix = new SelcallStatusCallPrefix( _etpData );
			SelcallStatusCalls = new SelcallStatusCalls( _etpData );
			SelcallTwoTimeTiming = new SelcallTwoTimeTiming( _etpData );
			SelcallVariableSelcallCode = new SelcallVariableSelcallCode( _etpData );
            SelcallUserToneTable = new SelcallUserToneTable(_etpData);
			SystemOptions = new SystemOptions(_etpData);

			// Runs after every section object has been assigned, so SetModel can reach any of
			// them. It is called directly on the method, so the Model setter is not involved here.
			SetModel( ModelType.EP100 );
		}

		/// <summary>
		/// Die gesamten Daten
		/// </summary>
		public Byte[] Data
		{
			// Returns the live buffer itself, not a copy. Changing its bytes changes what every
			// section reads, and that is the intended way to load or export the whole image.
			get { return _etpData; }
		}

        /// <summary>
        /// Plain stored value with no locking and no side effects.
        /// </summary>
        private SystemCommand _lastSystemCommand;
        public SystemCommand LastSystemCommand
        {
            get { return _lastSystemCommand; }
            set { _lastSystemCommand = value; }
        }

		/// <summary>
		/// Public section fields created in the constructor, all over _etpData. Replacing one from
		/// outside would detach that field from the shared buffer unless the new object is built
		/// over Data.
		/// </summary>
		public Tune Tune;
		public Channels Channels;
		public RxSampleing RxSampleing;
		public TxSampleing TxSampleing;
        public MenuHotkeyOption MenuHotkey;
        public MenuOption Menu;
        public OptionMiscellaneous Miscellaneous;
        public OptionSquelch Squelch;
        public OptionHotkeys Hotkeys;
        public OptionScan Scan;
        public OptionFixChannel FixChannel;
        public OptionBCLO BCLO;
        public OptionDTMF DTMF;
        public OptionVOX VOX;
        public OptionTOT TOT;
        public OptionPassword Password;
        public OptionPriority Priority;
        public OptionEmergency Emergency;
        public OptionStartANI StartANI;
        public OptionLoneWorker LoneWorker;
        public OptionManDown ManDown;
        public OptionShunting Shunting;
        public OptionGroup Group;
        public OptionEarphone Earphone;
        public UserCtcss UCtcss;
        public OptionPSC PSC;
		public Selcalls Selcalls;
		public SelcallOptions SelcallOptions;
		public SelcallEncoders SelcallEncoders;
		public SelcallDecoders SelcallDecoders;
		public SelcallStatusCallPrefix SelcallStatusCallPrefix;
		public SelcallStatusCalls SelcallStatusCalls;
		public SelcallVariableSelcallCode SelcallVariableSelcallCode;
		public SelcallTwoTimeTiming SelcallTwoTimeTiming;
        public SelcallUserToneTable SelcallUserToneTable;
		public SystemOptions SystemOptions;

        /// <summary>
        /// Starts as null and is neither set nor read by any member shown here.
        /// </summary>
        public Stream CopyChannelStream = null;

    }
}
