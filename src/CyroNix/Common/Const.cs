namespace CyroNix.Common
{
    public static class Const
    {
        /// <summary>
        /// 端子(液晶表示)種別  名前はDef.GetTermName
        /// </summary>
        public enum TERM
        {
            KDM32,
            KS3200,
            KSM3200,
        }

        /// <summary>
        /// 装置状態(受信データの装置状態2桁)
        /// </summary>
        public enum DEVICESTATUS
        {
            NORMAL = 0,
            LOG_FULL = 1,
            SEN_COMU_ERROR = 11,
            SEN_DATA_ERROR = 12,
            SEN_LOG_ERROR = 13,
            SEN_SMODE_ERROR = 14,
            SEN_SETTING_ERROR = 15,
            SEN_RMODE_ERROR = 16,
        }
    }

    /// <summary>
    /// Def.EtcConfのビット(0x8はグラフ自動縮小)
    /// </summary>
    public enum EtcConfBit
    {
        Average = 0x1,
        LimitUpper = 0x2,
        LimitLower = 0x4,
    }

    /// <summary>
    /// 装置状態の前回値用  DEV_STOP:計測停止(どの装置状態とも一致しない)
    /// </summary>
    public enum DaviceStatusFlag
    {
        DEV_STOP = -1,
    }

    /// <summary>
    /// Def.SamplingSelect
    /// </summary>
    public enum GraphSelectMode
    {
        AUTO = 0,
        USERSETTING = 1,
    }

    /// <summary>
    /// Def.UnitSelect
    /// </summary>
    public enum UnitMenu
    {
        AUTO = 0,
        USERSETTING = 1,
        MANUAL = 2,
    }

    /// <summary>
    /// Def.RangeSelect  AUTO:自動（機器設定）  MANUAL:AutoRange  PLUS:プラス／マイナスのレンジ
    /// </summary>
    public enum RangeSelectMode
    {
        AUTO = 0,
        MANUAL = 1,
        PLUS = 2,
    }

    /// <summary>
    /// Def.DispLimit  LIMIT:表示データ制限
    /// </summary>
    public enum DataSaveMode
    {
        LIMIT = 1,
    }
}
