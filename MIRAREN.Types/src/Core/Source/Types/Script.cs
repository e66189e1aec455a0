/*
 * Holds one script command as nested lists. An SCRParseData has a command kind, its text and a
 * list of CMDData parts, and each part can carry VariableInfo operands.
 */
using System.Collections.Generic;

namespace MIRAREN.Types
{
    /// <summary>
    /// OK is 0 and the others count up from it, so FAILED is 1 and ALREADY_INITIALIZED is 7.
    /// </summary>
    public enum ETE_RESULT
    {
        OK = 0,
        FAILED,
        UNKNOWN_ERROR,
        SESSION_CONNECTED,
        SESSION_DISCONNECTED,
        SEND_FAILED,
        RECEIVE_FAILED,
        ALREADY_INITIALIZED,
    };

    public enum CMNDS
    { 
        Input = 0,
        InputHidden,
        WaitFor,
        Send,
        HostName,
        Set,
        Restart,
        Pause,
        Keyboard,
        Display,

    };

    public enum OPERANDTYPES
    {
        NUMBER_OPR = 0,
        TEXT_OPR,
        SYM_OPR
    };

    public enum OPERATINGTYPE
    {
        COMMAND = 0,
        CTRLKEY,
        TEXT,
        VARIABLE
    }

    public class VariableInfo
    {
        public OPERANDTYPES enumOperandType;
        public string operValue;
    }


    public class CMDData
    {
        public OPERATINGTYPE enumOPRType;
        public string DataString;
        public List<VariableInfo> lstVarInfo;
        /// <summary>
        /// The list starts empty, so operands can be added to a newly built part without a null
        /// check.
        /// </summary>
        public CMDData()
        {
            lstVarInfo = new List<VariableInfo>();
        }
    }

    public class SCRParseData
    {
        public CMNDS enumCMDType;
        public List<CMDData> arrCtrlData;
        public string strCMD;
        /// <summary>
        /// This count is a separate field, and nothing here ties it to the number of VariableInfo
        /// entries.
        /// </summary>
        public int m_nVariableCount;
        public SCRParseData()
        {
            arrCtrlData = new List<CMDData>();
        }
    }
    // This file defines all types used by the scripting language.
}
