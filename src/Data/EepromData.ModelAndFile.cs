/*
 * Keeps the model-dependent part of the EEPROM image and its file form. SetModel copies a model's
 * frequency limits, step, IF offset and channel count from the key data into fields, encodes the
 * model into bytes of _etpData, and passes the new limits to every channel. AutoGenerator fills a
 * run of channels with stepped RX and/or TX frequencies, picks its channel layout from the
 * licensed ProgramKind, and clears channels that fall outside MinFreqRange–MaxFreqRange.
 * LoadFromFile and SaveToFile move the raw _etpData array to and from disk, after a one-byte
 * prefix and a five-byte header, with 154 padding bytes before the data and DES under the shared
 * key. Channel frequencies follow whichever model SetModel stored last.
 */
using System;
using System.Text;
using System.IO;
using System.Windows.Forms;
using System.Security.Cryptography;
using CylaTo.UI;
using CylaTo.Data;
using CylaTo.Utils;
using CylaTo.Licenses;

namespace CylaTo.Data
{
    public partial class EepromData
    {
        #region パブリック・メソッド

        /// <summary>
        /// Switches the editor to a model. The model's limits come first, then the model bytes are
        /// encoded, and the channels are refitted last, because the encoding and the channel
        /// SetFreq calls both read _ifFreq and the limit fields that the switch has just filled. A
        /// ModelType that matches no case leaves every limit field as it was, but the encoding and
        /// channel steps still run on those old values.
        /// </summary>
        private void SetModel(ModelType model)
        {
            // Each case stores the enum in _model and copies MinFreq, MaxFreq, Step, ifFreq and
            // MaxCH from the key-data entry whose name matches the model. A few cases also change
            // Band or Power on all channels.
            switch (model)
            {
                case ModelType.EP30:
                    _model = ModelType.EP30;
                    _minFreqLimit = ETPData.KeyData.GetModel("EP-30").MinFreq;
                    _maxFreqLimit = ETPData.KeyData.GetModel("EP-30").MaxFreq;
                    _freqStep = ETPData.KeyData.GetModel("EP-30").Step;
                    _ifFreq = ETPData.KeyData.GetModel("EP-30").ifFreq;
                    _maxCH = ETPData.KeyData.GetModel("EP-30").MaxCH;
                    break;
                case ModelType.EP60:
                    _model = ModelType.EP60;
                    _minFreqLimit = ETPData.KeyData.GetModel("EP-60").MinFreq;
                    _maxFreqLimit = ETPData.KeyData.GetModel("EP-60").MaxFreq;
                    _freqStep = ETPData.KeyData.GetModel("EP-60").Step;
                    _ifFreq = ETPData.KeyData.GetModel("EP-60").ifFreq;
                    _maxCH = ETPData.KeyData.GetModel("EP-60").MaxCH;
                    break;
                case ModelType.EP100:
                    _model = ModelType.EP100;
                    _minFreqLimit = ETPData.KeyData.GetModel("EP-100").MinFreq;
                    _maxFreqLimit = ETPData.KeyData.GetModel("EP-100").MaxFreq;
                    _freqStep = ETPData.KeyData.GetModel("EP-100").Step;
                    _ifFreq = ETPData.KeyData.GetModel("EP-100").ifFreq;
                    _maxCH = ETPData.KeyData.GetModel("EP-100").MaxCH;
                    break;
                case ModelType.EP200:
                    _model = ModelType.EP200;
                    _minFreqLimit = ETPData.KeyData.GetModel("EP-200").MinFreq;
                    _maxFreqLimit = ETPData.KeyData.GetModel("EP-200").MaxFreq;
                    _freqStep = ETPData.KeyData.GetModel("EP-200").Step;
                    _ifFreq = ETPData.KeyData.GetModel("EP-200").ifFreq;
                    _maxCH = ETPData.KeyData.GetModel("EP-200").MaxCH;
                    // The band is widened only when the Model property reports this model. The
                    // enum has already been stored in _model just above.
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
                    _minFreqLimit = ETPData.KeyData.GetModel("EP-300").MinFreq;
                    _maxFreqLimit = ETPData.KeyData.GetModel("EP-300").MaxFreq;
                    _freqStep = ETPData.KeyData.GetModel("EP-300").Step;
                    _ifFreq = ETPData.KeyData.GetModel("EP-300").ifFreq;
                    _maxCH = ETPData.KeyData.GetModel("EP-300").MaxCH;
                    break;
                case ModelType.EP400:
                    _model = ModelType.EP400;
                    _minFreqLimit = ETPData.KeyData.GetModel("EP-400").MinFreq;
                    _maxFreqLimit = ETPData.KeyData.GetModel("EP-400").MaxFreq;
                    _freqStep = ETPData.KeyData.GetModel("EP-400").Step;
                    _ifFreq = ETPData.KeyData.GetModel("EP-400").ifFreq;
                    _maxCH = ETPData.KeyData.GetModel("EP-400").MaxCH;
                    break;
                // A B variant keeps its own ModelType in _model but takes every limit from its
                // base model's key-data entry. So both share range, step, IF and channel count,
                // and only the encoded model bytes differ.
                case ModelType.EP400B:
                    _model = ModelType.EP400B;
                    _minFreqLimit = ETPData.KeyData.GetModel("EP-400").MinFreq;
                    _maxFreqLimit = ETPData.KeyData.GetModel("EP-400").MaxFreq;
                    _freqStep = ETPData.KeyData.GetModel("EP-400").Step;
                    _ifFreq = ETPData.KeyData.GetModel("EP-400").ifFreq;
                    _maxCH = ETPData.KeyData.GetModel("EP-400").MaxCH;
                    break;
                case ModelType.ES30:
                    _model = ModelType.ES30;
                    _minFreqLimit = ETPData.KeyData.GetModel("ES-30").MinFreq;
                    _maxFreqLimit = ETPData.KeyData.GetModel("ES-30").MaxFreq;
                    _freqStep = ETPData.KeyData.GetModel("ES-30").Step;
                    _ifFreq = ETPData.KeyData.GetModel("ES-30").ifFreq;
                    _maxCH = ETPData.KeyData.GetModel("ES-30").MaxCH;
                    break;
                case ModelType.ES60:
                    _model = ModelType.ES60;
                    _minFreqLimit = ETPData.KeyData.GetModel("ES-60").MinFreq;
                    _maxFreqLimit = ETPData.KeyData.GetModel("ES-60").MaxFreq;
                    _freqStep = ETPData.KeyData.GetModel("ES-60").Step;
                    _ifFreq = ETPData.KeyData.GetModel("ES-60").ifFreq;
                    _maxCH = ETPData.KeyData.GetModel("ES-60").MaxCH;
                    break;
                case ModelType.ES100:
                    _model = ModelType.ES100;
                    _minFreqLimit = ETPData.KeyData.GetModel("ES-100").MinFreq;
                    _maxFreqLimit = ETPData.KeyData.GetModel("ES-100").MaxFreq;
                    _freqStep = ETPData.KeyData.GetModel("ES-100").Step;
                    _ifFreq = ETPData.KeyData.GetModel("ES-100").ifFreq;
                    _maxCH = ETPData.KeyData.GetModel("ES-100").MaxCH;
                    break;
                case ModelType.ES200:
                    _model = ModelType.ES200;
                    _minFreqLimit = ETPData.KeyData.GetModel("ES-200").MinFreq;
                    _maxFreqLimit = ETPData.KeyData.GetModel("ES-200").MaxFreq;
                    _freqStep = ETPData.KeyData.GetModel("ES-200").Step;
                    _ifFreq = ETPData.KeyData.GetModel("ES-200").ifFreq;
                    _maxCH = ETPData.KeyData.GetModel("ES-200").MaxCH;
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
                    _minFreqLimit = ETPData.KeyData.GetModel("ES-300").MinFreq;
                    _maxFreqLimit = ETPData.KeyData.GetModel("ES-300").MaxFreq;
                    _freqStep = ETPData.KeyData.GetModel("ES-300").Step;
                    _ifFreq = ETPData.KeyData.GetModel("ES-300").ifFreq;
                    _maxCH = ETPData.KeyData.GetModel("ES-300").MaxCH;
                    break;
                case ModelType.ES400:
                    _model = ModelType.ES400;
                    _minFreqLimit = ETPData.KeyData.GetModel("ES-400").MinFreq;
                    _maxFreqLimit = ETPData.KeyData.GetModel("ES-400").MaxFreq;
                    _freqStep = ETPData.KeyData.GetModel("ES-400").Step;
                    _ifFreq = ETPData.KeyData.GetModel("ES-400").ifFreq;
                    _maxCH = ETPData.KeyData.GetModel("ES-400").MaxCH;
                    break;
                case ModelType.ES400B:
                    _model = ModelType.ES400B;
                    _minFreqLimit = ETPData.KeyData.GetModel("ES-400").MinFreq;
                    _maxFreqLimit = ETPData.KeyData.GetModel("ES-400").MaxFreq;
                    _freqStep = ETPData.KeyData.GetModel("ES-400").Step;
                    _ifFreq = ETPData.KeyData.GetModel("ES-400").ifFreq;
                    _maxCH = ETPData.KeyData.GetModel("ES-400").MaxCH;
                    break;
                case ModelType.TA30:
                    _model = ModelType.TA30;
                    _minFreqLimit = ETPData.KeyData.GetModel("TA-30").MinFreq;
                    _maxFreqLimit = ETPData.KeyData.GetModel("TA-30").MaxFreq;
                    _freqStep = ETPData.KeyData.GetModel("TA-30").Step;
                    _ifFreq = ETPData.KeyData.GetModel("TA-30").ifFreq;
                    _maxCH = ETPData.KeyData.GetModel("TA-30").MaxCH;
                    // TA30 sets every channel to narrow band without any Model check, so band
                    // choices made earlier are lost when this model is selected.
                    foreach (Channel Ch in Channels.Channel)
                    {
                        Ch.Band = BandType.Narrow;
                    }
                    break;
                case ModelType.TA60:
                    _model = ModelType.TA60;
                    _minFreqLimit = ETPData.KeyData.GetModel("TA-60").MinFreq;
                    _maxFreqLimit = ETPData.KeyData.GetModel("TA-60").MaxFreq;
                    _freqStep = ETPData.KeyData.GetModel("TA-60").Step;
                    _ifFreq = ETPData.KeyData.GetModel("TA-60").ifFreq;
                    _maxCH = ETPData.KeyData.GetModel("TA-60").MaxCH;
                    foreach (Channel Ch in Channels.Channel)
                    {
                        Ch.Band = BandType.Wide;
                    }
                    break;
                case ModelType.TA100:
                    _model = ModelType.TA100;
                    _minFreqLimit = ETPData.KeyData.GetModel("TA-100").MinFreq;
                    _maxFreqLimit = ETPData.KeyData.GetModel("TA-100").MaxFreq;
                    _freqStep = ETPData.KeyData.GetModel("TA-100").Step;
                    _ifFreq = ETPData.KeyData.GetModel("TA-100").ifFreq;
                    _maxCH = ETPData.KeyData.GetModel("TA-100").MaxCH;
                    // TA100 sets every channel to wide band and also resets its power to Mid.
                    foreach (Channel Ch in Channels.Channel)
                    {
                        Ch.Band = BandType.Wide;
                        Ch.Power = PowerType.Mid;
                    }
                    break;
                case ModelType.TA200:
                    _model = ModelType.TA200;
                    _minFreqLimit = ETPData.KeyData.GetModel("TA-200").MinFreq;
                    _maxFreqLimit = ETPData.KeyData.GetModel("TA-200").MaxFreq;
                    _freqStep = ETPData.KeyData.GetModel("TA-200").Step;
                    _ifFreq = ETPData.KeyData.GetModel("TA-200").ifFreq;
                    _maxCH = ETPData.KeyData.GetModel("TA-200").MaxCH;
                    break;
                case ModelType.TA300:
                    _model = ModelType.TA300;
                    _minFreqLimit = ETPData.KeyData.GetModel("TA-300").MinFreq;
                    _maxFreqLimit = ETPData.KeyData.GetModel("TA-300").MaxFreq;
                    _freqStep = ETPData.KeyData.GetModel("TA-300").Step;
                    _ifFreq = ETPData.KeyData.GetModel("TA-300").ifFreq;
                    _maxCH = ETPData.KeyData.GetModel("TA-300").MaxCH;
                    break;
                case ModelType.TA400:
                    _model = ModelType.TA400;
                    _minFreqLimit = ETPData.KeyData.GetModel("TA-400").MinFreq;
                    _maxFreqLimit = ETPData.KeyData.GetModel("TA-400").MaxFreq;
                    _freqStep = ETPData.KeyData.GetModel("TA-400").Step;
                    _ifFreq = ETPData.KeyData.GetModel("TA-400").ifFreq;
                    _maxCH = ETPData.KeyData.GetModel("TA-400").MaxCH;
                    break;
                case ModelType.TA400B:
                    _model = ModelType.TA400B;
                    _minFreqLimit = ETPData.KeyData.GetModel("TA-400").MinFreq;
                    _maxFreqLimit = ETPData.KeyData.GetModel("TA-400").MaxFreq;
                    _freqStep = ETPData.KeyData.GetModel("TA-400").Step;
                    _ifFreq = ETPData.KeyData.GetModel("TA-400").ifFreq;
                    _maxCH = ETPData.KeyData.GetModel("TA-400").MaxCH;
                    break;
                case ModelType.EX30:
                    _model = ModelType.EX30;
                    _minFreqLimit = ETPData.KeyData.GetModel("EX-30").MinFreq;
                    _maxFreqLimit = ETPData.KeyData.GetModel("EX-30").MaxFreq;
                    _freqStep = ETPData.KeyData.GetModel("EX-30").Step;
                    _ifFreq = ETPData.KeyData.GetModel("EX-30").ifFreq;
                    _maxCH = ETPData.KeyData.GetModel("EX-30").MaxCH;
                    break;
                case ModelType.EX60:
                    _model = ModelType.EX60;
                    _minFreqLimit = ETPData.KeyData.GetModel("EX-60").MinFreq;
                    _maxFreqLimit = ETPData.KeyData.GetModel("EX-60").MaxFreq;
                    _freqStep = ETPData.KeyData.GetModel("EX-60").Step;
                    _ifFreq = ETPData.KeyData.GetModel("EX-60").ifFreq;
                    _maxCH = ETPData.KeyData.GetModel("EX-60").MaxCH;
                    break;
                case ModelType.EX100:
                    _model = ModelType.EX100;
                    _minFreqLimit = ETPData.KeyData.GetModel("EX-100").MinFreq;
                    _maxFreqLimit = ETPData.KeyData.GetModel("EX-100").MaxFreq;
                    _freqStep = ETPData.KeyData.GetModel("EX-100").Step;
                    _ifFreq = ETPData.KeyData.GetModel("EX-100").ifFreq;
                    _maxCH = ETPData.KeyData.GetModel("EX-100").MaxCH;
                    break;
                case ModelType.EX200:
                    _model = ModelType.EX200;
                    _minFreqLimit = ETPData.KeyData.GetModel("EX-200").MinFreq;
                    _maxFreqLimit = ETPData.KeyData.GetModel("EX-200").MaxFreq;
                    _freqStep = ETPData.KeyData.GetModel("EX-200").Step;
                    _ifFreq = ETPData.KeyData.GetModel("EX-200").ifFreq;
                    _maxCH = ETPData.KeyData.GetModel("EX-200").MaxCH;
                    if (Model == ModelType.EX200)
                    {
                        foreach (Channel ch in Channels.Channel)
                        {
                            ch.Band = BandType.Wide;
                        }
                    }
                    break;
                case ModelType.EX300:
                    _model = ModelType.EX300;
                    _minFreqLimit = ETPData.KeyData.GetModel("EX-300").MinFreq;
                    _maxFreqLimit = ETPData.KeyData.GetModel("EX-300").MaxFreq;
                    _freqStep = ETPData.KeyData.GetModel("EX-300").Step;
                    _ifFreq = ETPData.KeyData.GetModel("EX-300").ifFreq;
                    _maxCH = ETPData.KeyData.GetModel("EX-300").MaxCH;
                    break;
                case ModelType.EX400:
                    _model = ModelType.EX400;
                    _minFreqLimit = ETPData.KeyData.GetModel("EX-400").MinFreq;
                    _maxFreqLimit = ETPData.KeyData.GetModel("EX-400").MaxFreq;
                    _freqStep = ETPData.KeyData.GetModel("EX-400").Step;
                    _ifFreq = ETPData.KeyData.GetModel("EX-400").ifFreq;
                    _maxCH = ETPData.KeyData.GetModel("EX-400").MaxCH;
                    break;
                case ModelType.EX400B:
                    _model = ModelType.EX400B;
                    _minFreqLimit = ETPData.KeyData.GetModel("EX-400").MinFreq;
                    _maxFreqLimit = ETPData.KeyData.GetModel("EX-400").MaxFreq;
                    _freqStep = ETPData.KeyData.GetModel("EX-400").Step;
                    _ifFreq = ETPData.KeyData.GetModel("EX-400").ifFreq;
                    _maxCH = ETPData.KeyData.GetModel("EX-400").MaxCH;
                    break;
                case ModelType.IQ30:
                    _model = ModelType.IQ30;
                    _minFreqLimit = ETPData.KeyData.GetModel("IQ-30").MinFreq;
                    _maxFreqLimit = ETPData.KeyData.GetModel("IQ-30").MaxFreq;
                    _freqStep = ETPData.KeyData.GetModel("IQ-30").Step;
                    _ifFreq = ETPData.KeyData.GetModel("IQ-30").ifFreq;
                    _maxCH = ETPData.KeyData.GetModel("IQ-30").MaxCH;
                    break;
                case ModelType.IQ60:
                    _model = ModelType.IQ60;
                    _minFreqLimit = ETPData.KeyData.GetModel("IQ-60").MinFreq;
                    _maxFreqLimit = ETPData.KeyData.GetModel("IQ-60").MaxFreq;
                    _freqStep = ETPData.KeyData.GetModel("IQ-60").Step;
                    _ifFreq = ETPData.KeyData.GetModel("IQ-60").ifFreq;
                    _maxCH = ETPData.KeyData.GetModel("IQ-60").MaxCH;
                    break;
                case ModelType.IQ100:
                    _model = ModelType.IQ100;
                    _minFreqLimit = ETPData.KeyData.GetModel("IQ-100").MinFreq;
                    _maxFreqLimit = ETPData.KeyData.GetModel("IQ-100").MaxFreq;
                    _freqStep = ETPData.KeyData.GetModel("IQ-100").Step;
                    _ifFreq = ETPData.KeyData.GetModel("IQ-100").ifFreq;
                    _maxCH = ETPData.KeyData.GetModel("IQ-100").MaxCH;
                    break;
                case ModelType.IQ200:
                    _model = ModelType.IQ200;
                    _minFreqLimit = ETPData.KeyData.GetModel("IQ-200").MinFreq;
                    _maxFreqLimit = ETPData.KeyData.GetModel("IQ-200").MaxFreq;
                    _freqStep = ETPData.KeyData.GetModel("IQ-200").Step;
                    _ifFreq = ETPData.KeyData.GetModel("IQ-200").ifFreq;
                    _maxCH = ETPData.KeyData.GetModel("IQ-200").MaxCH;
                    if (Model == ModelType.IQ200 || model == ModelType.TA200)
                    {
                        foreach (Channel ch in Channels.Channel)
                        {
                            ch.Band = BandType.Wide;
                        }
                    }
                    break;
                case ModelType.IQ300:
                    _model = ModelType.IQ300;
                    _minFreqLimit = ETPData.KeyData.GetModel("IQ-300").MinFreq;
                    _maxFreqLimit = ETPData.KeyData.GetModel("IQ-300").MaxFreq;
                    _freqStep = ETPData.KeyData.GetModel("IQ-300").Step;
                    _ifFreq = ETPData.KeyData.GetModel("IQ-300").ifFreq;
                    _maxCH = ETPData.KeyData.GetModel("IQ-300").MaxCH;
                    break;
                case ModelType.IQ400:
                    _model = ModelType.IQ400;
                    _minFreqLimit = ETPData.KeyData.GetModel("IQ-400").MinFreq;
                    _maxFreqLimit = ETPData.KeyData.GetModel("IQ-400").MaxFreq;
                    _freqStep = ETPData.KeyData.GetModel("IQ-400").Step;
                    _ifFreq = ETPData.KeyData.GetModel("IQ-400").ifFreq;
                    _maxCH = ETPData.KeyData.GetModel("IQ-400").MaxCH;
                    break;
                case ModelType.IQ400B:
                    _model = ModelType.IQ400B;
                    _minFreqLimit = ETPData.KeyData.GetModel("IQ-400").MinFreq;
                    _maxFreqLimit = ETPData.KeyData.GetModel("IQ-400").MaxFreq;
                    _freqStep = ETPData.KeyData.GetModel("IQ-400").Step;
                    _ifFreq = ETPData.KeyData.GetModel("IQ-400").ifFreq;
                    _maxCH = ETPData.KeyData.GetModel("IQ-400").MaxCH;
                    break;
            }

            #region Model情報
            {
                // The enum's integer value drives the byte layout. ES, TA and IQ models are
                // rebased by 100, 200 and 300, and the group number goes in MODEL_DEVIDE.
                int iModelno = Convert.ToInt32(model);
                if (
                    model == ModelType.ES30
                    || model == ModelType.ES60
                    || model == ModelType.ES100
                    || model == ModelType.ES200
                    || model == ModelType.ES300
                    || model == ModelType.ES400
                    || model == ModelType.ES400B
                    )
                {
                    // The two model bytes are written only when the value is above 99. Otherwise
                    // the bytes already in _etpData stay as they are. For example, an enum value
                    // of 102 gives MODEL_DEVIDE 1 and MODEL 2.
                    if (iModelno > 99)
                    {
                        _etpData[DataDefine.MODEL_DEVIDE] = Convert.ToByte(1);
                        // Masking with 0x1F keeps the rebased number in bits 0–4 and clears bits
                        // 5–7. That leaves room for the IF flags that are set next.
                        _etpData[DataDefine.MODEL] = Convert.ToByte((iModelno - 100) & 0x1F);
                    }
                }
                else if (model == ModelType.TA30
                        || model == ModelType.TA60
                        || model == ModelType.TA100
                        || model == ModelType.TA200
                        || model == ModelType.TA300
                        || model == ModelType.TA400
                        || model == ModelType.TA400B
                        )
                {
                    // Same scheme for the TA group. A value of 205 would give MODEL_DEVIDE 2 and
                    // MODEL 5.
                    if (iModelno > 199)
                    {
                        _etpData[DataDefine.MODEL_DEVIDE] = Convert.ToByte(2);
                        _etpData[DataDefine.MODEL] = Convert.ToByte((iModelno - 200) & 0x1F);
                    }
                }
                else if (
                        model == ModelType.IQ30
                        || model == ModelType.IQ60
                        || model == ModelType.IQ100
                        || model == ModelType.IQ200
                        || model == ModelType.IQ300
                        || model == ModelType.IQ400
                        || model == ModelType.IQ400B
                        )
                {
                    // Same scheme for the IQ group. A value of 301 would give MODEL_DEVIDE 3 and
                    // MODEL 1.
                    if (iModelno > 299)
                    {
                        _etpData[DataDefine.MODEL_DEVIDE] = Convert.ToByte(3);
                        _etpData[DataDefine.MODEL] = Convert.ToByte((iModelno - 300) & 0x1F);
                    }
                }
                else
                {
                    // Every model outside the ES, TA and IQ groups, including the EP and EX
                    // families, is written with group 0. Its own enum value, masked to five bits,
                    // becomes the model number.
                    _etpData[DataDefine.MODEL_DEVIDE] = Convert.ToByte(0);
                    // Convert.ToByte on the enum throws OverflowException if the value is above
                    // 255. This happens before the 0x1F mask is applied.
                    _etpData[DataDefine.MODEL] = Convert.ToByte(Convert.ToByte(model) & 0x1F);
                }

                // Bit 7 of the model byte records whether the IF offset is exactly plus or minus
                // 45300000. These flags must be set after the model number is written, because
                // that write replaces the whole byte.
                if (_ifFreq == 45300000M || _ifFreq == -45300000M)
                {
                    DataCov.SetBit(ref _etpData[DataDefine.MODEL], DataDefine.BIT7, true);
                }
                else
                {
                    DataCov.SetBit(ref _etpData[DataDefine.MODEL], DataDefine.BIT7, false);
                }
                // Bit 6 records the sign of the IF offset, so a negative ifFreq sets it and zero
                // or positive clears it.
                if (_ifFreq < 0.00M)
                {
                    DataCov.SetBit(ref _etpData[DataDefine.MODEL], DataDefine.BIT6, true);
                }
                else
                {
                    DataCov.SetBit(ref _etpData[DataDefine.MODEL], DataDefine.BIT6, false);
                }

                // Each channel gets the new range, step and IF offset through SetFreq. This step
                // keeps existing channel frequencies consistent with the model that was just
                // chosen.
                foreach (Channel ch in Channels.Channel)
                {
                    ch.SetFreq(_minFreqLimit, _maxFreqLimit, _freqStep, _ifFreq);
                }
            }
            #endregion

            #region ETechソフトのバージョン情報
            // The VERSION_CHECK byte is set to the letter X on every model change, whatever the
            // model is.
            _etpData[DataDefine.VERSION_CHECK] = (byte)'X';
            #endregion 

            // The minimum frequency is stored as a 16-bit value split into two bytes. For example,
            // 400 gives HI = floor(400/256) = 1 and LOW = 400 % 256 = 144. A minimum of 65536 or
            // more makes Convert.ToByte throw OverflowException.
            _etpData[DataDefine.START_FRQ_HI] = Convert.ToByte(Math.Floor(_minFreqLimit / 256.00M));
            // Convert.ToByte rounds a decimal remainder to the nearest whole number. So a
            // fractional minimum frequency is stored rounded in the low byte.
            _etpData[DataDefine.START_FRQ_LOW] = Convert.ToByte(_minFreqLimit % 256.00M);
            // The step must fit in 0–255 or Convert.ToByte throws. A fractional step is rounded.
            _etpData[DataDefine.FRQ_STEP] = Convert.ToByte(_freqStep);
        }

        // 自動生成
        public void AutoGenerator(AutoEditTarget Target, int StartChannel, int EndChannel, decimal StartFreq, decimal FreqStep, BandType Band, SwitchType Scan, int Freq, int Line)
        {
            // Convenience overload that always generates upward, with Direction.Increase.
            AutoGenerator(Target, StartChannel, EndChannel, StartFreq, FreqStep, Band, Scan, Direction.Increase, Freq, Line);
        }

        // 自動生成
        public void AutoGenerator(AutoEditTarget Target, int StartChannel, int EndChannel, decimal StartFreq, decimal FreqStep, BandType Band, SwitchType Scan, Direction direction, int Freq, int Line)
        {
            // li counts how many frequency steps have been taken. It also counts how many
            // Line-sized index jumps have been applied.
            int li = 0;
            // j counts channels within the current group of Freq channels. It starts at 1 so that
            // the first group holds exactly Freq channels.
            int j = 1;

            // The Free program kind groups channels. Every Freq consecutive iterations share one
            // frequency, and each new group moves the channel index forward by Line.
            if (ETPData.KeyData.ProgramKind == ProgramType.Free)
            {
                for (int i = StartChannel; i <= EndChannel; i++)
                {
                    // j2 is the zero-based array index. It is the loop channel minus one, plus
                    // Line times the number of completed groups.
                    int j2 = i - 1 + (Line * li);
                    // Generation stops once the shifted index reaches 255.
                    if (j2 >= 255)
                    {
                        break;
                    }
                    // Compares the shifted zero-based index with the one-based EndChannel. When
                    // the Line offset pushes it past EndChannel, the method returns, and the
                    // remaining iterations are skipped.
                    if (EndChannel < j2)
                    {
                        return;
                    }
                    // The offset is computed before li may be incremented below. That is why the
                    // last channel of a group still gets that group's frequency.
                    decimal freqDec = li * FreqStep;
                    if (direction == Direction.Decrease)
                    {
                        freqDec = -(li * FreqStep);
                    }
                    // When the group is full, li advances and j resets to 0. The j++ at the end of
                    // the loop brings j back to 1. If Freq is 0 or negative, j never matches, so
                    // every channel gets StartFreq at its unshifted index.
                    if (j == Freq)
                    {
                        li++;
                        j = 0;
                    }
                    // Both runs the RX block and then the TX block on the same channel. So band,
                    // scan and Enabled are set twice, and TX ends up with the same frequency as
                    // RX.
                    if (Target == AutoEditTarget.RX || Target == AutoEditTarget.Both)
                    {
                        Channels.Channel[j2].RxFreq = StartFreq + freqDec;
                        Channels.Channel[j2].Band = Band;
                        Channels.Channel[j2].Scan = Scan;
                        // Enabled is recomputed from the channel's own state right after its
                        // frequency changes. Without this, the flag could stay stale.
                        Channels.Channel[j2].Enabled = Channels.Channel[j2].IsEnabled();
                        // A generated frequency outside the model's allowed range clears the whole
                        // channel for the current Model instead of leaving an invalid entry.
                        if (Channels.Channel[j2].RxFreq < MinFreqRange() || Channels.Channel[j2].RxFreq > MaxFreqRange())
                        {
                            Channels.Channel[j2].Clear(Model);
                        }
                    }
                    // With Both, a channel that was cleared because its RX frequency was out of
                    // range then gets the same frequency as TX. That TX frequency is also out of
                    // range, so the channel is cleared again.
                    if (Target == AutoEditTarget.TX || Target == AutoEditTarget.Both)
                    {
                        Channels.Channel[j2].TxFreq = StartFreq + freqDec;
                        Channels.Channel[j2].Band = Band;
                        Channels.Channel[j2].Scan = Scan;
                        Channels.Channel[j2].Enabled = Channels.Channel[j2].IsEnabled();
                        if (Channels.Channel[j2].TxFreq < MinFreqRange() || Channels.Channel[j2].TxFreq > MaxFreqRange())
                        {
                            Channels.Channel[j2].Clear(Model);
                        }
                    }
                    // Both mode values are rebuilt after every edit, so the channel's derived RX
                    // and TX settings match the fields that were just written.
                    Channels.Channel[j2].CompileRxMode();
                    Channels.Channel[j2].CompileTxMode();
                    j++;
                }
                // The Free path ends here, so the User path below never runs for it.
                return;
            }

            // User and UserZP fill channels one to one, StartChannel to EndChannel. Freq and Line
            // are not used on this path. Any other ProgramKind leaves the channels unchanged.
            if (ETPData.KeyData.ProgramKind == ProgramType.User || ETPData.KeyData.ProgramKind == ProgramType.UserZP)
            {
                for (int j3 = StartChannel; j3 <= EndChannel; j3++)
                {
                    // Each channel moves one step further from StartFreq. For example, channels
                    // 5–7 with StartFreq 145.000 and step 0.025 get 145.000, 145.025 and 145.050
                    // at indices 4, 5 and 6. With Decrease they get 145.000, 144.975 and 144.950.
                    decimal freqDec2 = li * FreqStep;
                    if (direction == Direction.Decrease)
                    {
                        freqDec2 = -(li * FreqStep);
                    }
                    if (Target == AutoEditTarget.RX || Target == AutoEditTarget.Both)
                    {
                        // Channel numbers are one-based, so the array index is j3 - 1.
                        Channels.Channel[j3 - 1].RxFreq = StartFreq + freqDec2;
                        Channels.Channel[j3 - 1].Band = Band;
                        Channels.Channel[j3 - 1].Scan = Scan;
                        Channels.Channel[j3 - 1].Enabled = Channels.Channel[j3 - 1].IsEnabled();
                        if (Channels.Channel[j3 - 1].RxFreq < MinFreqRange() || Channels.Channel[j3 - 1].RxFreq > MaxFreqRange())
                        {
                            Channels.Channel[j3 - 1].Clear(Model);
                        }
                    }
                    if (Target == AutoEditTarget.TX || Target == AutoEditTarget.Both)
                    {
                        Channels.Channel[j3 - 1].TxFreq = StartFreq + freqDec2;
                        Channels.Channel[j3 - 1].Band = Band;
                        Channels.Channel[j3 - 1].Scan = Scan;
                        Channels.Channel[j3 - 1].Enabled = Channels.Channel[j3 - 1].IsEnabled();
                        if (Channels.Channel[j3 - 1].TxFreq < MinFreqRange() || Channels.Channel[j3 - 1].TxFreq > MaxFreqRange())
                        {
                            Channels.Channel[j3 - 1].Clear(Model);
                        }
                    }
                    Channels.Channel[j3 - 1].CompileRxMode();
                    Channels.Channel[j3 - 1].CompileTxMode();
                    // li advances after every channel, so there is one step per channel here,
                    // unlike the grouped Free path.
                    li++;
                }
            }
        }

        /// <summary>
        /// Fills _etpData from a saved file and returns whether the header was accepted. Callers
        /// must decode the bytes themselves; this method does not touch the model fields or the
        /// channels.
        /// </summary>
        public bool LoadFromFile(string filename)
        {
            // Opening happens before any try block. So a missing or locked file throws to the
            // caller instead of returning false.
            FileStream fileStream = new FileStream(filename, FileMode.Open, FileAccess.Read);
            // The two accepted five-byte headers differ only in the last character. The one ending
            // in 2 is followed by unencrypted data. The one ending in 3, the form SaveToFile
            // writes, is followed by DES-encrypted data.
            byte[] origHeader = new byte[] { (byte)'E', (byte)'T', (byte)'P', (byte)'0', (byte)'2' };
            byte[] eHeader = new byte[] { (byte)'E', (byte)'T', (byte)'P', (byte)'0', (byte)'3' };
            byte[] header = new byte[5];
            // The first byte of the file is a prefix that is ignored. SaveToFile writes 0 there.
            fileStream.ReadByte();
            fileStream.Read(header, 0, 5);

            // The Free kind accepts both headers. Every other kind accepts only the encrypted one.
            if (ETPData.KeyData.ProgramKind == ProgramType.Free)
            {
                // Comparing the Base64 text of the two arrays is a byte-for-byte equality test of
                // the five header bytes.
                if (Convert.ToBase64String(eHeader) == Convert.ToBase64String(header))
                {
                    // The same ASCII bytes of key serve as both key and IV. They must match
                    // SaveToFile exactly or the data will not decrypt. DES requires both to be
                    // eight bytes long.
                    DESCryptoServiceProvider des = new DESCryptoServiceProvider();
                    des.Key = System.Text.Encoding.ASCII.GetBytes(key);
                    des.IV = System.Text.Encoding.ASCII.GetBytes(key);
                    ICryptoTransform ct = des.CreateDecryptor();
                    CryptoStream CS = new CryptoStream(fileStream, ct, CryptoStreamMode.Read);

                    // The first 154 decrypted bytes are padding written by SaveToFile. They are
                    // read and discarded so that the EEPROM image starts at offset 0 of _etpData.
                    for (int y = 0; y < 154; y++)
                    {
                        CS.ReadByte();
                    }
                    // One Read call into the whole _etpData buffer. Its length decides how many
                    // bytes are taken from the file.
                    CS.Read(_etpData, 0, _etpData.Length);
                    // Closing the CryptoStream also closes the FileStream underneath, so no
                    // separate file close is needed here.
                    CS.Close();

                    return true;
                }
                else if (Convert.ToBase64String(origHeader) == Convert.ToBase64String(header))
                {
                    // In the unencrypted form the same 154 padding bytes sit in plain text after
                    // the header.
                    for (int y = 0; y < 154; y++)
                    {
                        fileStream.ReadByte();
                    }
                    fileStream.Read(_etpData, 0, _etpData.Length);
                    fileStream.Close();
                    return true;
                }
                else
                {
                    // An unknown header closes the file and reports failure, and _etpData stays
                    // untouched.
                    fileStream.Close();
                    return false;
                }
            }
            else
            {
                // Here the whole decrypt is inside a try block. A bad key, a corrupt ciphertext or
                // a read error all become a false result.
                try
                {
                    DESCryptoServiceProvider des = new DESCryptoServiceProvider();
                    des.Key = System.Text.Encoding.ASCII.GetBytes(key);
                    des.IV = System.Text.Encoding.ASCII.GetBytes(key);
                    ICryptoTransform ct = des.CreateDecryptor();
                    CryptoStream CS = new CryptoStream(fileStream, ct, CryptoStreamMode.Read);

                    // The decryptor stream is created before the header is checked, but it reads
                    // nothing until it is used. So an unencrypted file is rejected here without
                    // being decrypted.
                    if (Convert.ToBase64String(eHeader) == Convert.ToBase64String(header))
                    {
                        for (int y = 0; y < 154; y++)
                        {
                            CS.ReadByte();
                        }
                        CS.Read(_etpData, 0, _etpData.Length);
                    }
                    else
                    {
                        CS.Close();
                        return false;
                    }

                    CS.Close();
                    return true;
                }
                catch
                {
                    // On an exception the file is left for the FileStream finalizer, and _etpData
                    // may be only partly filled.
                    return false;
                }
            }
        }

        /// <summary>
        /// Writes _etpData in the encrypted form that LoadFromFile accepts for every ProgramKind.
        /// Returns false on any exception, including failure to create the file.
        /// </summary>
        public bool SaveToFile(string filename)
        {
            try
            {
                // FileMode.Create overwrites an existing file, so a failed save can leave a
                // truncated file behind.
                FileStream fileStream = new FileStream(filename, FileMode.Create);
                // The layout mirrors the load path: a 0 prefix byte, then the five header bytes in
                // plain text, then the encrypted body.
                fileStream.WriteByte(0);
                fileStream.WriteByte((byte)'E');
                fileStream.WriteByte((byte)'T');
                fileStream.WriteByte((byte)'P');
                fileStream.WriteByte((byte)'0');
                fileStream.WriteByte((byte)'3');

                // Key and IV are built the same way as in LoadFromFile, so a saved file decrypts
                // with the same key.
                DESCryptoServiceProvider des = new DESCryptoServiceProvider();
                des.Key = System.Text.Encoding.ASCII.GetBytes(key);
                des.IV = System.Text.Encoding.ASCII.GetBytes(key);
                ICryptoTransform ct = des.CreateEncryptor();
                CryptoStream CS = new CryptoStream(fileStream, ct, CryptoStreamMode.Write);

                // 154 zero bytes are encrypted ahead of the data. The loader skips them after
                // decrypting.
                for (int y = 0; y < 154; y++)
                {
                    CS.WriteByte(0);
                }
                // The whole image is written at once. Changing the length of _etpData changes the
                // file size, and the loader must then expect the same length.
                CS.Write(_etpData, 0, _etpData.Length);
                // Closing flushes the final padded cipher block and closes the file. Without it
                // the tail of the data would be lost.
                CS.Close();
            }
            catch
            {
                // Any I/O or cryptographic exception is turned into false. The streams are left
                // unclosed in that case.
                return false;
            }
            return true;
        }
        #endregion
    }
}
