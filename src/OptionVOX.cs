/*
 * VOX on/off, auto VOX and the start alert are single bits in two shared bytes of the settings
 * array, while sensitivity and hold time are whole bytes. Clear picks per-model defaults, and the
 * constructor applies the EP defaults right away, overwriting these locations in the array.
 */
using System;

namespace CylaTo
{
public class OptionVOX
{
    private byte[] _etpData;

    public OptionVOX(byte[] etpData)
    {
        _etpData = etpData;
        Clear(CylaTo.Datas.Data.BaseModelType.EP);
    }

    /// <summary>
    /// Bit 0 of the device-state byte, which also holds AutoVoxEnabled at bit 4. The write goes
    /// through DataCov.SetBit on that one byte instead of replacing the whole byte.
    /// </summary>
    public bool Enabled
    {
        get
        {
            return CylaTo.Utils.DataCov.GetBit(_etpData[CylaTo.Datas.Data.DataDefine.DEF_EP_DEVICE_STATE], 
                CylaTo.Datas.Data.DataDefine.BIT0);
        }
        set
        {
            CylaTo.Utils.DataCov.SetBit(ref _etpData[CylaTo.Datas.Data.DataDefine.DEF_EP_DEVICE_STATE], 
                CylaTo.Datas.Data.DataDefine.BIT0, value);
        }
    }

    /// <summary>
    /// Stored as one raw byte, so values outside 0 to 255 make Convert.ToByte throw.
    /// </summary>
    public int Sensitivity
    {
        get
        {
            return Convert.ToInt32(_etpData[CylaTo.Datas.Data.DataDefine.DEF_EP_VOXLV]);
        }
        set
        {
            _etpData[CylaTo.Datas.Data.DataDefine.DEF_EP_VOXLV] = Convert.ToByte(value);
        }
    }

    public int HoldTime
    {
        get
        {
            return Convert.ToInt32(_etpData[CylaTo.Datas.Data.DataDefine.DEF_EP_VOXHD]);
        }
        set
        {
            _etpData[CylaTo.Datas.Data.DataDefine.DEF_EP_VOXHD] = Convert.ToByte(value);
        }
    }

    public bool AutoVoxEnabled
    {
        get
        {
            return CylaTo.Utils.DataCov.GetBit(_etpData[CylaTo.Datas.Data.DataDefine.DEF_EP_DEVICE_STATE], 
                CylaTo.Datas.Data.DataDefine.BIT4);
        }
        set
        {
            CylaTo.Utils.DataCov.SetBit(ref _etpData[CylaTo.Datas.Data.DataDefine.DEF_EP_DEVICE_STATE], 
                CylaTo.Datas.Data.DataDefine.BIT4, value);
        }
    }

    /// <summary>
    /// Bit 7 of the third option-flag byte, DEF_EP_OPTION_FLAG + 2.
    /// </summary>
    public bool VoxStartAlram
    {
        get
        {
            return CylaTo.Utils.DataCov.GetBit(_etpData[CylaTo.Datas.Data.DataDefine.DEF_EP_OPTION_FLAG + 2], 
                CylaTo.Datas.Data.DataDefine.BIT7);
        }
        set
        {
            CylaTo.Utils.DataCov.SetBit(ref _etpData[CylaTo.Datas.Data.DataDefine.DEF_EP_OPTION_FLAG + 2], 
                CylaTo.Datas.Data.DataDefine.BIT7, value);
        }
    }

    /// <summary>
    /// TA and EP have their own branches, and any other model, which among the enum values is ES,
    /// falls through to ClearES.
    /// </summary>
    public void Clear(CylaTo.Datas.Data.BaseModelType baseModel)
    {
        if (baseModel == CylaTo.Datas.Data.BaseModelType.EP)
        {
            ClearEP();
        }
        else if (baseModel == CylaTo.Datas.Data.BaseModelType.TA)
        {
            ClearTA();
        }
        else
        {
            ClearES();
        }
    }

    private void ClearEP()
    {
        this.Enabled = false;
        this.Sensitivity = 8;
        this.HoldTime = 24;
        this.AutoVoxEnabled = false;
        this.VoxStartAlram = false;
    }

    private void ClearES()
    {
        this.Enabled = false;
        this.Sensitivity = 8;
        this.HoldTime = 24;
        this.AutoVoxEnabled = false;
        this.VoxStartAlram = false;
    }

    /// <summary>
    /// Differs from the EP and ES defaults only in starting sensitivity at 0 rather than 8.
    /// </summary>
    private void ClearTA()
    {
        this.Enabled = false;
        this.Sensitivity = 0;
        this.HoldTime = 24;
        this.AutoVoxEnabled = false;
        this.VoxStartAlram = false;
    }
}
}
