using System.Collections.Generic;

namespace CylaTo.Data
{
    /// <summary>
    ///  Menu Hot Key Setup 
    ///  13 - 一级快捷菜单按键设置。
    ///  双二级快捷菜单按键设置： 
    ///  47 - 二级快捷菜单一(F+1) 组设置： 
    ///  48 - 二级快捷菜单二(F+2) 组设置： 
    /// </summary>

    /// <summary>
    /// 13 Menu Hot Key Setup
    /// </summary>
    public class MenuHotkeyOption
    {
        /// <summary>
        /// Shared settings image. The hot-key flags occupy single bits in the five bytes from
        /// HOTKEY_MENU to HOTKEY_MENU + 4.
        /// </summary>
        private byte[] _etpData;

        /// <summary>
        /// Clear writes the default flags into the supplied image. Data loaded into that image
        /// before construction is overwritten.
        /// </summary>
        public MenuHotkeyOption(byte[] etpData)
        {
            _etpData = etpData;
            Clear();
        }

        /// <summary>
        /// 13.1.1 Secondary empty 13~100  Bit0 Radio 
        /// ( 
        /// 13.2.1 Secondary shortcut menu 1 47~155 Bit0 Group Call setup) 
        /// 13.3.1 Secondary shortcut menu 2 48~156 Bit0 Group Call Setup 
        /// </summary>
        public bool NoFunction
        {
            // Each flag maps to exactly one bit. SetBit changes only that bit and leaves the other
            // flags in the byte alone.
            get { return CylaTo.Utils.DataCov.GetBit(_etpData[DataDefine.HOTKEY_MENU], DataDefine.BIT0); }
            set
            {
                CylaTo.Utils.DataCov.SetBit(ref _etpData[DataDefine.HOTKEY_MENU], DataDefine.BIT0, value);
            }
        }

        /// <summary>
        /// 13.1.1 Secondary empty 13~100  Bit1 Part time transceiver 
        /// ( 
        /// 13.2.1  Secondary shortcut menu 1 47~155 Bit1 Contact List 
        /// 13.3.1  Secondary shortcut menu 2 48~156 Bit1 MissedCall List 
        /// </summary>
        public bool MenuButton
        {
            get { return CylaTo.Utils.DataCov.GetBit(_etpData[DataDefine.HOTKEY_MENU], DataDefine.BIT1); }
            set
            {
                CylaTo.Utils.DataCov.SetBit(ref _etpData[DataDefine.HOTKEY_MENU], DataDefine.BIT1, value);
            }
        }


        /// <summary>
        /// 13.1.1 Fast emergency 13~100 Bit2 
        /// ( 
        /// 13.2.1 Fast emergency 47~155 Bit2 Status List 
        /// 13.3.1 Fast emergency 48~156 Bit2 Scrambler Enable     
        /// </summary>
        public bool UpButton
        {
            get { return CylaTo.Utils.DataCov.GetBit(_etpData[DataDefine.HOTKEY_MENU], DataDefine.BIT2); }
            set
            {
                CylaTo.Utils.DataCov.SetBit(ref _etpData[DataDefine.HOTKEY_MENU], DataDefine.BIT2, value);
            }
        }


        /// <summary>
        /// 13.1.1 Secondary empty 13~100 Bit3 
        /// ( 
        /// 13.2.1 Secondary shortcut menu 1 47~155 Bit3 MIC Gain 
        /// 13.3.1 Secondary shortcut menu 2 48~156 Bit3 shunning On/Off      
        /// </summary>
        public bool DownButton
        {
            get { return CylaTo.Utils.DataCov.GetBit(_etpData[DataDefine.HOTKEY_MENU], DataDefine.BIT3); }
            set
            {
                CylaTo.Utils.DataCov.SetBit(ref _etpData[DataDefine.HOTKEY_MENU], DataDefine.BIT3, value);
            }
        }

        /// <summary>
        /// 13.1.1 1st shortcut menu 13~100  Bit4 Monitor 
        /// 13.2.1 1st shortcut menu 47~155 Bit4 Status send (special model)  
        /// 13.3.1 1st shortcut menu 48~156 Bit4 Variable call     
        /// </summary>
        public bool Monitor
        {
            get { return CylaTo.Utils.DataCov.GetBit(_etpData[DataDefine.HOTKEY_MENU], DataDefine.BIT4); }
            set
            {
                CylaTo.Utils.DataCov.SetBit(ref _etpData[DataDefine.HOTKEY_MENU], DataDefine.BIT4, value);
            }
        }


        /// <summary>
        /// 13.1.2 Secondary emergency 13~101 Bit5 
        /// ( 
        /// 13.2.2 Secondary emergency 47~157 Bit5 1 time transceiver Lock 
        /// 13.3.2 Secondary emergency 48~157 Bit5 Fixed channel 1 number
        /// </summary> 
        public bool Emergency
        {
            get { return CylaTo.Utils.DataCov.GetBit(_etpData[DataDefine.HOTKEY_MENU], DataDefine.BIT5); }
            set
            {
                CylaTo.Utils.DataCov.SetBit(ref _etpData[DataDefine.HOTKEY_MENU], DataDefine.BIT5, value);
            }
        }

        /// <summary>
        /// 13.1.1 Backlight 13~100  Bit6    
        /// </summary>
        public bool BackLight
        {
            get { return CylaTo.Utils.DataCov.GetBit(_etpData[DataDefine.HOTKEY_MENU], DataDefine.BIT6); }
            set
            {
                CylaTo.Utils.DataCov.SetBit(ref _etpData[DataDefine.HOTKEY_MENU], DataDefine.BIT6, value);
            }
        }


        /// <summary>
        /// 13.1.1 Secondary empty 13~100 Bit7 Squelch Level    
        /// </summary>
        public bool SquelchLevel
        {
            get { return CylaTo.Utils.DataCov.GetBit(_etpData[DataDefine.HOTKEY_MENU], DataDefine.BIT7); }
            set
            {
                CylaTo.Utils.DataCov.SetBit(ref _etpData[DataDefine.HOTKEY_MENU], DataDefine.BIT7, value);
            }
        }

        /// <summary>
        /// 13.1.2 Secondary empty 13~101 Bit0 Vox    
        /// </summary>
        public bool VOX
        {
            // The flags continue in the next byte, HOTKEY_MENU + 1, starting again from bit 0.
            get { return CylaTo.Utils.DataCov.GetBit(_etpData[DataDefine.HOTKEY_MENU + 1], DataDefine.BIT0); }
            set
            {
                CylaTo.Utils.DataCov.SetBit(ref _etpData[DataDefine.HOTKEY_MENU + 1], DataDefine.BIT0, value);
            }
        }


        /// <summary>
        /// 13.1.2 Secondary 13~101 Bit1 Key Lock  
        /// </summary>
        public bool KeyLock
        {
            get { return CylaTo.Utils.DataCov.GetBit(_etpData[DataDefine.HOTKEY_MENU + 1], DataDefine.BIT1); }
            set
            {
                CylaTo.Utils.DataCov.SetBit(ref _etpData[DataDefine.HOTKEY_MENU + 1], DataDefine.BIT1, value);
            }
        }

        /// <summary>
        /// 13.1.2 Secondary empty 13~101 Bit2 Alert Enabled/Disable   
        /// </summary>
        public bool Alert
        {
            get { return CylaTo.Utils.DataCov.GetBit(_etpData[DataDefine.HOTKEY_MENU + 1], DataDefine.BIT2); }
            set
            {
                CylaTo.Utils.DataCov.SetBit(ref _etpData[DataDefine.HOTKEY_MENU + 1], DataDefine.BIT2, value);
            }
        }

        /// <summary>
        /// 13.1.2 Secondary empty 13~101 Bit3 DTMF    
        /// </summary>
        public bool DTMF
        {
            get { return CylaTo.Utils.DataCov.GetBit(_etpData[DataDefine.HOTKEY_MENU + 1], DataDefine.BIT3); }
            set
            {
                CylaTo.Utils.DataCov.SetBit(ref _etpData[DataDefine.HOTKEY_MENU + 1], DataDefine.BIT3, value);
            }
        }

        /// <summary>
        /// 13.1.2 Secondary emergency 13~101 Bit4 Scan    
        /// </summary>
        public bool Scan
        {
            get { return CylaTo.Utils.DataCov.GetBit(_etpData[DataDefine.HOTKEY_MENU + 1], DataDefine.BIT4); }
            set
            {
                CylaTo.Utils.DataCov.SetBit(ref _etpData[DataDefine.HOTKEY_MENU + 1], DataDefine.BIT4, value);
            }
        }


        /// <summary>
        /// 13.1.2 Secondary empty 13~101 Bit5 CSQ    
        /// </summary>
        public bool Talkaround
        {
            get { return CylaTo.Utils.DataCov.GetBit(_etpData[DataDefine.HOTKEY_MENU + 1], DataDefine.BIT5); }
            set
            {
                CylaTo.Utils.DataCov.SetBit(ref _etpData[DataDefine.HOTKEY_MENU + 1], DataDefine.BIT5, value);
            }
        }

        /// <summary>
        /// 13.1.2 Secondary empty (GM350 MDC1200) 13~101 Bit6 Password     
        /// </summary>
        public bool Password
        {
            get { return CylaTo.Utils.DataCov.GetBit(_etpData[DataDefine.HOTKEY_MENU + 1], DataDefine.BIT6); }
            set
            {
                CylaTo.Utils.DataCov.SetBit(ref _etpData[DataDefine.HOTKEY_MENU + 1], DataDefine.BIT6, value);
            }
        }


        /// <summary>
        /// 13.1.2 Secondary empty 13~101 Bit7 PC Call1    
        /// </summary>
        public bool Call1
        {
            get { return CylaTo.Utils.DataCov.GetBit(_etpData[DataDefine.HOTKEY_MENU + 1], DataDefine.BIT7); }
            set
            {
                CylaTo.Utils.DataCov.SetBit(ref _etpData[DataDefine.HOTKEY_MENU + 1], DataDefine.BIT7, value);
            }
        }

        /// <summary>
        /// 13.1.3 Secondary empty 13~102 Bit0 PC Call2     
        /// </summary>
        public bool Call2
        {
            // Third byte, HOTKEY_MENU + 2.
            get { return CylaTo.Utils.DataCov.GetBit(_etpData[DataDefine.HOTKEY_MENU + 2], DataDefine.BIT0); }
            set
            {
                CylaTo.Utils.DataCov.SetBit(ref _etpData[DataDefine.HOTKEY_MENU + 2], DataDefine.BIT0, value);
            }
        }


        /// <summary>
        /// 13.1.3 Secondary empty 13~102 Bit1 PC Call3     
        /// </summary>
        public bool Call3
        {
            get { return CylaTo.Utils.DataCov.GetBit(_etpData[DataDefine.HOTKEY_MENU + 2], DataDefine.BIT1); }
            set
            {
                CylaTo.Utils.DataCov.SetBit(ref _etpData[DataDefine.HOTKEY_MENU + 2], DataDefine.BIT1, value);
            }
        }


        /// <summary>
        /// 13.1.3 Secondary empty 13~102 Bit2 PC Call4     
        /// </summary>
        public bool Call4
        {
            get { return CylaTo.Utils.DataCov.GetBit(_etpData[DataDefine.HOTKEY_MENU + 2], DataDefine.BIT2); }
            set
            {
                CylaTo.Utils.DataCov.SetBit(ref _etpData[DataDefine.HOTKEY_MENU + 2], DataDefine.BIT2, value);
            }
        }


        /// <summary>
        /// 13.1.3 Secondary empty 13~102 Bit3 TX Tone/Sql     
        /// </summary>
        public bool TxTone
        {
            get { return CylaTo.Utils.DataCov.GetBit(_etpData[DataDefine.HOTKEY_MENU + 2], DataDefine.BIT3); }
            set
            {
                CylaTo.Utils.DataCov.SetBit(ref _etpData[DataDefine.HOTKEY_MENU + 2], DataDefine.BIT3, value);
            }
        }


        /// <summary>
        /// 13.1.3 1st shortcut menu 13~102 Bit4 TX CTC/DCS Tone     
        /// </summary>
        public bool TxPower
        {
            get { return CylaTo.Utils.DataCov.GetBit(_etpData[DataDefine.HOTKEY_MENU + 2], DataDefine.BIT4); }
            set
            {
                CylaTo.Utils.DataCov.SetBit(ref _etpData[DataDefine.HOTKEY_MENU + 2], DataDefine.BIT4, value);
            }
        }


        /// <summary>
        /// 13.1.3 Secondary empty 13~102 Bit5 TX Power     
        /// </summary>
        public bool PriorityScan
        {
            get { return CylaTo.Utils.DataCov.GetBit(_etpData[DataDefine.HOTKEY_MENU + 2], DataDefine.BIT5); }
            set
            {
                CylaTo.Utils.DataCov.SetBit(ref _etpData[DataDefine.HOTKEY_MENU + 2], DataDefine.BIT5, value);
            }
        }


        /// <summary>
        /// 13.1.3 Secondary empty 13~102 Bit6 (Vertex: letter scan priority)     
        /// </summary>
        public bool PowerSave
        {
            get { return CylaTo.Utils.DataCov.GetBit(_etpData[DataDefine.HOTKEY_MENU + 2], DataDefine.BIT6); }
            set
            {
                CylaTo.Utils.DataCov.SetBit(ref _etpData[DataDefine.HOTKEY_MENU + 2], DataDefine.BIT6, value);
            }
        }


        /// <summary>
        /// 13.1.3 Secondary empty 13~102 Bit7 (Vertex: letter scan rate)     
        /// </summary>
        public bool RxTone
        {
            get { return CylaTo.Utils.DataCov.GetBit(_etpData[DataDefine.HOTKEY_MENU + 2], DataDefine.BIT7); }
            set
            {
                CylaTo.Utils.DataCov.SetBit(ref _etpData[DataDefine.HOTKEY_MENU + 2], DataDefine.BIT7, value);
            }
        }

        /// <summary>
        /// 13.2.1 1st shortcut menu 47~155 Bit0 Group     
        /// </summary>
        public bool Group
        {
            // Fourth byte, HOTKEY_MENU + 3.
            get { return CylaTo.Utils.DataCov.GetBit(_etpData[DataDefine.HOTKEY_MENU + 3], DataDefine.BIT0); }
            set
            {
                CylaTo.Utils.DataCov.SetBit(ref _etpData[DataDefine.HOTKEY_MENU + 3], DataDefine.BIT0, value);
            }
        }


        /// <summary>
        /// 13.2.1 1st shortcut menu 47~155 Bit1 Missed Call list 
        /// 13.3.1 1st shortcut menu 48~156 Bit1 Shunning Channel Maintenance   
        /// </summary>
        public bool MissedCall
        {
            get { return CylaTo.Utils.DataCov.GetBit(_etpData[DataDefine.HOTKEY_MENU + 3], DataDefine.BIT1); }
            set
            {
                CylaTo.Utils.DataCov.SetBit(ref _etpData[DataDefine.HOTKEY_MENU + 3], DataDefine.BIT1, value);
            }
        }


        /// <summary>
        /// 13.2.1 1st shortcut menu 47~155 Bit2 Contact list 
        /// 13.3.1 1st shortcut menu 48~156 Bit2 Shunning Channel input   
        /// </summary>
        public bool ContactList
        {
            get { return CylaTo.Utils.DataCov.GetBit(_etpData[DataDefine.HOTKEY_MENU + 3], DataDefine.BIT2); }
            set
            {
                CylaTo.Utils.DataCov.SetBit(ref _etpData[DataDefine.HOTKEY_MENU + 3], DataDefine.BIT2, value);
            }
        }


        /// <summary>
        /// 13.2.1 1st shortcut menu  47~155 Bit3 Status List 
        /// 13.3.1 1st shortcut menu 48~156 Bit3 Scrambler Frequency  
        /// </summary>
        public bool StatusList
        {
            get { return CylaTo.Utils.DataCov.GetBit(_etpData[DataDefine.HOTKEY_MENU + 3], DataDefine.BIT3); }
            set
            {
                CylaTo.Utils.DataCov.SetBit(ref _etpData[DataDefine.HOTKEY_MENU + 3], DataDefine.BIT3, value);
            }
        }


       
        /// <summary>
        /// 13.2.1 1st shortcut menu 47~155 Bit4 Status sendout 
        /// 13.3.1 1st shortcut menu 48~156 Bit4 Variable Call   
        /// </summary>
        public bool Scramble
        {
            get { return CylaTo.Utils.DataCov.GetBit(_etpData[DataDefine.HOTKEY_MENU + 3], DataDefine.BIT4); }
            set
            {
                CylaTo.Utils.DataCov.SetBit(ref _etpData[DataDefine.HOTKEY_MENU + 3], DataDefine.BIT4, value);
            }
        }

        /// <summary>
        /// 13.2.1 1st shortcut menu 47~155 Bit5 MIC preamp  
        /// 13.3.1 1st shortcut menu 48~156 Bit5 Shunning On/Off 
        /// </summary>
        public bool Shunting
        {
            get { return CylaTo.Utils.DataCov.GetBit(_etpData[DataDefine.HOTKEY_MENU + 3], DataDefine.BIT5); }
            set
            {
                CylaTo.Utils.DataCov.SetBit(ref _etpData[DataDefine.HOTKEY_MENU + 3], DataDefine.BIT5, value);
            }
        }

        /// <summary>
        /// 13.2.1 1st shortcut menu 47~155 Bit6 One-level transceiver Lock 
        /// 13.3.1 1st shortcut menu 48~157 Bit6 Fixed channel 2 number   
        /// </summary>
        public bool VariableCall
        {
            get { return CylaTo.Utils.DataCov.GetBit(_etpData[DataDefine.HOTKEY_MENU + 3], DataDefine.BIT6); }
            set
            {
                CylaTo.Utils.DataCov.SetBit(ref _etpData[DataDefine.HOTKEY_MENU + 3], DataDefine.BIT6, value);
            }
        }


        /// <summary>
        /// 13.2.1 1st shortcut menu 47~155 Bit7 1 st shortcut menu 47~155 Bit7
        /// (VS: Status list) 13.3.1 1st shortcut menu 48~157 Bit7 Fixed channel 3 number 
        /// </summary>
        public bool FixChannel1
        {
            get { return CylaTo.Utils.DataCov.GetBit(_etpData[DataDefine.HOTKEY_MENU + 3], DataDefine.BIT7); }
            set
            {
                CylaTo.Utils.DataCov.SetBit(ref _etpData[DataDefine.HOTKEY_MENU + 3], DataDefine.BIT7, value);
            }
        }

        /// <summary>
        /// 13.2.2 1st shortcut menu 47~156 Bit0
        /// 13.3.2 1st shortcut menu 148~157 B0 Fixed channel 4 number 
        /// </summary>
        public bool FixChannel2
        {
            // Fifth byte, HOTKEY_MENU + 4. Only bits 0 to 5 have properties.
            get { return CylaTo.Utils.DataCov.GetBit(_etpData[DataDefine.HOTKEY_MENU + 4], DataDefine.BIT0); }
            set
            {
                CylaTo.Utils.DataCov.SetBit(ref _etpData[DataDefine.HOTKEY_MENU + 4], DataDefine.BIT0, value);
            }
        }

        /// <summary>
        /// 13.2.2 Secondary empty 47~156 Bit1
        ///  13.3.2 Secondary empty 48~157 Bit1   
        /// </summary>
        public bool FixChannel3
        {
            get { return CylaTo.Utils.DataCov.GetBit(_etpData[DataDefine.HOTKEY_MENU + 4], DataDefine.BIT1); }
            set
            {
                CylaTo.Utils.DataCov.SetBit(ref _etpData[DataDefine.HOTKEY_MENU + 4], DataDefine.BIT1, value);
            }
        }


        /// <summary>
        /// 13.2.2 Secondary empty 47~156 Bit2
        ///  13.3.2 Secondary empty 48~157 Bit2 
        /// </summary>
        public bool FixChannel4
        {
            get { return CylaTo.Utils.DataCov.GetBit(_etpData[DataDefine.HOTKEY_MENU + 4], DataDefine.BIT2); }
            set
            {
                CylaTo.Utils.DataCov.SetBit(ref _etpData[DataDefine.HOTKEY_MENU + 4], DataDefine.BIT2, value);
            }
        }


        /// <summary>
        /// 13.2.2 Secondary empty 47~156 Bit3
        /// </summary>
        public bool MICGain
        {
            get { return CylaTo.Utils.DataCov.GetBit(_etpData[DataDefine.HOTKEY_MENU + 4], DataDefine.BIT3); }
            set
            {
                CylaTo.Utils.DataCov.SetBit(ref _etpData[DataDefine.HOTKEY_MENU + 4], DataDefine.BIT3, value);
            }
        }


        /// <summary>
        /// 13.2.2 Secondary empty 47~156 Bit4
        /// </summary>
        public bool Roger
        {
            get { return CylaTo.Utils.DataCov.GetBit(_etpData[DataDefine.HOTKEY_MENU + 4], DataDefine.BIT4); }
            set
            {
                CylaTo.Utils.DataCov.SetBit(ref _etpData[DataDefine.HOTKEY_MENU + 4], DataDefine.BIT4, value);
            }
        }

        /// <summary>
        /// 13.2.2 Secondary empty 47~156 Bit5
        /// </summary>
        public bool MICFinegain
        {
            get { return CylaTo.Utils.DataCov.GetBit(_etpData[DataDefine.HOTKEY_MENU + 4], DataDefine.BIT5); }
            set
            {
                CylaTo.Utils.DataCov.SetBit(ref _etpData[DataDefine.HOTKEY_MENU + 4], DataDefine.BIT5, value);
            }
        }

        /// <summary>
        /// Sets the default hot-key menu contents. The bits not listed here stay as they were in
        /// the image, including UpButton, DownButton, MenuButton and MICFinegain.
        /// </summary>
        public void Clear()
        {
            NoFunction = true;
            Monitor = true;
            Emergency = false;
            BackLight = false;
            SquelchLevel = true;
            VOX = false;
            KeyLock = true;
            Alert = false;
            DTMF = true;
            Scan = true;
            Talkaround = true;
            Password = false;
            Call1 = false;
            Call2 = false;
            Call3 = false;
            Call4 = false;
            TxTone = false;
            TxPower = true;
            PriorityScan = false;
            PowerSave = false;
            RxTone = false;
            Group = true;
            MissedCall = false;
            ContactList = false;
            StatusList = false;
            Scramble = true;
            Shunting = false;
            VariableCall = false;
            FixChannel1 = false;
            FixChannel2 = false;
            FixChannel3 = false;
            FixChannel4 = false;
            MICGain = true;
            Roger = false;
        }
    }
}
