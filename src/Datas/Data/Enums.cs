using System;

namespace CylaTo.Datas.Data
{
        /// <summary>
        /// Band widths
        /// </summary>
        public enum BandType
        {
            /// <summary>
            /// Narrow widths
            /// </summary>
            Narrow,
            /// <summary>
            /// Wide widths
            /// </summary>
            Wide
        };
    
        /// <summary>
        /// Base Model Type
        /// </summary>
        public enum BaseModelType
        {
            /// <summary>
            /// EP Base
            /// </summary>
            EP,
            /// <summary>
            /// ES Base
            /// </summary>
            ES,
            /// <summary>
            /// TA Base
            /// </summary>
            TA
        };

        /// <summary>
        /// EP & SC data spread
        /// </summary>
        public enum ExchangeMode
        {
            /// <summary>
            /// Values are implicit positions from 0; inserting a member shifts every later value.
            /// </summary>
            Current,
            All
        };
        
        /// <summary>
        /// License Types
        /// </summary>
        public enum LicenseType
        {
            Unknown,
            Admin,
            User
        };

        /// <summary>
        /// Manufacturer Type
        /// </summary>
        public enum Maker
        {
            CylaTo,
            Zodiac
        };

        public enum MakerType
        {
            CYLATO
        }

        /// <summary>
        /// Option Type
        /// </summary>
        public enum MenuOptionType
        {
            /// <summary>
            /// Each member's value is its position, so inserting or reordering members changes the
            /// numbers of all later options.
            /// </summary>
            MISSCALL,
            CONTCALL,
            STATCALL,
            LONWK,
            PW,
            TXTONE,
            RXTONE,
            GROUP,
            BEEP,
            KYLK,
            SQ,
            ASQ,
            SCAN,
            DTMF,
            VOX,
            VOXLV,
            VOXFB,
            ATVOX,
            PSCAN,
            PSCANCH,
            PSC,
            TK,
            PWORDSEL,
            PWORD,
            LEDIND,
            SCRM,
            MISSTATUS,
            LISTDEL,
            EARPTT,
            RESET,
            VAR_ENC,
            MAN_DOWN,
            WHISPER,
            ROGER
        };
    
        public enum ModelType
        {
            /// <summary>
            /// Numbering starts at 1, so 0, which is default(ModelType), matches no model.
            /// </summary>
            EP30 = 01,
            EP60,
            EP100,
            EP200,
            EP300,
            EP400,
            EP400B,
            ES30,
            ES60,
            ES100,
            ES200,
            ES300,
            ES400,
            ES400B,
            TA30,
            TA60,
            TA100,
            TA200,
            TA300,
            TA400,
            TA400B
        };
        /// <summary>
        /// Control power
        /// </summary>
        public enum PowerType
        {
            /// <summary>
            /// Low power
            /// </summary>
            Low,
            /// <summary>
            /// Medium power
            /// </summary>
            Mid,
            /// <summary>
            /// High power
            /// </summary>
            High
        };

        /// <summary>
        /// Off is 0 and On is 1, so a cast from a bit value maps directly.
        /// </summary>
        public enum SwitchType
        {
            /// <summary>
            /// on/off selection: off
            /// </summary>
            Off,
            /// <summary>
            /// on/off selection: on
            /// </summary>
            On
        };
    
}
