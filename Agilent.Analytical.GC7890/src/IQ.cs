/*
 * Holds fixed string keys that name instrument parameters, such as zone temperature limits, inlet
 * pressure ranges and signal settings. It also builds detector flow-limit keys at run time.
 * idxDetFlowLimit maps a position number, a flow-line number and a GasID to text, then fills that
 * text into the fmtDetFlowLimit pattern.
 */
using Agilent.Analytical.WS7890.Client;

namespace Agilent.Analytical.GC7890
{
    public static class IQ
    {
        #region Constants

        /// <summary>
        /// Temperature limits come as a TCustomMax and TCustomMin key for each aux zone, the front
        /// and back detectors, the front and back inlets and the oven; only the aux zones and the
        /// oven also get an fCustomRate key.
        /// </summary>
        public static readonly string Aux1MaxT = "idx_aux1_TCustomMax";
        public static readonly string Aux1MinT = "idx_aux1_TCustomMin";
        public static readonly string Aux1MaxRate = "idx_aux1_fCustomRate";
        public static readonly string Aux2MaxT = "idx_aux2_TCustomMax";
        public static readonly string Aux2MinT = "idx_aux2_TCustomMin";
        public static readonly string Aux2MaxRate = "idx_aux2_fCustomRate";
        public static readonly string DetBkMaxT = "idx_back_detector_TCustomMax";
        public static readonly string DetFrMaxT = "idx_front_detector_TCustomMax";
        public static readonly string DetBkMinT = "idx_back_detector_TCustomMin";
        public static readonly string DetFrMinT = "idx_front_detector_TCustomMin";
        public static readonly string Inj1VsiOnOff = "idx_AutoSampler_inj1_lbVSI_OnOff";
        public static readonly string Inj2VsiOnOff = "idx_AutoSampler_inj2_lbVSI_OnOff";
        /// <summary>
        /// The inlet pressure keys end in pSensRange, so they do not follow the TCustom naming used
        /// by the temperature keys.
        /// </summary>
        public static readonly string InlBkMaxP = "idx_back_inlet_pSensRange";
        public static readonly string InlFrMaxP = "idx_front_inlet_pSensRange";
        public static readonly string InlBkMaxT = "idx_back_inlet_TCustomMax";
        public static readonly string InlFrMaxT = "idx_front_inlet_TCustomMax";
        public static readonly string InlBkMinT = "idx_back_inlet_TCustomMin";
        public static readonly string InlFrMinT = "idx_front_inlet_TCustomMin";
        public static readonly string OvnMaxT = "idx_oven_TCustomMax";
        public static readonly string OvnMinT = "idx_oven_TCustomMin";
        public static readonly string OvnMaxRate = "idx_oven_fCustomRate";
        public static readonly string RtlInfo = "idx_RtlInfo";
        public static readonly string RtlDateTime = "idx_RtlDateTime";
        /// <summary>
        /// Signal keys come in signal1/signal2 pairs that share a suffix (fRate, szInlDef, lSave,
        /// tStartSave, tStopSave).
        /// </summary>
        public static readonly string Sig1Rate = "idx_signal1_fRate";
        public static readonly string Sig2Rate = "idx_signal2_fRate";
        public static readonly string Sig1Def = "idx_signal1_szInlDef";
        public static readonly string Sig2Def = "idx_signal2_szInlDef";
        public static readonly string Sig1Save = "idx_signal1_lSave";
        public static readonly string Sig2Save = "idx_signal2_lSave";
        public static readonly string Sig1SaveStart = "idx_signal1_tStartSave";
        public static readonly string Sig2SaveStart = "idx_signal2_tStartSave";
        public static readonly string Sig1SaveStop = "idx_signal1_tStopSave";
        public static readonly string Sig2SaveStop = "idx_signal2_tStopSave";
        /// <summary>
        /// idxDetFlowLimit fills the three placeholders in order: {0} gets the position text, {1}
        /// the flow-line text and {2} the gas text.
        /// </summary>
        public static readonly string fmtDetFlowLimit = "idx_{0}_detector_{1}_line_max_{2}_flow";

        #endregion

        #region Helper Methods

        /// <summary>
        /// Builds a detector maximum-flow key from fmtDetFlowLimit. Example: id 0, flow 3, GasID.Helium
        /// gives "idx_front_detector_makeup_line_max_He_flow". An unmapped argument never throws;
        /// it puts a "?id", "?flow" or "?gas" marker into the key, so callers get a key that names
        /// no real parameter rather than an exception.
        /// </summary>
        public static string idxDetFlowLimit(int id, int flow, GasID gas)
        {

            // 0 maps to front and 1 to back, matching the prefixes of the detector constants; any
            // other id, including negative ones, gives ?id.
            string s1;
            switch (id)
            {
                case 0:
                    s1 = "front";
                    break;
                case 1:
                    s1 = "back";
                    break;
                default:
                    s1 = "?id";
                    break;
            }

            // Flow numbering starts at 1, so flow 0 or anything above 3 gives ?flow.
            string s2;
            switch (flow)
            {
                case 1:
                    s2 = "fuel";
                    break;
                case 2:
                    s2 = "utility";
                    break;
                case 3:
                    s2 = "makeup";
                    break;
                default:
                    s2 = "?flow";
                    break;
            }

            // Gas text comes from this table, not from the enum name: Hydrogen becomes H2 but
            // Argon stays Argon, and any unlisted value gives ?gas.
            string s3;
            switch (gas)
            {
                case GasID.Air:
                    s3 = "Air";
                    break;
                case GasID.Argon:
                    s3 = "Argon";
                    break;
                case GasID.ArCH4:
                    s3 = "ArCH4";
                    break;
                case GasID.Hydrogen:
                    s3 = "H2";
                    break;
                case GasID.Helium:
                    s3 = "He";
                    break;
                case GasID.Nitrogen:
                    s3 = "N2";
                    break;
                case GasID.O2:
                    s3 = "O2";
                    break;
                default:
                    s3 = "?gas";
                    break;
            }

	    // For example, id 1, flow 1 and GasID.Hydrogen give
	    // idx_back_detector_fuel_line_max_H2_flow.
	    return string.Format(fmtDetFlowLimit, s1, s2, s3);
        }

        #endregion
    }
}
