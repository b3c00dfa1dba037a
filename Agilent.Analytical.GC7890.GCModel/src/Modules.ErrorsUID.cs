/*
 * Turns a packed mini sample station error word into localized messages, one per line. The masks
 * below split the word into two-bit fields. Each field is matched against a failure-mode enum, and
 * every field that matches appends one line. Lines come out in a fixed order: system, the two EPC
 * fields, the four heater fields, then leak. An input of zero, or one whose fields match no case,
 * returns an empty string.
 */
#pragma warning disable 1591

using System.Text;

namespace Agilent.Analytical.GC7890.GCModel
{
    public static class MiniSampleStation_Errors
    {
        /// <summary>
        /// Each mask covers two adjacent bits, and the shift used with it below brings the field
        /// down to a value from 0 to 3. For example EM_H2 is 12, which is bits 2 and 3, so
        /// errNumber 4 gives H2F = (4 &amp; 12) &gt;&gt; 2 = 1.
        /// </summary>
        const uint EM_H1 = 3;
        const uint EM_H2 = 12;
        const uint EM_H3 = 48;
        const uint EM_P1 = 192;
        const uint EM_P2 = 768;
        const uint EM_P3 = 3072;
        const uint EM_Sys = 12288;
        const uint EM_H4 = 49152;
        /// <summary>
        /// EM_Leak covers bits 16 and 17, the highest bits LocalizedError reads; any bit above 17
        /// has no effect on the result.
        /// </summary>
        const uint EM_Leak = 196608;

        /// <summary>
        /// Given a number, returns the or'ed together MiniSampleStation errors as a string
        /// </summary>
        /// <param name="errNumber"></param>
        /// <returns></returns>
        public static string LocalizedError(uint errNumber)
        {
            // Each matched field adds one AppendLine, so several errors packed into one word come
            // back as several lines, each ending in a newline.
            StringBuilder errString = new StringBuilder();

            // Each field is isolated with its mask and then shifted down. For example errNumber
            // 0x3004 gives SysF = 3 and H2F = 1, with every other field 0.
            uint LeakF = (errNumber & EM_Leak) >> 16;
            uint H4F = (errNumber & EM_H4) >> 14;
            uint SysF = (errNumber & EM_Sys) >> 12;
            uint P3F = (errNumber & EM_P3) >> 10;
            uint P1F = (errNumber & EM_P1) >> 6;
            uint H3F = (errNumber & EM_H3) >> 4;
            uint H2F = (errNumber & EM_H2) >> 2;
            uint H1F = (errNumber & EM_H1);

            // The system field has no upper-bound test, so a value of 3 also reaches the switch
            // and adds a line only if one of the three system failure modes equals it.
            if (SysF != 0)
            {
                switch (SysF)
                {
                    case (uint)MSS_TD_SYS_FAILURE_MODE.TD_SYS_LOSE_COMMUNICATION:
                        errString.AppendLine(MSS.mss18N.MssError_TS_LostComm); break;
                    case (uint)MSS_TD_SYS_FAILURE_MODE.TD_SYS_NOCONNECTION_2_GC:
                        errString.AppendLine(MSS.mss18N.MssError_TS_NoConnection); break;
                    case (uint)MSS_TD_SYS_FAILURE_MODE.TD_SYS_LEAK:
                        errString.AppendLine(MSS.mss18N.MssError_TS_Leak); break;
                    default: break;
                }
            }
            // Every field other than the system field must be 1 or 2 before its switch runs, so 3
            // is skipped. The switch then drops any value that matches neither listed enum member.
            if ((P3F != 0) && (P3F < 3))
            {
                switch (P3F)
                {
                    case (uint)MSS_TD_EPC_FAILURE_MODE.TD_EPC_NOT_FUNCTIONAL:
                        errString.AppendLine(MSS.mss18N.MssError_TE_Carrier_NF); break;
                    case (uint)MSS_TD_EPC_FAILURE_MODE.TD_EPC_SHUTDOWN:
                        errString.AppendLine(MSS.mss18N.MssError_TE_Carrier_SD); break;
                    default: break;
                }
            }
            if ((P1F != 0) && (P1F < 3))
            {
                switch (P1F)
                {
                    case (uint)MSS_TD_EPC_FAILURE_MODE.TD_EPC_NOT_FUNCTIONAL:
                        errString.AppendLine(MSS.mss18N.MssError_TE_Samp_NF); break;
                    case (uint)MSS_TD_EPC_FAILURE_MODE.TD_EPC_SHUTDOWN:
                        errString.AppendLine(MSS.mss18N.MssError_TE_Samp_SD); break;
                    default: break;
                }
            }
            if ((H3F != 0) && (H3F < 3))
            {
                switch (H3F)
                {
                    case (uint)MSS_TD_HTR_FAILURE_MODE.TD_HTR_SENSOR_OPEN:
                        errString.AppendLine(MSS.mss18N.MssError_TH_Tube_SO); break;
                    case (uint)MSS_TD_HTR_FAILURE_MODE.TD_HTR_SHUTDOWN:
                        errString.AppendLine(MSS.mss18N.MssError_TH_Tube_SD); break;
                    default: break;
                }
            }
            if ((H2F != 0) && (H2F < 3))
            {
                switch (H2F)
                {
                    case (uint)MSS_TD_HTR_FAILURE_MODE.TD_HTR_SENSOR_OPEN:
                        errString.AppendLine(MSS.mss18N.MssError_TH_VB_SO); break;
                    case (uint)MSS_TD_HTR_FAILURE_MODE.TD_HTR_SHUTDOWN:
                        errString.AppendLine(MSS.mss18N.MssError_TH_VB_SD); break;
                    default: break;
                }
            }
            if ((H1F != 0) && (H1F < 3))
            {
                switch (H1F)
                {
                    case (uint)MSS_TD_HTR_FAILURE_MODE.TD_HTR_SENSOR_OPEN:
                        errString.AppendLine(MSS.mss18N.MssError_TH_XL_SO); break;
                    case (uint)MSS_TD_HTR_FAILURE_MODE.TD_HTR_SHUTDOWN:
                        errString.AppendLine(MSS.mss18N.MssError_TH_XL_SD); break;
                    default: break;
                }
            }
            if ((H4F != 0) && (H4F < 3))
            {
                switch (H4F)
                {
                    case (uint)MSS_TD_HTR_FAILURE_MODE.TD_HTR_SENSOR_OPEN:
                        errString.AppendLine(MSS.mss18N.MssError_TH_Trap_SO); break;
                    case (uint)MSS_TD_HTR_FAILURE_MODE.TD_HTR_SHUTDOWN:
                        errString.AppendLine(MSS.mss18N.MssError_TH_Trap_SD); break;
                    default: break;
                }
            }
            // The leak field is matched against its own enum with tube and trap modes, and its
            // line comes after all heater messages.
            if ((LeakF != 0) && (LeakF < 3))
            {
                switch (LeakF)
                {
                    case (uint)MSS_TD_LEAK_FAILURE_MODE.TD_LEAK_TUBE:
                        errString.AppendLine(MSS.mss18N.MssError_TS_Leak_Tube); break;
                    case (uint)MSS_TD_LEAK_FAILURE_MODE.TD_LEAK_TRAP:
                        errString.AppendLine(MSS.mss18N.MssError_TS_Leak_Trap); break;
                    default: break;
                }
            }

            // Returns the accumulated lines, or an empty string when no field matched.
            return errString.ToString();
        }
    }
}

#pragma warning restore 1591
