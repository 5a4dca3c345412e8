/*
 * Holds one radio programming image as a single byte array and exposes it through section objects
 * that all wrap that same array, so an edit made through any section lands directly in Data.
 * Choosing a model runs SetModel. That happens in the constructor (EP100), in the Model setter and
 * at the end of Clear. SetModel pulls the frequency limits, step, IF frequency and channel count
 * for the model from the shared KeyData. It writes the model and frequency header bytes, pushes
 * the limits to every channel and, for TA30 and TA60, fills empty channels with preset
 * frequencies. LoadFromFile and SaveToFile move the array to and from a file behind a fixed
 * header.
 */
using System;
using System.IO;
using CylaTo.Datas.Data;
using CylaTo.Utils;

namespace CylaTo
{
    /// <summary>
    /// EPT 數據類；表示一個EPT的數據
    /// </summary>
    public class EtpData
    {
        /// <summary>
        /// Every per-model lookup in this class goes through this shared static source by name,
        /// such as "EP-100". Each call fetches the entry afresh, so nothing here caches model data
        /// apart from the copies SetModel keeps in the fields below.
        /// </summary>
        static Licenses.KeyData KeyData { get { return ETPData.KeyData; } }
        byte[] _etpData;                        //字節型的EPT數據，可直接保存為文件
        /// <summary>
        /// The constructor ends with SetModel(EP100), which overwrites this field and the next four
        /// with the EP-100 entry from KeyData. These initial values are therefore replaced before
        /// any caller can read them. The maximum here sits 32 steps above the start.
        /// </summary>
        decimal _minFreqLimit = (decimal)DataDefine.TUNE100START;  //最小頻率，下面有更高層的定義
        decimal _maxFreqLimit = (decimal)(DataDefine.TUNE100START + DataDefine.TUNE100SPEN * 32);//最大頻率，下面有更高層的定義
        decimal _freqStep = (decimal)DataDefine.TUNE100SPEN;             //頻率步進，下面有更高層的定義
        decimal _ifFreq = 21400000;             //IF頻率，下面有更高層的定義
        int _maxCH = 256;                       //信道最大數量，下面有更高層的定義
        ModelType _model = ModelType.EP100;     //型號，下面有更高層的定義
        /// <summary>
        /// SetModel never writes this field, so it keeps its default until the BaseModel setter is
        /// used. Clear passes it to several sections while passing Model to the channels, so the
        /// two can disagree.
        /// </summary>
        BaseModelType _baseModel;               //基本型號，下面有更高層的定義
        int _size;                              //字符數組長度
        int _channelCount;                      //信道數量
        /// <summary>
        /// Only the BaseModel getter and setter take this lock; SetModel, the channel edits and the
        /// file methods run without it.
        /// </summary>
        private object mLock = new object();    //鎖，轉換基本型號時防止沖突
        /// <summary>
        /// 調頻信息
        /// </summary>
        public Tune Tune;
        /// <summary>
        /// 信道組信息
        /// </summary>
        public Channels Channels;
        /// <summary>
        /// 收音采樣信息
        /// </summary>
        public RxSampleing RxSampleing;
        /// <summary>
        /// 發音采樣信息
        /// </summary>
        public TxSampleing TxSampleing;
        /// <summary>
        /// 功能菜單信息
        /// </summary>
        public MenuOption Menu;
        /// <summary>
        /// 雜項信息
        /// </summary>
        public OptionMiscellaneous Miscellaneous;
        /// <summary>
        /// 靜噪信息
        /// </summary>
        public OptionSquelch Squelch;
        /// <summary>
        /// 快捷鍵信息
        /// </summary>
        public OptionHotkeys Hotkeys;
        /// <summary>
        /// 掃描信息
        /// </summary>
        public OptionScan Scan;
        /// <summary>
        /// 固定信道信息
        /// </summary>
        public OptionFixChannel FixChannel;
        /// <summary>
        /// 繁忙信道鎖定信息
        /// </summary>
        public OptionBCLO BCLO;
        /// <summary>
        /// 電話信息
        /// </summary>
        public OptionDTMF DTMF;
        /// <summary>
        /// 聲控信息
        /// </summary>
        public OptionVOX VOX;
        /// <summary>
        /// 遲鈍傳輸計時器信息
        /// </summary>
        public OptionTOT TOT;
        /// <summary>
        /// 密碼信息
        /// </summary>
        public OptionPassword Password;
        /// <summary>
        /// 優先信息
        /// </summary>
        public OptionPriority Priority;
        /// <summary>
        /// 緊急信息
        /// </summary>
        public OptionEmergency Emergency;
        /// <summary>
        /// 開始ANI信息
        /// </summary>
        public OptionStartANI StartANI;
        /// <summary>
        /// 幸運的工人信息
        /// </summary>
        public OptionLoneWorker LoneWorker;
        /// <summary>
        /// 男人下信息
        /// </summary>
        public OptionManDown ManDown;
        /// <summary>
        /// 拖拽信息
        /// </summary>
        public OptionShunting Shunting;
        /// <summary>
        /// 組名信息
        /// </summary>
        public OptionGroup Group;
        /// <summary>
        /// 用戶亞音頻信息
        /// </summary>
        public UserCtcss UCtcss;
        /// <summary>
        /// PSC隱私信道代碼
        /// </summary>
        public OptionPSC PSC;
        /// <summary>
        /// 單數呼叫信息
        /// </summary>
        public Selcalls Selcalls;
        /// <summary>
        /// 計時選項信息
        /// </summary>
        public SelcallOptions SelcallOptions;
        /// <summary>
        /// 單呼編碼器信息
        /// </summary>
        public SelcallEncoders SelcallEncoders;
        /// <summary>
        /// 單呼譯碼器信息
        /// </summary>
        public SelcallDecoders SelcallDecoders;
        /// <summary>
        /// 狀態呼叫前綴信息
        /// </summary>
        public SelcallStatusCallPrefix SelcallStatusCallPrefix;
        /// <summary>
        /// 狀態呼叫信息
        /// </summary>
        public SelcallStatusCalls SelcallStatusCalls;
        /// <summary>
        /// 可變單呼碼信息
        /// </summary>
        public SelcallVariableSelcallCode SelcallVariableSelcallCode;
        /// <summary>
        /// 雙時定時信息
        /// </summary>
        public SelcallTwoTimeTiming SelcallTwoTimeTiming;
        /// <summary>
        /// 用戶音調表信息
        /// </summary>
        public SelcallUserToneTable SelcallUserToneTable;
        /// <summary>
        /// 系統選項信息
        /// </summary>
        public SystemOptions SystemOptions;
        /// <summary>
        /// 復制通道信息
        /// </summary>
        public Stream CopyChannelStream;

        /// <summary>
        /// 字節型的EPT數據，可直接保存為文件
        /// </summary>
        public byte[] Data
        {
            // Returns the same array every section writes into, not a copy, so writing through
            // this reference changes the live image and what SaveToFile stores.
            get { return _etpData; }
        }

        /// <summary>
        /// 最小頻率，如果自定義了，用自定義的，否則返回默認的
        /// </summary>
        public decimal MinFreqLimit
        {
            // Setting the limit only replaces the field; the start-frequency header bytes and the
            // channels' limits are updated only the next time SetModel runs, and SetModel itself
            // overwrites this value for every listed model.
            get { return _minFreqLimit; }
            set{_minFreqLimit = value;}
        }

        /// <summary>
        /// 最大頻率，如果自定義了，用自定義的，否則返回默認的
        /// </summary>
        public decimal MaxFreqLimit
        {
            // Like MinFreqLimit, a value set here is kept only until SetModel runs again, which
            // reloads it from KeyData for every listed model.
            get { return _maxFreqLimit; }
            set { _maxFreqLimit = value; }
        }

        /// <summary>
        /// 最小頻率：參數值為----EP030--EP060--EP100--EP200--EP300--EP400
        /// </summary>
        public decimal MinFreqRange()
        {
            // Reads the lower bound straight from KeyData for the current _model on each call,
            // ignoring any value assigned through MinFreqLimit; AutoGenerator uses this, not
            // _minFreqLimit, to decide whether a frequency is out of range.
            decimal temp = 0;
            switch (_model)
            {
                case ModelType.EP30:
                    temp = KeyData.GetModel("EP-30").MinFreq;
                    break;
                case ModelType.EP60:
                    temp = KeyData.GetModel("EP-60").MinFreq;
                    break;
                case ModelType.EP100:
                    temp = KeyData.GetModel("EP-100").MinFreq;
                    break;
                case ModelType.EP200:
                    temp = KeyData.GetModel("EP-200").MinFreq;
                    break;
                case ModelType.EP300:
                    temp = KeyData.GetModel("EP-300").MinFreq;
                    break;
                case ModelType.EP400:
                    temp = KeyData.GetModel("EP-400").MinFreq;
                    break;
                // The B variant has no entry of its own and borrows the EP-400 limits, while
                // keeping its own enum value for the model byte.
                case ModelType.EP400B:
                    temp = KeyData.GetModel("EP-400").MinFreq;
                    break;
                case ModelType.ES30:
                    temp = KeyData.GetModel("ES-30").MinFreq;
                    break;
                case ModelType.ES60:
                    temp = KeyData.GetModel("ES-60").MinFreq;
                    break;
                case ModelType.ES100:
                    temp = KeyData.GetModel("ES-100").MinFreq;
                    break;
                case ModelType.ES200:
                    temp = KeyData.GetModel("ES-200").MinFreq;
                    break;
                case ModelType.ES300:
                    temp = KeyData.GetModel("ES-300").MinFreq;
                    break;
                case ModelType.ES400:
                    temp = KeyData.GetModel("ES-400").MinFreq;
                    break;
                // Same sharing as EP400B: ES400B reads the ES-400 entry.
                case ModelType.ES400B:
                    temp = KeyData.GetModel("ES-400").MinFreq;
                    break;
                case ModelType.TA30:
                    temp = KeyData.GetModel("TA-30").MinFreq;
                    break;
                case ModelType.TA60:
                    temp = KeyData.GetModel("TA-60").MinFreq;
                    break;
                case ModelType.TA100:
                    temp = KeyData.GetModel("TA-100").MinFreq;
                    break;
                case ModelType.TA200:
                    temp = KeyData.GetModel("TA-200").MinFreq;
                    break;
                case ModelType.TA300:
                    temp = KeyData.GetModel("TA-300").MinFreq;
                    break;
                case ModelType.TA400:
                    temp = KeyData.GetModel("TA-400").MinFreq;
                    break;
                // TA400B reads the TA-400 entry, matching the other B variants.
                case ModelType.TA400B:
                    temp = KeyData.GetModel("TA-400").MinFreq;
                    break;
                // A model not listed leaves the result at 0. AutoGenerator then checks against a
                // range of 0 to 0, so any positive frequency it writes counts as out of range and
                // the channel is cleared.
                default:
                    break;
            }
            return temp;
        }
        /// <summary>
        /// 最大頻率：參數值為----EP030--EP060--EP100-EP200-EP300-EP400
        /// </summary>
        public decimal MaxFreqRange()
        {
            // Mirrors MinFreqRange for the upper bound, with the same KeyData entries and the same
            // sharing of the 400 entries by the B variants.
            decimal temp = 0;
            switch (_model)
            {
                case ModelType.EP30:
                    temp = KeyData.GetModel("EP-30").MaxFreq;
                    break;
                case ModelType.EP60:
                    temp = KeyData.GetModel("EP-60").MaxFreq;
                    break;
                case ModelType.EP100:
                    temp = KeyData.GetModel("EP-100").MaxFreq;
                    break;
                case ModelType.EP200:
                    temp = KeyData.GetModel("EP-200").MaxFreq;
                    break;
                case ModelType.EP300:
                    temp = KeyData.GetModel("EP-300").MaxFreq;
                    break;
                case ModelType.EP400:
                    temp = KeyData.GetModel("EP-400").MaxFreq;
                    break;
                case ModelType.EP400B:
                    temp = KeyData.GetModel("EP-400").MaxFreq;
                    break;
                case ModelType.ES30:
                    temp = KeyData.GetModel("ES-30").MaxFreq;
                    break;
                case ModelType.ES60:
                    temp = KeyData.GetModel("ES-60").MaxFreq;
                    break;
                case ModelType.ES100:
                    temp = KeyData.GetModel("ES-100").MaxFreq;
                    break;
                case ModelType.ES200:
                    temp = KeyData.GetModel("ES-200").MaxFreq;
                    break;
                case ModelType.ES300:
                    temp = KeyData.GetModel("ES-300").MaxFreq;
                    break;
                case ModelType.ES400:
                    temp = KeyData.GetModel("ES-400").MaxFreq;
                    break;
                case ModelType.ES400B:
                    temp = KeyData.GetModel("ES-400").MaxFreq;
                    break;
                case ModelType.TA30:
                    temp = KeyData.GetModel("TA-30").MaxFreq;
                    break;
                case ModelType.TA60:
                    temp = KeyData.GetModel("TA-60").MaxFreq;
                    break;
                case ModelType.TA100:
                    temp = KeyData.GetModel("TA-100").MaxFreq;
                    break;
                case ModelType.TA200:
                    temp = KeyData.GetModel("TA-200").MaxFreq;
                    break;
                case ModelType.TA300:
                    temp = KeyData.GetModel("TA-300").MaxFreq;
                    break;
                case ModelType.TA400:
                    temp = KeyData.GetModel("TA-400").MaxFreq;
                    break;
                case ModelType.TA400B:
                    temp = KeyData.GetModel("TA-400").MaxFreq;
                    break;
                // Unlisted models get 0 here too, pairing with the 0 from MinFreqRange.
                default:
                    break;
            }
            return temp;
        }

        /// <summary>
        /// 頻率步進，如果自定義了，用自定義的，否則返回默認的
        /// </summary>
        public decimal FreqStep
        {
            // Assigning this changes no bytes. SetModel replaces it from KeyData for every listed
            // model and then writes it into the header as a single byte.
            get { return _freqStep; }
            set { _freqStep = value; }
        }

        /// <summary>
        /// IF頻率，如果自定義了，用自定義的，否則返回默認的
        /// </summary>
        public decimal IfFreq
        {
            // The sign and magnitude of this value decide bits 6 and 7 of the model byte. Those
            // bits are rewritten only inside SetModel, so setting this property alone leaves the
            // header unchanged.
            get { return _ifFreq; }
            set { _ifFreq = value; }
        }

        /// <summary>
        /// 信道最大數量，如果自定義了，用自定義的，否則返回默認的
        /// </summary>
        public int MaxCH
        {
            // Stored only; no loop in this class is bounded by it, since the channel loops walk
            // Channels.Channel and the TA30 presets index up to channel 140 directly.
            get { return _maxCH; }
            set { _maxCH = value; }
        }

        /// <summary>
        /// 型號parameter name---EP030--EP060--EP100--EP200--EP300-EP400
        /// </summary>
        public ModelType Model
        {
            get { return _model; }
            set 
            {
                // _model is assigned first so that, inside SetModel, the Model getter already
                // returns the new value.
                _model = value;

                // Re-applying the model rewrites the limits and header bytes. For some models it
                // also forces Band (and Power for TA100) on every channel, and it refills empty
                // TA30/TA60 channels. Setting Model to its current value therefore still has these
                // effects.
                SetModel(_model); 
            }
        }

        /// <summary>
        /// 返回的基本型號參數
        ///  數據數組------期望下列值之一------BASE_EP300--BASE_EP200--BASE_TA--BASE_ES300--BASE_ES100--BASE_T32
        /// </summary>
        public BaseModelType BaseModel
        {
            get 
            {
                // The lock guards only this one field read; it does not make the model and limit
                // fields consistent with it.
                lock (mLock) { return _baseModel; }
            }
            set 
            {
                lock (mLock) { _baseModel = value; }
            }
        }

        /// <summary>
        /// EPT數據類
        /// </summary>
        /// <param name="Size">數據長度</param>
        /// <param name="ChannelCount">信道數</param>
        public EtpData(int Size, int ChannelCount)
        {
            // Size fixes the length of the image for the object's lifetime; LoadFromFile and
            // SaveToFile both move exactly this many bytes of data.
            _size = Size;
            _channelCount = ChannelCount;

            // Starts all zero. Every section constructed below receives this same reference, which
            // is how an edit in one section shows up in Data.
            _etpData = new byte[Size];

            Tune = new Tune(_etpData);
            // Channels must exist before SetModel runs at the end, because SetModel iterates
            // Channels.Channel and calls SetFreq on each entry.
            Channels = new Channels(_etpData);
            RxSampleing = new RxSampleing(_etpData);
            TxSampleing = new TxSampleing(_etpData);
            UCtcss = new UserCtcss(_etpData);
            Menu = new MenuOption(_etpData);
            Miscellaneous = new OptionMiscellaneous(_etpData);
            Squelch = new OptionSquelch(_etpData);
            Hotkeys = new OptionHotkeys(_etpData);
            PSC = new OptionPSC(_etpData);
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
            Selcalls = new Selcalls(_etpData);
            SelcallOptions = new SelcallOptions(_etpData);
            SelcallEncoders = new SelcallEncoders(_etpData);
            SelcallDecoders = new SelcallDecoders(_etpData);
            SelcallStatusCallPrefix = new SelcallStatusCallPrefix(_etpData);
            SelcallStatusCalls = new SelcallStatusCalls(_etpData);
            SelcallTwoTimeTiming = new SelcallTwoTimeTiming(_etpData);
            SelcallVariableSelcallCode = new SelcallVariableSelcallCode(_etpData);
            SelcallUserToneTable = new SelcallUserToneTable(_etpData);
            SystemOptions = new SystemOptions(_etpData);

            // Gives a new image a model byte, version byte, start-frequency bytes and step byte,
            // and replaces the field initializers with the EP-100 entries from KeyData.
            SetModel(ModelType.EP100);
        }

        /// <summary>
        /// Applies a model in three stages. First the switch loads five values from KeyData and,
        /// for some models, forces per-channel settings. Next the model byte and header bytes are
        /// written and every channel gets the new limits. Finally, for TA30 and TA60, channels that
        /// are still empty receive preset frequencies through AutoGenerator.
        /// </summary>
        void SetModel(ModelType model)
        {
            switch (model)
            {
                case ModelType.EP30:
                    // Each case assigns _model itself, so direct calls from the constructor and
                    // from Clear keep _model in step without going through the property.
                    _model = ModelType.EP30;
                    _minFreqLimit = KeyData.GetModel("EP-30").MinFreq;
                    _maxFreqLimit = KeyData.GetModel("EP-30").MaxFreq;
                    _freqStep = KeyData.GetModel("EP-30").Step;
                    _ifFreq = KeyData.GetModel("EP-30").ifFreq;
                    _maxCH = KeyData.GetModel("EP-30").MaxCH;
                    break;
                case ModelType.EP60:
                    _model = ModelType.EP60;
                    _minFreqLimit = KeyData.GetModel("EP-60").MinFreq;
                    _maxFreqLimit = KeyData.GetModel("EP-60").MaxFreq;
                    _freqStep = KeyData.GetModel("EP-60").Step;
                    _ifFreq = KeyData.GetModel("EP-60").ifFreq;
                    _maxCH = KeyData.GetModel("EP-60").MaxCH;
                    break;
                case ModelType.EP100:
                    _model = ModelType.EP100;
                    _minFreqLimit = KeyData.GetModel("EP-100").MinFreq;
                    _maxFreqLimit = KeyData.GetModel("EP-100").MaxFreq;
                    _freqStep = KeyData.GetModel("EP-100").Step;
                    _ifFreq = KeyData.GetModel("EP-100").ifFreq;
                    _maxCH = KeyData.GetModel("EP-100").MaxCH;
                    break;
                case ModelType.EP200:
                    _model = ModelType.EP200;
                    _minFreqLimit = KeyData.GetModel("EP-200").MinFreq;
                    _maxFreqLimit = KeyData.GetModel("EP-200").MaxFreq;
                    _freqStep = KeyData.GetModel("EP-200").Step;
                    _ifFreq = KeyData.GetModel("EP-200").ifFreq;
                    _maxCH = KeyData.GetModel("EP-200").MaxCH;
                    // Model returns _model, which was set to EP200 just above, so this loop runs
                    // every time this case is taken and sets all channels to Wide.
                    if (Model == ModelType.EP200)
                    {
                        foreach (Channel ch in Channels.Channel)
                        {
                            ch.Band = BandType.Wide;
                        }
                    }
                    break;
                case ModelType.EP300:
                    _model = ModelType.EP300;
                    _minFreqLimit = KeyData.GetModel("EP-300").MinFreq;
                    _maxFreqLimit = KeyData.GetModel("EP-300").MaxFreq;
                    _freqStep = KeyData.GetModel("EP-300").Step;
                    _ifFreq = KeyData.GetModel("EP-300").ifFreq;
                    _maxCH = KeyData.GetModel("EP-300").MaxCH;
                    break;
                case ModelType.EP400:
                    _model = ModelType.EP400;
                    _minFreqLimit = KeyData.GetModel("EP-400").MinFreq; 
                    _maxFreqLimit = KeyData.GetModel("EP-400").MaxFreq; 
                    _freqStep = KeyData.GetModel("EP-400").Step;
                    _ifFreq = KeyData.GetModel("EP-400").ifFreq;
                    _maxCH = KeyData.GetModel("EP-400").MaxCH;
                    break;
                // Shares the EP-400 values but stores EP400B in _model, so the model byte written
                // below differs from EP400.
                case ModelType.EP400B:
                    _model = ModelType.EP400B;
                    _minFreqLimit = KeyData.GetModel("EP-400").MinFreq; 
                    _maxFreqLimit = KeyData.GetModel("EP-400").MaxFreq; 
                    _freqStep = KeyData.GetModel("EP-400").Step;
                    _ifFreq = KeyData.GetModel("EP-400").ifFreq;
                    _maxCH = KeyData.GetModel("EP-400").MaxCH;
                    break;
                case ModelType.ES30:
                    _model = ModelType.ES30;
                    _minFreqLimit = KeyData.GetModel("ES-30").MinFreq;
                    _maxFreqLimit = KeyData.GetModel("ES-30").MaxFreq;
                    _freqStep = KeyData.GetModel("ES-30").Step;
                    _ifFreq = KeyData.GetModel("ES-30").ifFreq;
                    _maxCH = KeyData.GetModel("ES-30").MaxCH;
                    break;
                case ModelType.ES60:
                    _model = ModelType.ES60;
                    _minFreqLimit = KeyData.GetModel("ES-60").MinFreq;
                    _maxFreqLimit = KeyData.GetModel("ES-60").MaxFreq;
                    _freqStep = KeyData.GetModel("ES-60").Step;
                    _ifFreq = KeyData.GetModel("ES-60").ifFreq;
                    _maxCH = KeyData.GetModel("ES-60").MaxCH;
                    break;
                case ModelType.ES100:
                    _model = ModelType.ES100;
                    _minFreqLimit = KeyData.GetModel("ES-100").MinFreq;
                    _maxFreqLimit = KeyData.GetModel("ES-100").MaxFreq;
                    _freqStep = KeyData.GetModel("ES-100").Step;
                    _ifFreq = KeyData.GetModel("ES-100").ifFreq;
                    _maxCH = KeyData.GetModel("ES-100").MaxCH;
                    break;
                case ModelType.ES200:
                    _model = ModelType.ES200;
                    _minFreqLimit = KeyData.GetModel("ES-200").MinFreq;
                    _maxFreqLimit = KeyData.GetModel("ES-200").MaxFreq;
                    _freqStep = KeyData.GetModel("ES-200").Step;
                    _ifFreq = KeyData.GetModel("ES-200").ifFreq;
                    _maxCH = KeyData.GetModel("ES-200").MaxCH;
                    // As with EP200, Model already equals ES200 here, so every channel is set to
                    // Wide whenever this case runs.
                    if (Model == ModelType.ES200)
                    {
                        foreach (Channel ch in Channels.Channel)
                        {
                            ch.Band = BandType.Wide;
                        }
                    }
                    break;
                case ModelType.ES300:
                    _model = ModelType.ES300;
                    _minFreqLimit = KeyData.GetModel("ES-300").MinFreq;
                    _maxFreqLimit = KeyData.GetModel("ES-300").MaxFreq;
                    _freqStep = KeyData.GetModel("ES-300").Step;
                    _ifFreq = KeyData.GetModel("ES-300").ifFreq;
                    _maxCH = KeyData.GetModel("ES-300").MaxCH;
                    break;
                case ModelType.ES400:
                    _model = ModelType.ES400;
                    _minFreqLimit = KeyData.GetModel("ES-400").MinFreq; 
                    _maxFreqLimit = KeyData.GetModel("ES-400").MaxFreq; 
                    _freqStep = KeyData.GetModel("ES-400").Step;
                    _ifFreq = KeyData.GetModel("ES-400").ifFreq;
                    _maxCH = KeyData.GetModel("ES-400").MaxCH;
                    break;
                case ModelType.ES400B:
                    _model = ModelType.ES400B;
                    _minFreqLimit = KeyData.GetModel("ES-400").MinFreq; 
                    _maxFreqLimit = KeyData.GetModel("ES-400").MaxFreq; 
                    _freqStep = KeyData.GetModel("ES-400").Step;
                    _ifFreq = KeyData.GetModel("ES-400").ifFreq;
                    _maxCH = KeyData.GetModel("ES-400").MaxCH;
                    break;
                case ModelType.TA30:
                    _model = ModelType.TA30;
                    _minFreqLimit = KeyData.GetModel("TA-30").MinFreq;
                    _maxFreqLimit = KeyData.GetModel("TA-30").MaxFreq;
                    _freqStep = KeyData.GetModel("TA-30").Step;
                    _ifFreq = KeyData.GetModel("TA-30").ifFreq;
                    _maxCH = KeyData.GetModel("TA-30").MaxCH;
                    // Overwrites the band of every channel, including ones the user configured,
                    // each time TA30 is applied.
                    foreach (Channel ch in Channels.Channel)
                    {
                        ch.Band = BandType.Narrow;
                    }
                    break;
                case ModelType.TA60:
                    _model = ModelType.TA60;
                    _minFreqLimit = KeyData.GetModel("TA-60").MinFreq;
                    _maxFreqLimit = KeyData.GetModel("TA-60").MaxFreq;
                    _freqStep = KeyData.GetModel("TA-60").Step;
                    _ifFreq = KeyData.GetModel("TA-60").ifFreq;
                    _maxCH = KeyData.GetModel("TA-60").MaxCH;
                    // Every channel is forced to Wide, overwriting any user choice, each time TA60
                    // is applied.
                    foreach (Channel ch in Channels.Channel)
                    {
                        ch.Band = BandType.Wide;
                    }
                    break;
                case ModelType.TA100:
                    _model = ModelType.TA100;
                    _minFreqLimit = KeyData.GetModel("TA-100").MinFreq;
                    _maxFreqLimit = KeyData.GetModel("TA-100").MaxFreq;
                    _freqStep = KeyData.GetModel("TA-100").Step;
                    _ifFreq = KeyData.GetModel("TA-100").ifFreq;
                    _maxCH = KeyData.GetModel("TA-100").MaxCH;
                    // Besides forcing Wide, this sets every channel's power to Mid, discarding
                    // per-channel power settings.
                    foreach (Channel ch in Channels.Channel)
                    {
                        ch.Band = BandType.Wide;
                        ch.Power = PowerType.Mid;
                    }
                    break;
                case ModelType.TA200:
                    _model = ModelType.TA200;
                    _minFreqLimit = KeyData.GetModel("TA-200").MinFreq;
                    _maxFreqLimit = KeyData.GetModel("TA-200").MaxFreq;
                    _freqStep = KeyData.GetModel("TA-200").Step;
                    _ifFreq = KeyData.GetModel("TA-200").ifFreq;
                    _maxCH = KeyData.GetModel("TA-200").MaxCH;
                    break;
                case ModelType.TA300:
                    _model = ModelType.TA300;
                    _minFreqLimit = KeyData.GetModel("TA-300").MinFreq;
                    _maxFreqLimit = KeyData.GetModel("TA-300").MaxFreq;
                    _freqStep = KeyData.GetModel("TA-300").Step;
                    _ifFreq = KeyData.GetModel("TA-300").ifFreq;
                    _maxCH = KeyData.GetModel("TA-300").MaxCH;
                    break;
                case ModelType.TA400:
                    _model = ModelType.TA400;
                    _minFreqLimit = KeyData.GetModel("TA-400").MinFreq; 
                    _maxFreqLimit = KeyData.GetModel("TA-400").MaxFreq; 
                    _freqStep = KeyData.GetModel("TA-400").Step;
                    _ifFreq = KeyData.GetModel("TA-400").ifFreq;
                    _maxCH = KeyData.GetModel("TA-400").MaxCH;
                    break;
                case ModelType.TA400B:
                    _model = ModelType.TA400B;
                    _minFreqLimit = KeyData.GetModel("TA-400").MinFreq; 
                    _maxFreqLimit = KeyData.GetModel("TA-400").MaxFreq; 
                    _freqStep = KeyData.GetModel("TA-400").Step;
                    _ifFreq = KeyData.GetModel("TA-400").ifFreq;
                    _maxCH = KeyData.GetModel("TA-400").MaxCH;
                    break;

                // An unlisted model leaves the five limit fields and _model holding their previous
                // values, but the model byte below is still written from the argument.
                default:
                    break;
            }

            // This assignment replaces the whole byte, so it must come before the two SetBit calls
            // that add bits 7 and 6. Only the low five bits of the enum value are kept; a value of
            // 35, for example, is stored as 3.
            _etpData[DataDefine.DEF_EP_MODEL] = Convert.ToByte(Convert.ToByte(model) & 0x1F);

            // Bit 7 marks an IF frequency whose magnitude is exactly 45300000, so both the
            // positive and the negative value set it; any other IF clears it.
            if ((_ifFreq == 45300000) || (_ifFreq == -45300000))
            {
                DataCov.SetBit(ref _etpData[DataDefine.DEF_EP_MODEL], DataDefine.BIT7, true);
            }
            else
            {
                DataCov.SetBit(ref _etpData[DataDefine.DEF_EP_MODEL], DataDefine.BIT7, false);
            }

            // Bit 6 carries the sign of the IF frequency, which lets a negative IF such as
            // -45300000 set both bits 7 and 6.
            if (_ifFreq < 0)
            {
                DataCov.SetBit(ref _etpData[DataDefine.DEF_EP_MODEL], DataDefine.BIT6, true);
            }
            else
            {
                DataCov.SetBit(ref _etpData[DataDefine.DEF_EP_MODEL], DataDefine.BIT6, false);
            }

            // Runs before the TA30/TA60 presets, so the channels already hold the new limits when
            // AutoGenerator writes preset frequencies into them.
            foreach (Channel ch in Channels.Channel)
            {
                ch.SetFreq(_minFreqLimit, _maxFreqLimit, _freqStep, _ifFreq);
            }

            // A preset is written only when a channel's RX and TX frequencies are both zero, so
            // channels that already hold frequencies survive a model change or Clear. The checks
            // index 0-based while AutoGenerator takes 1-based numbers. Each call passes the same
            // start and end with step 0, so it sets one channel's RX and TX to one value, Narrow,
            // scan on.
            if (model == ModelType.TA30)
            {
                if ((Channels.Channel[0].RxFreq == 0 && Channels.Channel[0].TxFreq == 0))
                {
                    AutoGenerator(AutoEditTarget.aeBoth, 1, 1, Convert.ToDecimal(30.93), 0, BandType.Narrow, SwitchType.On);
                }
                if ((Channels.Channel[1].RxFreq == 0 && Channels.Channel[1].TxFreq == 0))
                {
                    AutoGenerator(AutoEditTarget.aeBoth, 2, 2, Convert.ToDecimal(31.04), 0, BandType.Narrow, SwitchType.On);
                }
                if ((Channels.Channel[2].RxFreq == 0 && Channels.Channel[2].TxFreq == 0))
                {
                    AutoGenerator(AutoEditTarget.aeBoth, 3, 3, Convert.ToDecimal(31.05), 0, BandType.Narrow, SwitchType.On);
                }
                if ((Channels.Channel[3].RxFreq == 0 && Channels.Channel[3].TxFreq == 0))
                {
                    AutoGenerator(AutoEditTarget.aeBoth, 4, 4, Convert.ToDecimal(31.06), 0, BandType.Narrow, SwitchType.On);
                }
                if ((Channels.Channel[4].RxFreq == 0 && Channels.Channel[4].TxFreq == 0))
                {
                    AutoGenerator(AutoEditTarget.aeBoth, 5, 5, Convert.ToDecimal(31.07), 0, BandType.Narrow, SwitchType.On);
                }
                if ((Channels.Channel[5].RxFreq == 0 && Channels.Channel[5].TxFreq == 0))
                {
                    AutoGenerator(AutoEditTarget.aeBoth, 6, 6, Convert.ToDecimal(31.08), 0, BandType.Narrow, SwitchType.On);
                }
                if ((Channels.Channel[6].RxFreq == 0 && Channels.Channel[6].TxFreq == 0))
                {
                    AutoGenerator(AutoEditTarget.aeBoth, 7, 7, Convert.ToDecimal(31.09), 0, BandType.Narrow, SwitchType.On);
                }
                if ((Channels.Channel[7].RxFreq == 0 && Channels.Channel[7].TxFreq == 0))
                {
                    AutoGenerator(AutoEditTarget.aeBoth, 8, 8, Convert.ToDecimal(31.10), 0, BandType.Narrow, SwitchType.On);
                }
                if ((Channels.Channel[8].RxFreq == 0 && Channels.Channel[8].TxFreq == 0))
                {
                    AutoGenerator(AutoEditTarget.aeBoth, 9, 9, Convert.ToDecimal(31.11), 0, BandType.Narrow, SwitchType.On);
                }
                if ((Channels.Channel[9].RxFreq == 0 && Channels.Channel[9].TxFreq == 0))
                {
                    AutoGenerator(AutoEditTarget.aeBoth, 10, 10, Convert.ToDecimal(31.12), 0, BandType.Narrow, SwitchType.On);
                }
                if ((Channels.Channel[10].RxFreq == 0 && Channels.Channel[10].TxFreq == 0))
                {
                    AutoGenerator(AutoEditTarget.aeBoth, 11, 11, Convert.ToDecimal(31.14), 0, BandType.Narrow, SwitchType.On);
                }
                if ((Channels.Channel[11].RxFreq == 0 && Channels.Channel[11].TxFreq == 0))
                {
                    AutoGenerator(AutoEditTarget.aeBoth, 12, 12, Convert.ToDecimal(31.15), 0, BandType.Narrow, SwitchType.On);
                }
                if ((Channels.Channel[12].RxFreq == 0 && Channels.Channel[12].TxFreq == 0))
                {
                    AutoGenerator(AutoEditTarget.aeBoth, 13, 13, Convert.ToDecimal(31.16), 0, BandType.Narrow, SwitchType.On);
                }
                if ((Channels.Channel[13].RxFreq == 0 && Channels.Channel[13].TxFreq == 0))
                {
                    AutoGenerator(AutoEditTarget.aeBoth, 14, 14, Convert.ToDecimal(31.18), 0, BandType.Narrow, SwitchType.On);
                }
                if ((Channels.Channel[14].RxFreq == 0 && Channels.Channel[14].TxFreq == 0))
                {
                    AutoGenerator(AutoEditTarget.aeBoth, 15, 15, Convert.ToDecimal(31.19), 0, BandType.Narrow, SwitchType.On);
                }
                if ((Channels.Channel[15].RxFreq == 0 && Channels.Channel[15].TxFreq == 0))
                {
                    AutoGenerator(AutoEditTarget.aeBoth, 16, 16, Convert.ToDecimal(31.20), 0, BandType.Narrow, SwitchType.On);
                }
                if ((Channels.Channel[16].RxFreq == 0 && Channels.Channel[16].TxFreq == 0))
                {
                    AutoGenerator(AutoEditTarget.aeBoth, 17, 17, Convert.ToDecimal(31.21), 0, BandType.Narrow, SwitchType.On);
                }
                if ((Channels.Channel[17].RxFreq == 0 && Channels.Channel[17].TxFreq == 0))
                {
                    AutoGenerator(AutoEditTarget.aeBoth, 18, 18, Convert.ToDecimal(31.22), 0, BandType.Narrow, SwitchType.On);
                }
                if ((Channels.Channel[18].RxFreq == 0 && Channels.Channel[18].TxFreq == 0))
                {
                    AutoGenerator(AutoEditTarget.aeBoth, 19, 19, Convert.ToDecimal(31.25), 0, BandType.Narrow, SwitchType.On);
                }
                if ((Channels.Channel[19].RxFreq == 0 && Channels.Channel[19].TxFreq == 0))
                {
                    AutoGenerator(AutoEditTarget.aeBoth, 20, 20, Convert.ToDecimal(31.26), 0, BandType.Narrow, SwitchType.On);
                }
                if ((Channels.Channel[20].RxFreq == 0 && Channels.Channel[20].TxFreq == 0))
                {
                    AutoGenerator(AutoEditTarget.aeBoth, 21, 21, Convert.ToDecimal(31.27), 0, BandType.Narrow, SwitchType.On);
                }
                if ((Channels.Channel[21].RxFreq == 0 && Channels.Channel[21].TxFreq == 0))
                {
                    AutoGenerator(AutoEditTarget.aeBoth, 22, 22, Convert.ToDecimal(31.33), 0, BandType.Narrow, SwitchType.On);
                }
                if ((Channels.Channel[22].RxFreq == 0 && Channels.Channel[22].TxFreq == 0))
                {
                    AutoGenerator(AutoEditTarget.aeBoth, 23, 23, Convert.ToDecimal(31.34), 0, BandType.Narrow, SwitchType.On);
                }
                if ((Channels.Channel[23].RxFreq == 0 && Channels.Channel[23].TxFreq == 0))
                {
                    AutoGenerator(AutoEditTarget.aeBoth, 24, 24, Convert.ToDecimal(31.57), 0, BandType.Narrow, SwitchType.On);
                }
                
                // The second preset block covers channel numbers 101 to 140, which are indices 100
                // to 139. It needs the channel list to hold at least 140 entries, and it leaves
                // channels 25 to 100 untouched.
                if ((Channels.Channel[100].RxFreq == 0 && Channels.Channel[100].TxFreq == 0))
                {
                    AutoGenerator(AutoEditTarget.aeBoth, 101, 101, Convert.ToDecimal(26.965), 0, BandType.Narrow, SwitchType.On);
                }
                if ((Channels.Channel[101].RxFreq == 0 && Channels.Channel[101].TxFreq == 0))
                {
                    AutoGenerator(AutoEditTarget.aeBoth, 102, 102, Convert.ToDecimal(26.975), 0, BandType.Narrow, SwitchType.On);
                }
                if ((Channels.Channel[102].RxFreq == 0 && Channels.Channel[102].TxFreq == 0))
                {
                    AutoGenerator(AutoEditTarget.aeBoth, 103, 103, Convert.ToDecimal(26.985), 0, BandType.Narrow, SwitchType.On);
                }
                if ((Channels.Channel[103].RxFreq == 0 && Channels.Channel[103].TxFreq == 0))
                {
                    AutoGenerator(AutoEditTarget.aeBoth, 104, 104, Convert.ToDecimal(27.005), 0, BandType.Narrow, SwitchType.On);
                }
                if ((Channels.Channel[104].RxFreq == 0 && Channels.Channel[104].TxFreq == 0))
                {
                    AutoGenerator(AutoEditTarget.aeBoth, 105, 105, Convert.ToDecimal(27.015), 0, BandType.Narrow, SwitchType.On);
                }
                if ((Channels.Channel[105].RxFreq == 0 && Channels.Channel[105].TxFreq == 0))
                {
                    AutoGenerator(AutoEditTarget.aeBoth, 106, 106, Convert.ToDecimal(27.025), 0, BandType.Narrow, SwitchType.On);
                }
                if ((Channels.Channel[106].RxFreq == 0 && Channels.Channel[106].TxFreq == 0))
                {
                    AutoGenerator(AutoEditTarget.aeBoth, 107, 107, Convert.ToDecimal(27.035), 0, BandType.Narrow, SwitchType.On);
                }
                if ((Channels.Channel[107].RxFreq == 0 && Channels.Channel[107].TxFreq == 0))
                {
                    AutoGenerator(AutoEditTarget.aeBoth, 108, 108, Convert.ToDecimal(27.055), 0, BandType.Narrow, SwitchType.On);
                }
                if ((Channels.Channel[108].RxFreq == 0 && Channels.Channel[108].TxFreq == 0))
                {
                    AutoGenerator(AutoEditTarget.aeBoth, 109, 109, Convert.ToDecimal(27.065), 0, BandType.Narrow, SwitchType.On);
                }
                if ((Channels.Channel[109].RxFreq == 0 && Channels.Channel[109].TxFreq == 0))
                {
                    AutoGenerator(AutoEditTarget.aeBoth, 110, 110, Convert.ToDecimal(27.075), 0, BandType.Narrow, SwitchType.On);
                }
                if ((Channels.Channel[110].RxFreq == 0 && Channels.Channel[110].TxFreq == 0))
                {
                    AutoGenerator(AutoEditTarget.aeBoth, 111, 111, Convert.ToDecimal(27.085), 0, BandType.Narrow, SwitchType.On);
                }
                if ((Channels.Channel[111].RxFreq == 0 && Channels.Channel[111].TxFreq == 0))
                {
                    AutoGenerator(AutoEditTarget.aeBoth, 112, 112, Convert.ToDecimal(27.105), 0, BandType.Narrow, SwitchType.On);
                }
                if ((Channels.Channel[112].RxFreq == 0 && Channels.Channel[112].TxFreq == 0))
                {
                    AutoGenerator(AutoEditTarget.aeBoth, 113, 113, Convert.ToDecimal(27.115), 0, BandType.Narrow, SwitchType.On);
                }
                if ((Channels.Channel[113].RxFreq == 0 && Channels.Channel[113].TxFreq == 0))
                {
                    AutoGenerator(AutoEditTarget.aeBoth, 114, 114, Convert.ToDecimal(27.125), 0, BandType.Narrow, SwitchType.On);
                }
                if ((Channels.Channel[114].RxFreq == 0 && Channels.Channel[114].TxFreq == 0))
                {
                    AutoGenerator(AutoEditTarget.aeBoth, 115, 115, Convert.ToDecimal(27.135), 0, BandType.Narrow, SwitchType.On);
                }
                if ((Channels.Channel[115].RxFreq == 0 && Channels.Channel[115].TxFreq == 0))
                {
                    AutoGenerator(AutoEditTarget.aeBoth, 116, 116, Convert.ToDecimal(27.155), 0, BandType.Narrow, SwitchType.On);
                }
                if ((Channels.Channel[116].RxFreq == 0 && Channels.Channel[116].TxFreq == 0))
                {
                    AutoGenerator(AutoEditTarget.aeBoth, 117, 117, Convert.ToDecimal(27.165), 0, BandType.Narrow, SwitchType.On);
                }
                if ((Channels.Channel[117].RxFreq == 0 && Channels.Channel[117].TxFreq == 0))
                {
                    AutoGenerator(AutoEditTarget.aeBoth, 118, 118, Convert.ToDecimal(27.175), 0, BandType.Narrow, SwitchType.On);
                }
                if ((Channels.Channel[118].RxFreq == 0 && Channels.Channel[118].TxFreq == 0))
                {
                    AutoGenerator(AutoEditTarget.aeBoth, 119, 119, Convert.ToDecimal(27.185), 0, BandType.Narrow, SwitchType.On);
                }
                if ((Channels.Channel[119].RxFreq == 0 && Channels.Channel[119].TxFreq == 0))
                {
                    AutoGenerator(AutoEditTarget.aeBoth, 120, 120, Convert.ToDecimal(27.205), 0, BandType.Narrow, SwitchType.On);
                }
                if ((Channels.Channel[120].RxFreq == 0 && Channels.Channel[120].TxFreq == 0))
                {
                    AutoGenerator(AutoEditTarget.aeBoth, 121, 121, Convert.ToDecimal(27.215), 0, BandType.Narrow, SwitchType.On);
                }
                if ((Channels.Channel[121].RxFreq == 0 && Channels.Channel[121].TxFreq == 0))
                {
                    AutoGenerator(AutoEditTarget.aeBoth, 122, 122, Convert.ToDecimal(27.225), 0, BandType.Narrow, SwitchType.On);
                }
                if ((Channels.Channel[122].RxFreq == 0 && Channels.Channel[122].TxFreq == 0))
                {
                    AutoGenerator(AutoEditTarget.aeBoth, 123, 123, Convert.ToDecimal(27.255), 0, BandType.Narrow, SwitchType.On);
                }
                if ((Channels.Channel[123].RxFreq == 0 && Channels.Channel[123].TxFreq == 0))
                {
                    AutoGenerator(AutoEditTarget.aeBoth, 124, 124, Convert.ToDecimal(27.235), 0, BandType.Narrow, SwitchType.On);
                }
                if ((Channels.Channel[124].RxFreq == 0 && Channels.Channel[124].TxFreq == 0))
                {
                    AutoGenerator(AutoEditTarget.aeBoth, 125, 125, Convert.ToDecimal(27.245), 0, BandType.Narrow, SwitchType.On);
                }
                if ((Channels.Channel[125].RxFreq == 0 && Channels.Channel[125].TxFreq == 0))
                {
                    AutoGenerator(AutoEditTarget.aeBoth, 126, 126, Convert.ToDecimal(27.265), 0, BandType.Narrow, SwitchType.On);
                }
                if ((Channels.Channel[126].RxFreq == 0 && Channels.Channel[126].TxFreq == 0))
                {
                    AutoGenerator(AutoEditTarget.aeBoth, 127, 127, Convert.ToDecimal(27.275), 0, BandType.Narrow, SwitchType.On);
                }
                if ((Channels.Channel[127].RxFreq == 0 && Channels.Channel[127].TxFreq == 0))
                {
                    AutoGenerator(AutoEditTarget.aeBoth, 128, 128, Convert.ToDecimal(27.285), 0, BandType.Narrow, SwitchType.On);
                }
                if ((Channels.Channel[128].RxFreq == 0 && Channels.Channel[128].TxFreq == 0))
                {
                    AutoGenerator(AutoEditTarget.aeBoth, 129, 129, Convert.ToDecimal(27.295), 0, BandType.Narrow, SwitchType.On);
                }
                if ((Channels.Channel[129].RxFreq == 0 && Channels.Channel[129].TxFreq == 0))
                {
                    AutoGenerator(AutoEditTarget.aeBoth, 130, 130, Convert.ToDecimal(27.305), 0, BandType.Narrow, SwitchType.On);
                }
                if ((Channels.Channel[130].RxFreq == 0 && Channels.Channel[130].TxFreq == 0))
                {
                    AutoGenerator(AutoEditTarget.aeBoth, 131, 131, Convert.ToDecimal(27.315), 0, BandType.Narrow, SwitchType.On);
                }
                if ((Channels.Channel[131].RxFreq == 0 && Channels.Channel[131].TxFreq == 0))
                {
                    AutoGenerator(AutoEditTarget.aeBoth, 132, 132, Convert.ToDecimal(27.325), 0, BandType.Narrow, SwitchType.On);
                }
                if ((Channels.Channel[132].RxFreq == 0 && Channels.Channel[132].TxFreq == 0))
                {
                    AutoGenerator(AutoEditTarget.aeBoth, 133, 133, Convert.ToDecimal(27.335), 0, BandType.Narrow, SwitchType.On);
                }
                if ((Channels.Channel[133].RxFreq == 0 && Channels.Channel[133].TxFreq == 0))
                {
                    AutoGenerator(AutoEditTarget.aeBoth, 134, 134, Convert.ToDecimal(27.345), 0, BandType.Narrow, SwitchType.On);
                }
                if ((Channels.Channel[134].RxFreq == 0 && Channels.Channel[134].TxFreq == 0))
                {
                    AutoGenerator(AutoEditTarget.aeBoth, 135, 135, Convert.ToDecimal(27.355), 0, BandType.Narrow, SwitchType.On);
                }
                if ((Channels.Channel[135].RxFreq == 0 && Channels.Channel[135].TxFreq == 0))
                {
                    AutoGenerator(AutoEditTarget.aeBoth, 136, 136, Convert.ToDecimal(27.365), 0, BandType.Narrow, SwitchType.On);
                }
                if ((Channels.Channel[136].RxFreq == 0 && Channels.Channel[136].TxFreq == 0))
                {
                    AutoGenerator(AutoEditTarget.aeBoth, 137, 137, Convert.ToDecimal(27.375), 0, BandType.Narrow, SwitchType.On);
                }
                if ((Channels.Channel[137].RxFreq == 0 && Channels.Channel[137].TxFreq == 0))
                {
                    AutoGenerator(AutoEditTarget.aeBoth, 138, 138, Convert.ToDecimal(27.385), 0, BandType.Narrow, SwitchType.On);
                }
                if ((Channels.Channel[138].RxFreq == 0 && Channels.Channel[138].TxFreq == 0))
                {
                    AutoGenerator(AutoEditTarget.aeBoth, 139, 139, Convert.ToDecimal(27.395), 0, BandType.Narrow, SwitchType.On);
                }
                if ((Channels.Channel[139].RxFreq == 0 && Channels.Channel[139].TxFreq == 0))
                {
                    AutoGenerator(AutoEditTarget.aeBoth, 140, 140, Convert.ToDecimal(27.405), 0, BandType.Narrow, SwitchType.On);
                }
            }
            else if (model == ModelType.TA60)
            {
                if ((Channels.Channel[0].RxFreq == 0 && Channels.Channel[0].TxFreq == 0))
                {
                    AutoGenerator(AutoEditTarget.aeBoth, 1, 1, Convert.ToDecimal(68.05), 0, BandType.Wide, SwitchType.On);
                }
                if ((Channels.Channel[1].RxFreq == 0 && Channels.Channel[1].TxFreq == 0))
                {
                    AutoGenerator(AutoEditTarget.aeBoth, 2, 2, Convert.ToDecimal(68.175), 0, BandType.Wide, SwitchType.On);
                }
                if ((Channels.Channel[2].RxFreq == 0 && Channels.Channel[2].TxFreq == 0))
                {
                    AutoGenerator(AutoEditTarget.aeBoth, 3, 3, Convert.ToDecimal(67.5), 0, BandType.Wide, SwitchType.On);
                }
                if ((Channels.Channel[3].RxFreq == 0 && Channels.Channel[3].TxFreq == 0))
                {
                    AutoGenerator(AutoEditTarget.aeBoth, 4, 4, Convert.ToDecimal(71.375), 0, BandType.Wide, SwitchType.On);
                }
                if ((Channels.Channel[4].RxFreq == 0 && Channels.Channel[4].TxFreq == 0))
                {
                    AutoGenerator(AutoEditTarget.aeBoth, 5, 5, Convert.ToDecimal(71.425), 0, BandType.Wide, SwitchType.On);
                }
                if ((Channels.Channel[5].RxFreq == 0 && Channels.Channel[5].TxFreq == 0))
                {
                    AutoGenerator(AutoEditTarget.aeBoth, 6, 6, Convert.ToDecimal(71.475), 0, BandType.Wide, SwitchType.On);
                }
                if ((Channels.Channel[6].RxFreq == 0 && Channels.Channel[6].TxFreq == 0))
                {
                    AutoGenerator(AutoEditTarget.aeBoth, 7, 7, Convert.ToDecimal(71.625), 0, BandType.Wide, SwitchType.On);
                }
                if ((Channels.Channel[7].RxFreq == 0 && Channels.Channel[7].TxFreq == 0))
                {
                    AutoGenerator(AutoEditTarget.aeBoth, 8, 8, Convert.ToDecimal(68.575), 0, BandType.Wide, SwitchType.On);
                }
                if ((Channels.Channel[8].RxFreq == 0 && Channels.Channel[8].TxFreq == 0))
                {
                    AutoGenerator(AutoEditTarget.aeBoth, 9, 9, Convert.ToDecimal(70.2), 0, BandType.Wide, SwitchType.On);
                }
                if ((Channels.Channel[9].RxFreq == 0 && Channels.Channel[9].TxFreq == 0))
                {
                    AutoGenerator(AutoEditTarget.aeBoth, 10, 10, Convert.ToDecimal(71.025), 0, BandType.Wide, SwitchType.On);
                }
                if ((Channels.Channel[10].RxFreq == 0 && Channels.Channel[10].TxFreq == 0))
                {
                    AutoGenerator(AutoEditTarget.aeBoth, 11, 11, Convert.ToDecimal(71.05), 0, BandType.Wide, SwitchType.On);
                }
                if ((Channels.Channel[11].RxFreq == 0 && Channels.Channel[11].TxFreq == 0))
                {
                    AutoGenerator(AutoEditTarget.aeBoth, 12, 12, Convert.ToDecimal(71.1), 0, BandType.Wide, SwitchType.On);
                }
                if ((Channels.Channel[12].RxFreq == 0 && Channels.Channel[12].TxFreq == 0))
                {
                    AutoGenerator(AutoEditTarget.aeBoth, 13, 13, Convert.ToDecimal(68.1), 0, BandType.Wide, SwitchType.On);
                }
                if ((Channels.Channel[13].RxFreq == 0 && Channels.Channel[13].TxFreq == 0))
                {
                    AutoGenerator(AutoEditTarget.aeBoth, 14, 14, Convert.ToDecimal(68.3), 0, BandType.Wide, SwitchType.On);
                }
                if ((Channels.Channel[14].RxFreq == 0 && Channels.Channel[14].TxFreq == 0))
                {
                    AutoGenerator(AutoEditTarget.aeBoth, 15, 15, Convert.ToDecimal(68.425), 0, BandType.Wide, SwitchType.On);
                }
                if ((Channels.Channel[15].RxFreq == 0 && Channels.Channel[15].TxFreq == 0))
                {
                    AutoGenerator(AutoEditTarget.aeBoth, 16, 16, Convert.ToDecimal(68.525), 0, BandType.Wide, SwitchType.On);
                }
                if ((Channels.Channel[16].RxFreq == 0 && Channels.Channel[16].TxFreq == 0))
                {
                    AutoGenerator(AutoEditTarget.aeBoth, 17, 17, Convert.ToDecimal(68.225), 0, BandType.Wide, SwitchType.On);
                }
                if ((Channels.Channel[17].RxFreq == 0 && Channels.Channel[17].TxFreq == 0))
                {
                    AutoGenerator(AutoEditTarget.aeBoth, 18, 18, Convert.ToDecimal(71.575), 0, BandType.Wide, SwitchType.On);
                }
                if ((Channels.Channel[18].RxFreq == 0 && Channels.Channel[18].TxFreq == 0))
                {
                    AutoGenerator(AutoEditTarget.aeBoth, 19, 19, Convert.ToDecimal(72.325), 0, BandType.Wide, SwitchType.On);
                }
                if ((Channels.Channel[19].RxFreq == 0 && Channels.Channel[19].TxFreq == 0))
                {
                    AutoGenerator(AutoEditTarget.aeBoth, 20, 20, Convert.ToDecimal(71.35), 0, BandType.Wide, SwitchType.On);
                }
                if ((Channels.Channel[20].RxFreq == 0 && Channels.Channel[20].TxFreq == 0))
                {
                    AutoGenerator(AutoEditTarget.aeBoth, 21, 21, Convert.ToDecimal(71.55), 0, BandType.Wide, SwitchType.On);
                }
                if ((Channels.Channel[21].RxFreq == 0 && Channels.Channel[21].TxFreq == 0))
                {
                    AutoGenerator(AutoEditTarget.aeBoth, 22, 22, Convert.ToDecimal(71.6), 0, BandType.Wide, SwitchType.On);
                }
                if ((Channels.Channel[22].RxFreq == 0 && Channels.Channel[22].TxFreq == 0))
                {
                    AutoGenerator(AutoEditTarget.aeBoth, 23, 23, Convert.ToDecimal(68.375), 0, BandType.Wide, SwitchType.On);
                }
                if ((Channels.Channel[23].RxFreq == 0 && Channels.Channel[23].TxFreq == 0))
                {
                    AutoGenerator(AutoEditTarget.aeBoth, 24, 24, Convert.ToDecimal(71.175), 0, BandType.Wide, SwitchType.On);
                }
                if ((Channels.Channel[24].RxFreq == 0 && Channels.Channel[24].TxFreq == 0))
                {
                    AutoGenerator(AutoEditTarget.aeBoth, 25, 25, Convert.ToDecimal(71.75), 0, BandType.Wide, SwitchType.On);
                }
                if ((Channels.Channel[25].RxFreq == 0 && Channels.Channel[25].TxFreq == 0))
                {
                    AutoGenerator(AutoEditTarget.aeBoth, 26, 26, Convert.ToDecimal(71.9), 0, BandType.Wide, SwitchType.On);
                }
            }

            // Stamped with the fixed value 88 on every SetModel call, so each saved image carries
            // it whatever the model.
            _etpData[DataDefine.DEF_EP_VERSION_CHECK] = 88;
            // Splits the lower limit into two bytes: for 700, the high byte is floor(700/256) = 2
            // and the low byte is 700 % 256 = 188. Convert.ToByte throws OverflowException once
            // the high part exceeds 255, so the limit must stay below 65536. A fractional
            // remainder is rounded by Convert.ToByte.
            _etpData[DataDefine.DEF_EP_START_FRQ_HI] = Convert.ToByte(Math.Floor(_minFreqLimit / 256));
            _etpData[DataDefine.DEF_EP_START_FRQ_LOW] = Convert.ToByte(_minFreqLimit % 256);
            // The step must fit a byte after Convert.ToByte rounds it; a value above 255 throws
            // OverflowException here.
            _etpData[DataDefine.DEF_EP_FRQ_STEP] = Convert.ToByte(_freqStep);
        }

        #region 自動生成頻率編輯
        /// <summary>
        /// Channel numbers are 1-based and inclusive. Channel number n receives StartFreq + (n -
        /// StartChannel) * FreqStep, so StartChannel 3, EndChannel 5, StartFreq 150 and FreqStep
        /// 0.0125 give 150, 150.0125 and 150.025. Target picks RX, TX or both, and if StartChannel
        /// exceeds EndChannel nothing happens.
        /// </summary>
        public void AutoGenerator(AutoEditTarget Target, int StartChannel, int EndChannel, decimal StartFreq, decimal FreqStep, BandType Band, SwitchType Scan)
        {
            // j counts channels from the start of the run, so the offset from StartFreq grows by
            // FreqStep per channel regardless of the channel numbers.
            int j = 0;
            for (int i = StartChannel; i <= EndChannel; i++)
            {
                if (Target == AutoEditTarget.aeRX || Target == AutoEditTarget.aeBoth)
                {
                    // Index i - 1 converts the 1-based channel number, so StartChannel must be at
                    // least 1.
                    Channels.Channel[i - 1].RxFreq = StartFreq + j * FreqStep;
                    Channels.Channel[i - 1].Band = Band;
                    Channels.Channel[i - 1].Scan = Scan;
                    // Enabled is recomputed from the channel's own state after the new frequency
                    // is in place, so it reflects the frequency just written.
                    Channels.Channel[i - 1].Enabled = Channels.Channel[i - 1].IsEnabled();
                    // The range comes from KeyData through MinFreqRange and MaxFreqRange, not from
                    // MinFreqLimit or MaxFreqLimit. An out-of-range frequency wipes the whole
                    // channel with Clear(Model) rather than being clamped.
                    if (Channels.Channel[i - 1].RxFreq < MinFreqRange() || Channels.Channel[i - 1].RxFreq > MaxFreqRange())
                    {
                        Channels.Channel[i - 1].Clear(Model);
                    }
                }
                // This branch runs after the RX branch, so with aeBoth a channel cleared above has
                // its TX frequency, band and scan written again here.
                if (Target == AutoEditTarget.aeTX || Target == AutoEditTarget.aeBoth)
                {
                    Channels.Channel[i - 1].TxFreq = StartFreq + j * FreqStep;
                    Channels.Channel[i - 1].Band = Band;
                    Channels.Channel[i - 1].Scan = Scan;
                    Channels.Channel[i - 1].Enabled = Channels.Channel[i - 1].IsEnabled();
                    if (Channels.Channel[i - 1].TxFreq < MinFreqRange() || Channels.Channel[i - 1].TxFreq > MaxFreqRange())
                    {
                        Channels.Channel[i - 1].Clear(Model);
                    }
                }
                // Both modes are recompiled for every channel in the run, whichever Target was
                // chosen.
                Channels.Channel[i - 1].CompileRxMode();
                Channels.Channel[i - 1].CompileTxMode();
                j++;
            }
        }
        #endregion

        #region 文件操作
        /// <summary>
        /// 從文件讀取EPT數據
        /// </summary>
        /// <param name="filename">文件名</param>
        /// <returns>如果讀取成功返回True，失敗返回False</returns>
        public bool LoadFromFile(string filename)
        {
            // FileMode.Open throws if the file does not exist, so only a wrong marker reaches the
            // false return. Opening and reading errors surface as exceptions instead.
            FileStream fs = new FileStream(filename, FileMode.Open);
            
            // The expected marker is the five ASCII characters ETP02, matching what SaveToFile
            // writes after its leading byte.
            byte[] buffer = new byte[5];
            buffer[0] = Convert.ToByte('E');
            buffer[1] = Convert.ToByte('T');
            buffer[2] = Convert.ToByte('P');
            buffer[3] = Convert.ToByte('0');
            buffer[4] = Convert.ToByte('2');
            byte[] buffer1 = new byte[5];
            // The first byte of the file is skipped unchecked; SaveToFile writes 0 there.
            fs.ReadByte();
            fs.Read(buffer1, 0, 5);
            // Comparing the Base64 forms is equal exactly when the five bytes are equal. If the
            // file is shorter than six bytes, the missing bytes stay 0 and the marker does not
            // match.
            if (Convert.ToBase64String(buffer) == Convert.ToBase64String(buffer1))
            {
                // Skips the 154 filler bytes, so the image starts at file offset 160 (1 + 5 +
                // 154), the same layout SaveToFile produces.
                for (int i = 0; i < 154; i++)
                {
                    fs.ReadByte();
                }
                // Reads straight into the live array, so every section sees the loaded bytes at
                // once. A short file fills only a prefix, and the rest keeps its earlier contents.
                // _model, the limit fields and BaseModel are not refreshed from the loaded model
                // byte.
                fs.Read(_etpData, 0, _etpData.Length);
            }
            else
            {
                // The stream is closed before returning false, so a rejected file is not left
                // open.
                fs.Close();
                return false;
            }
            fs.Close();
            return true;
        }

        /// <summary>
        /// 將EPT數據保存到文件
        /// </summary>
        /// <param name="filename">文件名</param>
        /// <returns>如果保存成功返回True，失敗返回False</returns>
        public bool SaveToFile(string filename)
        {
            try
            {
                // FileMode.Create truncates an existing file, so a failure after this point can
                // leave a partial file behind.
                FileStream fs = new FileStream(filename, FileMode.Create);
                // Writes the same 160-byte header that LoadFromFile skips: a zero byte, the ETP02
                // marker, then 154 zeros.
                fs.WriteByte(0);
                fs.WriteByte(Convert.ToByte('E'));
                fs.WriteByte(Convert.ToByte('T'));
                fs.WriteByte(Convert.ToByte('P'));
                fs.WriteByte(Convert.ToByte('0'));
                fs.WriteByte(Convert.ToByte('2'));
                for (int i = 0; i < 154; i++)
                {
                    fs.WriteByte(0);
                }
                // Writes the whole image, Size bytes, so the file length is always 160 + Size.
                fs.Write(_etpData, 0, _etpData.Length);
                fs.Close();
            }
            catch
            {
                // Any exception, whether from opening, writing or closing, becomes a false return,
                // with no detail passed on.
                return false;
            }
            return true;
        } 
        #endregion

        /// <summary>
        /// 亞音頻自動生成
        /// </summary>
        /// <param name="RxTone">是否生成收頻亞音</param>
        /// <param name="TxTone">是否生成發音亞音</param>
        /// <param name="StartChannel">起始信道</param>
        /// <param name="EndChannel">結束信道</param>
        /// <param name="Step">步進的亞音數；如，40個亞音，如果選擇是100，前20個將是起始，后20個為空，如果選擇25，那么40個亞音總數分步到100</param>
        /// <param name="StartToneIndex">起始亞音</param>
        public void ToneAutoGenerator(bool RxTone, bool TxTone, int StartChannel, int EndChannel, int Step, int StartToneIndex)
        {
            // Channel number n gets tone index StartToneIndex + (n - StartChannel) * Step. For
            // example, StartToneIndex 2 and Step 3 over channels 1 to 3 give 2, 5 and 8, provided
            // the table has more than 8 entries.
            int j = 0;
            for (int i = StartChannel; i <= EndChannel; i++)
            {
                // This stops at the first tone index past the end of the table. For example, with
                // StartToneIndex 0 and Step 25 against a 40-entry table, channels get 0 and 25,
                // then the loop returns at 50.
                if (DataDefine.toneTable.Length <= (StartToneIndex + j * Step))
                {
                    // Returning here leaves this channel and every later one in the run with their
                    // previous tones. Step 0 never reaches this exit if the start index fits, and
                    // then every channel gets the same index.
                    return;
                }
                if (RxTone)
                {
                    // Index i - 1 converts the 1-based channel number; the mode is recompiled
                    // right after, so the compiled RX settings follow the new index.
                    Channels.Channel[i - 1].RxToneIndex = StartToneIndex + j * Step;
                    Channels.Channel[i - 1].CompileRxMode();
                }
                if (TxTone)
                {
                    // TX receives the same index as RX when both flags are set; if both flags are
                    // false the loop runs but changes nothing.
                    Channels.Channel[i - 1].TxToneIndex = StartToneIndex + j * Step;
                    Channels.Channel[i - 1].CompileTxMode();
                }
                j++;
            }
        }

        /// <summary>
        /// 清空EPT數據
        /// </summary>
        public void Clear()
        {
            // Each section resets its own part of the shared array. Some take BaseModel and
            // Channels takes Model, so both should be set as intended before calling Clear.
            Tune.Clear();
            Channels.Clear(Model);
            RxSampleing.Clear();
            TxSampleing.Clear();
            UCtcss.Clear();
            // The menu, miscellaneous, hotkey, PSC, scan, VOX and several selcall sections reset
            // according to BaseModel, which SetModel never changes.
            Menu.Clear(BaseModel);
            Miscellaneous.Clear(BaseModel);
            Squelch.Clear();
            Hotkeys.Clear(BaseModel);
            PSC.Clear(BaseModel);
            Scan.Clear(BaseModel);
            FixChannel.Clear();
            BCLO.Clear();
            DTMF.Clear();
            VOX.Clear(BaseModel);
            TOT.Clear();
            Password.Clear();
            Priority.Clear();
            Emergency.Clear();
            StartANI.Clear();
            LoneWorker.Clear();
            ManDown.Clear();
            Shunting.Clear();
            Group.Clear();
            UCtcss.Clear();
            Selcalls.Clear();
            SelcallOptions.Clear();
            SelcallEncoders.Clear(BaseModel);
            SelcallDecoders.Clear(BaseModel);
            SelcallStatusCallPrefix.Clear(BaseModel);
            SelcallStatusCalls.Clear(BaseModel);
            SelcallVariableSelcallCode.Clear();
            SelcallTwoTimeTiming.Clear();
            SelcallUserToneTable.Clear();
            SystemOptions.Clear();
            // The copy stream is closed and dropped so that a later use cannot read from a stream
            // that belonged to the cleared image.
            if (CopyChannelStream != null)
            {
                CopyChannelStream.Close();
                CopyChannelStream = null;
            }
            
            // Runs last so the model byte, version byte and frequency header bytes are rewritten
            // after every section has been reset. If the channel clear leaves frequencies at zero,
            // TA30 and TA60 also get their preset channels back.
            SetModel(_model);
        }
    }
}
