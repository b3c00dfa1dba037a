/*
 * Translates between signal-source descriptions and a compact IQ signal id. A description has four
 * parts: P0 module, P1 subsystem, P2 signal and P3 qualifier. The id is saved in a method
 * supplement as text such as "A7", together with a rate in Hz. The id is a position in the static
 * IqSignals table minus one, so -1 means no match. The id travels in two ways: as id plus one in
 * the bits of P3 above the low 12, or it is found again by matching P0, P1 and P2 against the
 * table. PutIqIdInSSI packs it, the constructor unpacks it or searches for it, and
 * SaveToSupplement and GetFromSupplemment write and read the two stored channels.
 */
using System;
using System.Collections.Generic;
using Agilent.Analytical.WS7890.Client;

namespace Agilent.Analytical.GC7890
    {
    /// <summary>
    /// Holds one selected signal plus its IQ id, rate and subscription zero info. The inherited
    /// P0..P3 fields hold the normalized source, without the packed id bits.
    /// </summary>
    public class DriverSignalSpecification : Agilent.Analytical.WS7890.Client.SignalSourceInfo {
        /// <summary>
        /// This field and zeroes are only assigned in the constructor, from its save and zeroes
        /// arguments.
        /// </summary>
        public bool isSaved = false;
        public SubscribeToDataRequestZeroInfo zeroes;
        /// <summary>
        /// P3 is split at bit 12: the low 12 bits keep the source's own qualifier, and the bits
        /// above hold the IQ id plus one, so P3Base is 4096 and P3Mask is 4095.
        /// </summary>
        const int P3Shifter = 12;
        public const UInt32 P3Base = 1 << P3Shifter;
        public const UInt32 P3Mask = P3Base-1;
        /// <summary>
        /// Parallel key arrays indexed by stored channel 0 or 1; their length of two is what limits
        /// which channels SaveToSupplement and GetFromSupplemment touch.
        /// </summary>
        static public readonly string[] IqSigRateKeys = new string[] {IQ.Sig1Rate, IQ.Sig2Rate};
        static public readonly string[] IqSignalKeys = new string[] {IQ.Sig1Def, IQ.Sig2Def};
        static public readonly double[] IqFrequencies = {0, 0.1, 0.2, 0.5, 1, 2, 5, 10, 20, 50, 100, 200};
        /// <summary>
        /// Position in this list is the IQ id plus one, so entries must not be reordered or
        /// removed, or ids already saved as "A&lt;n&gt;" would map to different sources. Entry 0 is
        /// empty so that FindIqId's found value of 0 can mean no match. The blank entries hold
        /// later entries at their positions. Entries that do not set P3 use 0.
        /// </summary>
        static private readonly List<SignalSourceInfo> IqSignals = new List<SignalSourceInfo> {
            new SignalSourceInfo(),
            new SignalSourceInfo{P0 = SignalSourceModuleID.PCIMODULE_DET_B, P1 = SignalSourceSubSystemID.PCISUBSYSTEM_IQ_SIGNAL},
            new SignalSourceInfo {P0 = SignalSourceModuleID.PCIMODULE_DET_E, P1 = SignalSourceSubSystemID.PCISUBSYSTEM_IQ_SIGNAL},
            new SignalSourceInfo { P0 = SignalSourceModuleID.PCIMODULE_DET_J, P1 = SignalSourceSubSystemID.PCISUBSYSTEM_IQ_SIGNAL },
            new SignalSourceInfo { P0 = SignalSourceModuleID.PCIMODULE_DET_K, P1 = SignalSourceSubSystemID.PCISUBSYSTEM_IQ_SIGNAL },
            new SignalSourceInfo { P0 = default(SignalSourceModuleID), P1 = SignalSourceSubSystemID.PCISUBSYSTEM_IQ_SIGNAL, P2 = SignalSourceSignalID.PCISIGNALID_SIGNAL_1 },
            new SignalSourceInfo { P0 = default(SignalSourceModuleID), P1 = SignalSourceSubSystemID.PCISUBSYSTEM_IQ_SIGNAL, P2 = SignalSourceSignalID.PCISIGNALID_SIGNAL_2 },
            new SignalSourceInfo { P0 = SignalSourceModuleID.PCIMODULE_DET_B,P1 = SignalSourceSubSystemID.PCISUBSYSTEM_IQ_SIGNAL, P2 = SignalSourceSignalID.PCISIGNALID_SIGNAL_1 },
            new SignalSourceInfo { P0 = SignalSourceModuleID.PCIMODULE_DET_E, P1 = SignalSourceSubSystemID.PCISUBSYSTEM_IQ_SIGNAL, P2 = SignalSourceSignalID.PCISIGNALID_SIGNAL_1 },
            new SignalSourceInfo { P0 = SignalSourceModuleID.PCIMODULE_DET_B, P1 = SignalSourceSubSystemID.PCISUBSYSTEM_IQ_SIGNAL, P2 = SignalSourceSignalID.PCISIGNALID_SIGNAL_2 },
            new SignalSourceInfo { P0 = SignalSourceModuleID.PCIMODULE_DET_E, P1 = SignalSourceSubSystemID.PCISUBSYSTEM_IQ_SIGNAL, P2 = SignalSourceSignalID.PCISIGNALID_SIGNAL_2 },
            new SignalSourceInfo { P0 = SignalSourceModuleID.PCIMODULE_AUX, P1 = SignalSourceSubSystemID.PCISUBSYSTEM_IQ_SIGNAL },
            new SignalSourceInfo { },
            new SignalSourceInfo { P0 = SignalSourceModuleID.PCIMODULE_TRANS_RUNBOARD, P1 = SignalSourceSubSystemID.PCISUBSYSTEM_TRANS_PRESSURES, P2 = SignalSourceSignalID.PCISIGNALID_PRESSURES}, // type 18
            new SignalSourceInfo { P0 = SignalSourceModuleID.PCIMODULE_TRANS_AUX, P1 = SignalSourceSubSystemID.PCISUBSYSTEM_TRANS_PRESSURES, P2 = SignalSourceSignalID.PCISIGNALID_PRESSURES}, // type 10
            new SignalSourceInfo { P0 = SignalSourceModuleID.PCIMODULE_TRANS_MAIN, P1 = SignalSourceSubSystemID.PCISUBSYSTEM_TRANS_PRESSURES, P2 = SignalSourceSignalID.PCISIGNALID_PRESSURES}, // type 11
            new SignalSourceInfo { P0 = SignalSourceModuleID.PCIMODULE_TRANS_COLUMN1, P1 = SignalSourceSubSystemID.PCISUBSYSTEM_TRANS_PRESSURES, P2 = SignalSourceSignalID.PCISIGNALID_PRESSURES}, // type 19, column 1
            new SignalSourceInfo { P0 = SignalSourceModuleID.PCIMODULE_TRANS_COLUMN2, P1 = SignalSourceSubSystemID.PCISUBSYSTEM_TRANS_PRESSURES, P2 = SignalSourceSignalID.PCISIGNALID_PRESSURES}, // type 20, column 2
            new SignalSourceInfo { P0 = SignalSourceModuleID.PCIMODULE_TRANS_COLUMN3, P1 = SignalSourceSubSystemID.PCISUBSYSTEM_TRANS_PRESSURES, P2 = SignalSourceSignalID.PCISIGNALID_PRESSURES}, // type 21, column 3
            new SignalSourceInfo { P0 = SignalSourceModuleID.PCIMODULE_TRANS_COLUMN4, P1 = SignalSourceSubSystemID.PCISUBSYSTEM_TRANS_PRESSURES, P2 = SignalSourceSignalID.PCISIGNALID_PRESSURES}, // type 22, column 4
            new SignalSourceInfo { P0 = SignalSourceModuleID.PCIMODULE_TRANS_AUX2, P1 = SignalSourceSubSystemID.PCISUBSYSTEM_TRANS_ADC, P2 = SignalSourceSignalID.PCISIGNALID_PRESSURES, P3=1}, // type 28= 1:1, first channel
            new SignalSourceInfo { P0 = SignalSourceModuleID.PCIMODULE_TRANS_AUX2, P1 = SignalSourceSubSystemID.PCISUBSYSTEM_TRANS_ADC, P2 = SignalSourceSignalID.PCISIGNALID_PRESSURES, P3=2}, // type 28= 1:1, second channel
            new SignalSourceInfo { P0 = SignalSourceModuleID.PCIMODULE_TRANS_AUX2, P1 = SignalSourceSubSystemID.PCISUBSYSTEM_TRANS_TEMPERATURE, P2 = SignalSourceSignalID.PCISIGNALID_PRESSURES, P3=1}, // type 28= 1:1, first channel
            new SignalSourceInfo { P0 = SignalSourceModuleID.PCIMODULE_TRANS_AUX2, P1 = SignalSourceSubSystemID.PCISUBSYSTEM_TRANS_TEMPERATURE, P2 = SignalSourceSignalID.PCISIGNALID_PRESSURES, P3=2}, // type 28= 1:1, second channel
            new SignalSourceInfo { P0 = SignalSourceModuleID.PCIMODULE_TRANS_COLUMN1, P1 = SignalSourceSubSystemID.PCISUBSYSTEM_TRANS_ADC, P2 = SignalSourceSignalID.PCISIGNALID_PRESSURES,P3 = 2}, // type 19, column 1
            new SignalSourceInfo { P0 = SignalSourceModuleID.PCIMODULE_TRANS_COLUMN2, P1 = SignalSourceSubSystemID.PCISUBSYSTEM_TRANS_ADC, P2 = SignalSourceSignalID.PCISIGNALID_PRESSURES,P3 = 2}, // type 20, column 2
            new SignalSourceInfo { P0 = SignalSourceModuleID.PCIMODULE_TRANS_COLUMN1, P1 = SignalSourceSubSystemID.PCISUBSYSTEM_TRANS_TEMPERATURE, P2 = SignalSourceSignalID.PCISIGNALID_PRESSURES,P3 = 1}, // type 19, column 1
            new SignalSourceInfo { P0 = SignalSourceModuleID.PCIMODULE_TRANS_COLUMN2, P1 = SignalSourceSubSystemID.PCISUBSYSTEM_TRANS_TEMPERATURE, P2 = SignalSourceSignalID.PCISIGNALID_PRESSURES,P3 = 1}, // type 20, column 2
            new SignalSourceInfo { P0 = SignalSourceModuleID.PCIMODULE_TRANS_AUX,P1 = SignalSourceSubSystemID.PCISUBSYSTEM_TRANS_TEMPERATURE, P2 = SignalSourceSignalID.PCISIGNALID_PRESSURES,P3 = 1},  // type 10, aux
            new SignalSourceInfo { P0 = SignalSourceModuleID.PCIMODULE_TRANS_AUX,P1 = SignalSourceSubSystemID.PCISUBSYSTEM_TRANS_TEMPERATURE, P2 = SignalSourceSignalID.PCISIGNALID_PRESSURES,P3 = 2},  // type 10, aux, channel 2
            new SignalSourceInfo { P0 = SignalSourceModuleID.PCIMODULE_TRANS_AUX,P1 = SignalSourceSubSystemID.PCISUBSYSTEM_TRANS_TEMPERATURE, P2 = SignalSourceSignalID.PCISIGNALID_PRESSURES,P3 = 3},  // type 10, aux, channel 3
            new SignalSourceInfo { P0 = SignalSourceModuleID.PCIMODULE_TRANS_MAIN,P1 = SignalSourceSubSystemID.PCISUBSYSTEM_TRANS_TEMPERATURE, P2 = SignalSourceSignalID.PCISIGNALID_PRESSURES,P3 = 1}, // type 11, main
            new SignalSourceInfo { P0 = SignalSourceModuleID.PCIMODULE_TRANS_MAIN,P1 = SignalSourceSubSystemID.PCISUBSYSTEM_TRANS_TEMPERATURE, P2 = SignalSourceSignalID.PCISIGNALID_PRESSURES,P3 = 2},   // type 11, main, channel 2
            new SignalSourceInfo { P0 = SignalSourceModuleID.PCIMODULE_TRANS_MAIN,P1 = SignalSourceSubSystemID.PCISUBSYSTEM_TRANS_TEMPERATURE, P2 = SignalSourceSignalID.PCISIGNALID_PRESSURES,P3 = 3},   // type 11, main, channel 3
            new SignalSourceInfo { P0 = SignalSourceModuleID.PCIMODULE_TRANS_AUX,P1 = SignalSourceSubSystemID.PCISUBSYSTEM_TRANS_ADC, P2 = SignalSourceSignalID.PCISIGNALID_PRESSURES,P3 = 1}, // type 10, aux
            new SignalSourceInfo { P0 = SignalSourceModuleID.PCIMODULE_TRANS_AUX,P1 = SignalSourceSubSystemID.PCISUBSYSTEM_TRANS_ADC, P2 = SignalSourceSignalID.PCISIGNALID_PRESSURES,P3 = 2},  // type 10, aux, channel 2
            new SignalSourceInfo { P0 = SignalSourceModuleID.PCIMODULE_TRANS_AUX,P1 = SignalSourceSubSystemID.PCISUBSYSTEM_TRANS_ADC, P2 = SignalSourceSignalID.PCISIGNALID_PRESSURES,P3 = 3},  // type 10, aux, channel 3
            new SignalSourceInfo { P0 = SignalSourceModuleID.PCIMODULE_TRANS_MAIN,P1 = SignalSourceSubSystemID.PCISUBSYSTEM_TRANS_ADC, P2 = SignalSourceSignalID.PCISIGNALID_PRESSURES,P3 = 1}, // type 11, main
            new SignalSourceInfo { P0 = SignalSourceModuleID.PCIMODULE_TRANS_MAIN,P1 = SignalSourceSubSystemID.PCISUBSYSTEM_TRANS_ADC, P2 = SignalSourceSignalID.PCISIGNALID_PRESSURES,P3 = 2},   // type 11, main, channel 2
            new SignalSourceInfo { P0 = SignalSourceModuleID.PCIMODULE_TRANS_MAIN,P1 = SignalSourceSubSystemID.PCISUBSYSTEM_TRANS_ADC, P2 = SignalSourceSignalID.PCISIGNALID_PRESSURES,P3 = 3},   // type 11, main, channel 3
            new SignalSourceInfo { P0 = SignalSourceModuleID.PCIMODULE_TRANS_BACKPLANE,P1 = SignalSourceSubSystemID.PCISUBSYSTEM_TRANS_TEMPERATURE, P2 = SignalSourceSignalID.PCISIGNALID_PRESSURES,P3 = 0},   // type 15, backplane
            new SignalSourceInfo { P0 = SignalSourceModuleID.PCIMODULE_TRANS_BACKPLANE,P1 = SignalSourceSubSystemID.PCISUBSYSTEM_TRANS_TEMPERATURE, P2 = SignalSourceSignalID.PCISIGNALID_PRESSURES,P3 = 1},   // type 15, backplane,1
            new SignalSourceInfo { P0 = SignalSourceModuleID.PCIMODULE_TRANS_BACKPLANE,P1 = SignalSourceSubSystemID.PCISUBSYSTEM_TRANS_TEMPERATURE, P2 = SignalSourceSignalID.PCISIGNALID_PRESSURES,P3 = 2},   // type 15, backplane,2
            new SignalSourceInfo { },
            new SignalSourceInfo { },
            new SignalSourceInfo { },
            new SignalSourceInfo { },
            new SignalSourceInfo { },
            new SignalSourceInfo { },
            new SignalSourceInfo { },
            new SignalSourceInfo { },
            new SignalSourceInfo { },
            new SignalSourceInfo { },
            new SignalSourceInfo { },
            new SignalSourceInfo { },
            new SignalSourceInfo { },
            new SignalSourceInfo { },
            new SignalSourceInfo { },
            new SignalSourceInfo { },
            new SignalSourceInfo { },
            new SignalSourceInfo { },
            new SignalSourceInfo { },
            new SignalSourceInfo { P0 = SignalSourceModuleID.PCIMODULE_OVEN, P1 = default(SignalSourceSubSystemID), P2 = default(SignalSourceSignalID)}, // type 27
        };

        /// <summary>
        /// IQ id: table position minus one, or -1 when the source is not in IqSignals.
        /// </summary>
        public Int32 Id { get; set; }
        /// <summary>
        /// Rate saved next to the id; in this class it is only read or written through the
        /// supplement and shown by ToString.
        /// </summary>
        public double Hz { get; set; }
        private DriverSignalSpecification() : base() { }
        /// <summary>
        /// A null ssi leaves P0..P3 at their defaults and Id at 0, but save and zeroes are still
        /// recorded.
        /// </summary>
        public DriverSignalSpecification(SignalSourceInfo ssi,bool save,SubscribeToDataRequestZeroInfo zeroes) : base() {
            if (ssi != null) {
                // Normalize SCD_ON and SCD_ON_NEW to SCD_ON_NEW, to match V5 driver behavior.
                this.P0 = ( ssi.P0 == SignalSourceModuleID.PCIMODULE_DET_SCD_ON) ? SignalSourceModuleID.PCIMODULE_DET_SCD_ON_NEW :  ssi.P0;
                this.P1 = ssi.P1;
                this.P2 = ssi.P2;
                // Unpacks the id placed by PutIqIdInSSI. For ssi.P3 = (8 << 12) | 50 = 32818, the
                // top bits give 8, so Id = 7. With no packed bits the result is -1, and the table
                // search below runs instead.
                this.Id = (((int)(ssi.P3 >> P3Shifter)) - 1);
                // FindIqId matches on the incoming ssi's P0, not the normalized one, so an SCD_ON
                // source is searched under its original module.
                if (this.Id < 0) this.Id = FindIqId(ssi);
                // Stripping the packed bits leaves only the qualifier (50 in the example above),
                // so P3 stays below 4096 from here on.
                this.P3 = ssi.P3 & DriverSignalSpecification.P3Mask;
            }
            this.isSaved = save;
            this.zeroes = zeroes;
        }
        /// <summary>
        /// Decodes Id from the top bits of this instance's P3 the same way the constructor does,
        /// and overwrites Id. A P3 below 4096, as the constructor leaves it, yields -1.
        /// </summary>
        public int GetIqIdFromP3() {
            Id = (((int)(P3 >> P3Shifter)) - 1);
            return Id;
        }
        public override string ToString() {
            // For example, Id 7 at 10 Hz gives "7 @ 10 Hz".
            return string.Format("{0} @ {1} Hz", this.Id, this.Hz);
        }
        public void SaveToSupplement(int index, MethodSupplement supp) {
            // Writes this signal into the supplement's IQ settings under the keys for the given
            // channel.
            if (index >= IqSignalKeys.Length) return; // channels c and d are not stored
            // Settings are created on demand, so a supplement with no IQ block gets one.
            if (supp.IqMethodSettings == null) {
                supp.IqMethodSettings = new Settings();
            }
            // A source with default module and subsystem counts as no signal, so both keys are
            // removed rather than written. A later GetFromSupplemment then sets Hz to 0 and leaves
            // P0..P3 unchanged.
            if (P0 == default(SignalSourceModuleID) && P1 == default(SignalSourceSubSystemID)) {
                supp.IqMethodSettings.Remove(IqSignalKeys[index]);
                supp.IqMethodSettings.Remove(IqSigRateKeys[index]);
            }
            else {
                // The id is stored as text with an "A" prefix; for example, Id 7 becomes "A7",
                // which GetFromSupplemment parses back.
                supp.IqMethodSettings.SetValue(IqSignalKeys[index], string.Format("A{0}", Id));
                supp.IqMethodSettings.SetValue(IqSigRateKeys[index], Hz);
            }
        }
        /// <summary>
        /// Returns a plain base-class copy of P0..P3: SCD_ON is already mapped, and for
        /// constructor-built instances the packed id bits are gone.
        /// </summary>
        public SignalSourceInfo MakeNormalizedSSI() {
            SignalSourceInfo ssi = new SignalSourceInfo {
                P0 = P0,
                P1 = P1, P2 = P2, P3 = P3,
            };
            return ssi;
        }
        /// <summary>
        /// Reverse of SaveToSupplement: reads the channel's id and rate, then rebuilds P0..P3 from
        /// the IqSignals entry for that id.
        /// </summary>
        public void GetFromSupplemment(int index, MethodSupplement supp) {
            // Only channel indexes 0 and 1 are read; any other index leaves the instance
            // untouched.
            if (index >= IqSignalKeys.Length || index < 0) return;
            if (supp.IqMethodSettings == null)
                supp.IqMethodSettings = new Settings();
            string channel = supp.IqMethodSettings.GetValue<string>(IqSignalKeys[index], string.Empty);
            // Hz is assigned before the id is checked, so a missing or non-"A" id still resets Hz,
            // to 0 when the key is absent.
            Hz = supp.IqMethodSettings.GetValue<double>(IqSigRateKeys[index], 0);
            // A value not starting with "A" leaves Id and P0..P3 as they were.
            if (String.IsNullOrEmpty(channel) || channel[0] != 'A') {
                return;
            }
            // Expects digits after the prefix whose value plus one is a valid IqSignals position.
            // For example, "A7" gives Id 7 and list entry 8, the DET_E IQ SIGNAL_1 source.
            Id = Convert.ToInt32(channel.Substring(1));
            var i = this.Id + 1;
            P0 = IqSignals[i].P0;
            P1 = IqSignals[i].P1;
            P2 = IqSignals[i].P2;
            // Table P3 values are all below 4096, so no packed id is restored into P3 here.
            P3 = IqSignals[i].P3;
        }
        /// <summary>
        /// Linear search returning the id (position minus one) of the first entry whose P0, P1 and
        /// P2 match. A qualifier of 0 or 50 skips the P3 check, so the first of several entries
        /// that differ only in P3 wins. For example, a TRANS_AUX2 ADC source with P3 0 maps to the
        /// P3 = 1 entry.
        /// </summary>
        public static int FindIqId(SignalSourceInfo ssi) {
            int found = 0;
            for (int i = 1; i < IqSignals.Count; ++i) {// start at 1 because first is zero=empty
                if (ssi.P0 == IqSignals[i].P0 && ssi.P1 == IqSignals[i].P1 && ssi.P2 == IqSignals[i].P2 ) {
                    // P3 seems to have always been zero. But that is not always true around V6.3
                    // In the aggregator, the Qual is passed (50) in many cases.
                    // In the front pane, the qual is zero.
                    // This test permits either zero or 50. 
                    if (ssi.P3 == 0 || ssi.P3 == 50) {
                        found = i;
                        break;
                    }
                    else if (IqSignals[i].P3 == ssi.P3) {
                        found = i;
                        break;// all four parts match
                    }
                }
            }
            // With no match, found stays 0 and the result is -1, the same value the constructor
            // decodes from a P3 with no packed bits.
            return found - 1;
        }
        /// <summary>
        /// Changes the given ssi so that its P3 carries the table position in the top bits, letting
        /// the constructor recover Id without searching.
        /// </summary>
        public static void PutIqIdInSSI(SignalSourceInfo ssi) {
            // A source not in the table gives 0, which clears any previously packed bits. For
            // example, a match at position 8 with P3 50 yields 50 | 32768 = 32818.
            int  iId = DriverSignalSpecification.FindIqId(ssi) + 1; // find index of matching signal
            // store the channel index (in the top bits) along with the low part of P3
            ssi.P3 = (ssi.P3 & P3Mask) | ((uint)(iId << P3Shifter));
        }
    }
}
