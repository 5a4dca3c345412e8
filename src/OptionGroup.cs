using System;
using System.Windows.Forms;
using CylaTo.Datas.Data;

namespace CylaTo
{
    /// <summary>
    /// Group Call Setup
    /// 15. Group Call Setup Checked All
    /// </summary>
    public class OptionGroup
    {
        /// <summary>
        /// Shared radio settings image. Every property below reads and writes it in place, so
        /// changes show up in the bytes that get programmed.
        /// </summary>
        private byte[] _etpData;
        /// <summary>
        /// 15.1 01B3 Bit7~2 Group Call Enabled or Disabled
        /// </summary>
        public bool Enabled
        {
            // The group call flag is bit 6 of the OPTION_FLAG byte. The other bits of that byte
            // are left untouched.
            get { return CylaTo.Utils.DataCov.GetBit(_etpData[DataDefine.DEF_EP_OPTION_FLAG], DataDefine.BIT6); }
            set
            {
                CylaTo.Utils.DataCov.SetBit(ref _etpData[DataDefine.DEF_EP_OPTION_FLAG], DataDefine.BIT6, value);
            }
        }

        /// <summary>
        /// Holds the 1-based number of the first group whose size is non-zero. SetFirstStartChannel
        /// keeps it in step with the sizes.
        /// </summary>
        public byte FirstGroupCH
        {
            get { return _etpData[DataDefine.DEF_EP_GRP_FIRST_CH]; }
            set
            {
                _etpData[DataDefine.DEF_EP_GRP_FIRST_CH] = value;
            }
        }

        /// <summary>
        /// 15.2 SG 01A5
        /// 2. Group1 Start Channel; Automatically calculated by setting 15.3; ETPCH, SI: auxiliary software channel, 
        /// program automatically opened by F4 of the first figure in group 1.
        /// </summary>
        public int Group1StartCH { get; set; }


        /// <summary>
        /// 15.2 SG 01A5
        /// 3.Group2 CH; Automatically calculated by setting 15.3; ETPCH, SI: auxiliary software channel,
        /// program automatically opened by F4 of the first figure in group 2.
        /// </summary>
        public int Group2StartCH { get; set; }

        /// <summary>
        /// 15.2 SG 01A7
        /// 4.Group3 CH; Automatically calculated by setting 15.3; ETPCH, SI: auxiliary software channel; 
        /// program automatically opened by F4 of the first figure in group 3.
        /// </summary>
        public int Group3StartCH { get; set; }

        /// <summary>
        /// 15.2 SG 01A8
        /// 5.Group4 CH; Automatically calculated by setting 15.3; ETPCH, SI: auxiliary software channel; 
        /// program automatically opened by F4 of the first figure in group 4.
        /// </summary>
        public int Group4StartCH { get; set; }

        /// <summary>
        /// 15.2 SG 01A9
        /// 6.Group5 CH; Automatically calculated by setting 15.3; ETPCH, SI: auxiliary software channel; 
        /// program automatically opened by F4 of the first figure in group 5.
        /// </summary>
        public int Group5StartCH { get; set; }


        /// <summary>
        /// 15.2 SG 01AA
        /// 7.Group6 CH; Automatically calculated by setting 15.3; ETPCH, SI: auxiliary software channel; 
        /// program automatically opened by F4 of the first figure in group 6.
        /// </summary>
        public int Group6StartCH { get; set; }


        /// <summary>
        /// 15.2 SG 01AB
        /// 8.Group7 CH; Automatically calculated by setting 15.3; ETPCH, SI: auxiliary software channel;
        /// program automatically opened by F4 of the first figure in group 7.
        /// </summary>
        public int Group7StartCH { get; set; }


        /// <summary>
        /// 15.2 SG 01AC
        /// 9.Group8 CH; Automatically calculated by setting 15.3; ETPCH, SI: auxiliary software channel;
        /// program automatically opened by F4 of the first figure in group 8. 
        /// </summary>
        public int Group8StartCH { get; set; }


        /// <summary>
        /// 15.2 SG 01AD
        /// 10.Group9 CH; Automatically calculated by setting 15.3; ETPCH, SI: auxiliary software channel;
        /// program automatically opened by F4 of the first figure in group 9.
        /// </summary>
        public int Group9StartCH { get; set; }


        /// <summary>
        /// 15.2 SG 01AE
        /// 11.Group10 CH; Automatically calculated by setting 15.3; ETPCH, SI: auxiliary software channel;
        /// program automatically opened by F4 of the first figure in group 10.
        /// </summary>
        public int Group10StartCH { get; set; }


        /// <summary>
        /// 15.3 01AF Group1 maximum number of channel 
        /// </summary>
        public byte Group1MaxCH
        {
            // A group's size is one byte, so it ranges from 0 to 255. A size of 0 means the group
            // is unused.
            get { return _etpData[DataDefine.DEF_EP_GRP_1CH_MAX]; }
            set
            {
                _etpData[DataDefine.DEF_EP_GRP_1CH_MAX] = value;
            }
        }

        /// <summary>
        /// 15.3 01B0 Group2 maximum number of channel 
        /// </summary>
        public byte Group2MaxCH
        {
            get { return _etpData[DataDefine.DEF_EP_GRP_2CH_MAX]; }
            set
            {
                _etpData[DataDefine.DEF_EP_GRP_2CH_MAX] = value;
            }
        }

        /// <summary>
        /// 15.3 01B1 Group3 maximum number of channel 
        /// </summary>
        public byte Group3MaxCH
        {
            get { return _etpData[DataDefine.DEF_EP_GRP_3CH_MAX]; }
            set
            {
                _etpData[DataDefine.DEF_EP_GRP_3CH_MAX] = value;
            }
        }
        /// <summary>
        /// 15.3 01B2 Group4 maximum number of channel 
        /// </summary>
        public byte Group4MaxCH
        {
            get { return _etpData[DataDefine.DEF_EP_GRP_4CH_MAX]; }
            set
            {
                _etpData[DataDefine.DEF_EP_GRP_4CH_MAX] = value;
            }
        }

        /// <summary>
        /// 15.3 01B3 Group5 maximum number of channel 
        /// </summary>
        public byte Group5MaxCH
        {
            get { return _etpData[DataDefine.DEF_EP_GRP_5CH_MAX]; }
            set
            {
                _etpData[DataDefine.DEF_EP_GRP_5CH_MAX] = value;
            }
        }

        /// <summary>
        /// 15.3 01B4 Group6 maximum number of channel 
        /// </summary>
        public byte Group6MaxCH
        {
            get { return _etpData[DataDefine.DEF_EP_GRP_6CH_MAX]; }
            set
            {
                _etpData[DataDefine.DEF_EP_GRP_6CH_MAX] = value;
            }
        }

        /// <summary>
        /// 15.3 01B5 Group7 maximum number of channel 
        /// </summary>
        public byte Group7MaxCH
        {
            get { return _etpData[DataDefine.DEF_EP_GRP_7CH_MAX]; }
            set
            {
                _etpData[DataDefine.DEF_EP_GRP_7CH_MAX] = value;
            }
        }

        /// <summary>
        /// 15.3 01B6 Group8 maximum number of channel 
        /// </summary>
        public byte Group8MaxCH
        {
            get { return _etpData[DataDefine.DEF_EP_GRP_8CH_MAX]; }
            set
            {
                _etpData[DataDefine.DEF_EP_GRP_8CH_MAX] = value;
            }
        }

        /// <summary>
        /// 15.3 01B7 Group9 maximum number of channel 
        /// </summary>
        public byte Group9MaxCH
        {
            get { return _etpData[DataDefine.DEF_EP_GRP_9CH_MAX]; }
            set
            {
                _etpData[DataDefine.DEF_EP_GRP_9CH_MAX] = value;
            }
        }

        /// <summary>
        /// 15.3 01B8 Group10 maximum number of channel 
        /// </summary>
        public byte Group10MaxCH
        {
            get { return _etpData[DataDefine.DEF_EP_GRP_10CH_MAX]; }
            set
            {
                _etpData[DataDefine.DEF_EP_GRP_10CH_MAX] = value;
            }
        }
        /// <summary>
        /// 15.4 01A1 The starting channel number of Group1
        /// </summary>
        public byte Group1StartEnabledCH
        {
            // Stored in the image, unlike the GroupNStartCH values. Those are computed by
            // RefreshStartCH and are not written back to the image.
            get { return _etpData[DataDefine.DEF_EP_CHGRUP1]; }
            set
            {
                _etpData[DataDefine.DEF_EP_CHGRUP1] = value;
            }
        }
        /// <summary>
        /// 15.4 01A2 The starting channel number of Group2
        /// </summary>
        public byte Group2StartEnabledCH
        {
            get { return _etpData[DataDefine.DEF_EP_CHGRUP2]; }
            set
            {
                _etpData[DataDefine.DEF_EP_CHGRUP2] = value;
            }
        }
        /// <summary>
        /// 15.4 01A3 The starting channel number of Group3
        /// </summary>
        public byte Group3StartEnabledCH
        {
            get { return _etpData[DataDefine.DEF_EP_CHGRUP3]; }
            set
            {
                _etpData[DataDefine.DEF_EP_CHGRUP3] = value;
            }
        }
        /// <summary>
        /// 15.4 01A4 The starting channel number of Group4
        /// </summary>
        public byte Group4StartEnabledCH
        {
            get { return _etpData[DataDefine.DEF_EP_CHGRUP4]; }
            set
            {
                _etpData[DataDefine.DEF_EP_CHGRUP4] = value;
            }
        }
        /// <summary>
        /// 15.4 01A5 The starting channel number of Group5
        /// </summary>
        public byte Group5StartEnabledCH
        {
            get { return _etpData[DataDefine.DEF_EP_CHGRUP5]; }
            set
            {
                _etpData[DataDefine.DEF_EP_CHGRUP5] = value;
            }
        }
        /// <summary>
        /// 15.4 01A6 The starting channel number of Group6
        /// </summary>
        public byte Group6StartEnabledCH
        {
            get { return _etpData[DataDefine.DEF_EP_CHGRUP6]; }
            set
            {
                _etpData[DataDefine.DEF_EP_CHGRUP6] = value;
            }
        }
        /// <summary>
        /// 15.4 01A7 The starting channel number of Group7
        /// </summary>
        public byte Group7StartEnabledCH
        {
            get { return _etpData[DataDefine.DEF_EP_CHGRUP7]; }
            set
            {
                _etpData[DataDefine.DEF_EP_CHGRUP7] = value;
            }
        }
        /// <summary>
        /// 15.4 01A8 The starting channel number of Group8
        /// </summary>
        public byte Group8StartEnabledCH
        {
            get { return _etpData[DataDefine.DEF_EP_CHGRUP8]; }
            set
            {
                _etpData[DataDefine.DEF_EP_CHGRUP8] = value;
            }
        }
        /// <summary>
        /// 15.4 01A9 The starting channel number of Group9
        /// </summary>
        public byte Group9StartEnabledCH
        {
            get { return _etpData[DataDefine.DEF_EP_CHGRUP9]; }
            set
            {
                _etpData[DataDefine.DEF_EP_CHGRUP9] = value;
            }
        }
        /// <summary>
        /// 15.4 01AA The starting channel number of Group10
        /// </summary>
        public byte Group10StartEnabledCH
        {
            get { return _etpData[DataDefine.DEF_EP_CHGRUP10]; }
            set
            {
                _etpData[DataDefine.DEF_EP_CHGRUP10] = value;
            }
        }

        /// <summary>
        /// Scans the ten size bytes for the first group that has at least one channel. For example,
        /// with sizes 0,0,4,... the result is 3. If every size is 0, it writes 0.
        /// </summary>
        public void SetFirstStartChannel()
        {
            byte firstZero = 0;
            for (byte i = 1; i <= 10; i++)
            {
                // Depends on GRP_1CH_MAX through GRP_10CH_MAX being ten consecutive bytes, with i
                // running from 1 to 10.
                if (_etpData[DataDefine.DEF_EP_GRP_1CH_MAX + i - 1] > 0)
                {
                    firstZero = i;
                    break;
                }
            }
            _etpData[DataDefine.DEF_EP_GRP_FIRST_CH] = firstZero;
        }

        /// <summary>
        /// 获取指定组中第一个启用的实际信道。
        /// </summary>
        public int GetFirstEnabledChnnal(int groupCh)
        {
            // Channel numbers are 1-based, hence Channel[i - 1]. Returns the first enabled channel
            // within the group's range [start, start + size). Returns 0 if the group is empty,
            // none of its channels is enabled, or groupCh is outside 1 to 10.
            if (groupCh == 1)
            {
                // An empty group returns 0 without looking at its start channel. That start
                // channel is also 0 for an empty group.
                if (Group1MaxCH == 0) return 0;
                for (int i = Group1StartCH; i < Group1StartCH + Group1MaxCH; i++)
                {
                    if (ETPData.Instance.Channels.Channel[i - 1].Enabled) return i;
                }
            }
            if (groupCh == 2)
            {
                if (Group2MaxCH == 0) return 0;
                for (int i = Group2StartCH; i < Group2StartCH + Group2MaxCH; i++)
                {
                    if (ETPData.Instance.Channels.Channel[i - 1].Enabled) return i;
                }
            }
            if (groupCh == 3)
            {
                if (Group3MaxCH == 0) return 0;
                for (int i = Group3StartCH; i < Group3StartCH + Group3MaxCH; i++)
                {
                    if (ETPData.Instance.Channels.Channel[i - 1].Enabled) return i;
                }
            }
            if (groupCh == 4)
            {
                if (Group4MaxCH == 0) return 0;
                for (int i = Group4StartCH; i < Group4StartCH + Group4MaxCH; i++)
                {
                    if (ETPData.Instance.Channels.Channel[i - 1].Enabled) return i;
                }
            }
            if (groupCh == 5)
            {
                if (Group5MaxCH == 0) return 0;
                for (int i = Group5StartCH; i < Group5StartCH + Group5MaxCH; i++)
                {
                    if (ETPData.Instance.Channels.Channel[i - 1].Enabled) return i;
                }
            }
            if (groupCh == 6)
            {
                if (Group6MaxCH == 0) return 0;
                for (int i = Group6StartCH; i < Group6StartCH + Group6MaxCH; i++)
                {
                    if (ETPData.Instance.Channels.Channel[i - 1].Enabled) return i;
                }
            }
            if (groupCh == 7)
            {
                if (Group7MaxCH == 0) return 0;
                for (int i = Group7StartCH; i < Group7StartCH + Group7MaxCH; i++)
                {
                    if (ETPData.Instance.Channels.Channel[i - 1].Enabled) return i;
                }
            }
            if (groupCh == 8)
            {
                if (Group8MaxCH == 0) return 0;
                for (int i = Group8StartCH; i < Group8StartCH + Group8MaxCH; i++)
                {
                    if (ETPData.Instance.Channels.Channel[i - 1].Enabled) return i;
                }
            }
            if (groupCh == 9)
            {
                if (Group9MaxCH == 0) return 0;    
                for (int i = Group9StartCH; i < Group9StartCH + Group9MaxCH; i++)
                {
                    if (ETPData.Instance.Channels.Channel[i - 1].Enabled) return i;
                }
            }
            if (groupCh == 10)
            {
                if (Group10MaxCH == 0) return 0;
                for (int i = Group10StartCH; i < Group10StartCH + Group10MaxCH; i++)
                {
                    if (ETPData.Instance.Channels.Channel[i - 1].Enabled) return i;
                }
            }
            return 0;
        }
        /// <summary>
        /// Maps a 0-based channel index to a 1-based group number by adding up the group sizes in
        /// order. For example, with sizes 5,3 the indexes 0 to 4 give 1 and 5 to 7 give 2. Returns
        /// -1 when the index is at or past the total of all sizes.
        /// </summary>
        public int GetGroupChannelNumber(int channel)
        {
            int group = 0;
            for (int i = 0; i < 10; i++)
            {
                group += _etpData[DataDefine.DEF_EP_GRP_1CH_MAX + i];
                // Uses a strict greater-than because channel is 0-based. An index equal to the
                // running sum belongs to the next group.
                if (group > channel)
                {
                    return i + 1;
                }
            }
            return -1;
        }
        /// <summary>
        /// Clear overwrites the group section of the supplied image with defaults. Loaded data has
        /// to be copied in after construction, not before.
        /// </summary>
        public OptionGroup(byte[] etpData)
        {
            _etpData = etpData;
            Clear();
        }
        /// <summary>
        /// 重新计算所有组的开始信道。
        /// </summary>
        public void RefreshStartCH()
        {
            // Each start channel is the previous start plus the previous group's size, with group
            // 1 starting at 1. For example, sizes 10,5,0,8 give starts 1, 11, 16 and 16. Group 3
            // is empty, so its start is then set to 0.
            int grp1=1;
            int grp2=0;
            int grp3=0;
            int grp4=0;
            int grp5=0;
            int grp6= 0;
            int grp7= 0;
            int grp8= 0;
            int grp9= 0;
            int grp10= 0;
            // These values come from the shared ETPData.Instance.Group, not from this object's
            // fields.
            grp2 = grp1 + ETPData.Instance.Group.Group1MaxCH;
            grp3 = grp2 + ETPData.Instance.Group.Group2MaxCH;
            grp4 = grp3 + ETPData.Instance.Group.Group3MaxCH;
            grp5 = grp4 + ETPData.Instance.Group.Group4MaxCH;
            grp6 = grp5 + ETPData.Instance.Group.Group5MaxCH;
            grp7 = grp6 + ETPData.Instance.Group.Group6MaxCH;
            grp8 = grp7 + ETPData.Instance.Group.Group7MaxCH;
            grp9 = grp8 + ETPData.Instance.Group.Group8MaxCH;
            grp10 = grp9 + ETPData.Instance.Group.Group9MaxCH;
            int totle = 0;
            totle += ETPData.Instance.Group.Group1MaxCH;
            totle += ETPData.Instance.Group.Group2MaxCH;
            totle += ETPData.Instance.Group.Group3MaxCH;
            totle += ETPData.Instance.Group.Group4MaxCH;
            totle += ETPData.Instance.Group.Group5MaxCH;
            totle += ETPData.Instance.Group.Group6MaxCH;
            totle += ETPData.Instance.Group.Group7MaxCH;
            totle += ETPData.Instance.Group.Group8MaxCH;
            totle += ETPData.Instance.Group.Group9MaxCH;
            totle += ETPData.Instance.Group.Group10MaxCH;
            // The sizes must add up to no more than 255 channels. Otherwise every group is reset
            // to the default layout, with group 1 holding all 255.
            if (totle > 255)
            {
                this.Clear();
            }
            // Convert.ToByte throws an OverflowException if a start exceeds 255. The exception is
            // caught and shown to the user, and the start channels after the failing group keep
            // their old values.
            try
            {
                // A group with no channels gets a start of 0, which marks it as unused.
                if (ETPData.Instance.Group.Group1MaxCH > 0)
                {
                    ETPData.Instance.Group.Group1StartCH = 1;
                }
                else
                {
                    ETPData.Instance.Group.Group1StartCH = 0;
                }
                if (ETPData.Instance.Group.Group2MaxCH > 0)
                {
                    ETPData.Instance.Group.Group2StartCH = Convert.ToByte(grp2);
                }
                else
                {
                    ETPData.Instance.Group.Group2StartCH = 0;
                }
                if (ETPData.Instance.Group.Group3MaxCH > 0)
                {
                    ETPData.Instance.Group.Group3StartCH = Convert.ToByte(grp3);
                }
                else
                {
                    ETPData.Instance.Group.Group3StartCH = 0;
                }
                if (ETPData.Instance.Group.Group4MaxCH > 0)
                {
                    ETPData.Instance.Group.Group4StartCH = Convert.ToByte(grp4);
                }
                else
                {
                    ETPData.Instance.Group.Group4StartCH = 0;
                }
                if (ETPData.Instance.Group.Group5MaxCH > 0)
                {
                    ETPData.Instance.Group.Group5StartCH = Convert.ToByte(grp5);
                }
                else
                {
                    ETPData.Instance.Group.Group5StartCH = 0;
                }
                if (ETPData.Instance.Group.Group6MaxCH > 0)
                {
                    ETPData.Instance.Group.Group6StartCH = Convert.ToByte(grp6);
                }
                else
                {
                    ETPData.Instance.Group.Group6StartCH = 0;
                }
                if (ETPData.Instance.Group.Group7MaxCH > 0)
                {
                    ETPData.Instance.Group.Group7StartCH = Convert.ToByte(grp7);
                }
                else
                {
                    ETPData.Instance.Group.Group7StartCH = 0;
                }
                if (ETPData.Instance.Group.Group8MaxCH > 0)
                {
                    ETPData.Instance.Group.Group8StartCH = Convert.ToByte(grp8);
                }
                else
                {
                    ETPData.Instance.Group.Group8StartCH = 0;
                }
                if (ETPData.Instance.Group.Group9MaxCH > 0)
                {
                    ETPData.Instance.Group.Group9StartCH = Convert.ToByte(grp9);
                }
                else
                {
                    ETPData.Instance.Group.Group9StartCH = 0;
                }
                if (ETPData.Instance.Group.Group10MaxCH > 0)
                {
                    ETPData.Instance.Group.Group10StartCH = Convert.ToByte(grp10);
                }
                else
                {
                    ETPData.Instance.Group.Group10StartCH = 0;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
          
        }

        /// <summary>
        /// Defaults: group calls off, and group 1 owns all 255 channels starting at channel 1. The
        /// other nine groups are empty, with start 0.
        /// </summary>
        public void Clear()
        {
            #region 15.  Group
            #region 15.1
            Enabled = false;
            #endregion
            #region 15.3
            // The ten sizes add up to exactly 255, which is the largest total that RefreshStartCH
            // accepts.
            Group1MaxCH = 255;
            Group2MaxCH = 0;
            Group3MaxCH = 0;
            Group4MaxCH = 0;
            Group5MaxCH = 0;
            Group6MaxCH = 0;
            Group7MaxCH = 0;
            Group8MaxCH = 0;
            Group9MaxCH = 0;
            Group10MaxCH = 0;
            #endregion
            #region 15.2
            Group1StartCH = 1;
            Group2StartCH = 0;
            Group3StartCH = 0;
            Group4StartCH = 0;
            Group5StartCH = 0;
            Group6StartCH = 0;
            Group7StartCH = 0;
            Group8StartCH = 0;
            Group9StartCH = 0;
            Group10StartCH = 0;
            #endregion
            #region 15.4
            Group1StartEnabledCH = 1;
            Group2StartEnabledCH = 0;
            Group3StartEnabledCH = 0;
            Group4StartEnabledCH = 0;
            Group5StartEnabledCH = 0;
            Group6StartEnabledCH = 0;
            Group7StartEnabledCH = 0;
            Group8StartEnabledCH = 0;
            Group9StartEnabledCH = 0;
            Group10StartEnabledCH = 0;
            
            #endregion
            // Matches the defaults, since group 1 is the only non-empty group.
            FirstGroupCH = 1;
            #endregion
        }
    }
}
