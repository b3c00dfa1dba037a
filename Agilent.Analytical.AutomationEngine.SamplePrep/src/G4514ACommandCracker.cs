/*
 * Turns a sampler command into a change record according to its verb. MOVE moves a vial between
 * its first two parameters, and DISP and WASH use a vial with a volume derived from the syringe
 * size. HEAT, MIX and BC name fixed device locations, RA returns all, and any other verb is
 * Unknown.
 */
using Agilent.Analytical.Als;
using Agilent.Analytical.Als.InjectorProgramming;
using System;

namespace Agilent.Analytical.AutomationEngine.SamplePrep
{
    public static class G4514ACommandCracker
    {
        public static EzspTrackedObjectChangeEventArgs GenerateTrackedObjectChangeEventArgs(ISamplerCommand cmd, double syringeVolume)
        {
            // Get Source/Target Vials
            string strCmdParams = cmd.Command.Substring(cmd.Command.IndexOf(' ') + 1);

            // Split never returns an empty array, so strParams[0] always exists, though it may be
            // an empty string.
            string[] strParams = strCmdParams.Split(new char[] { ',' });

            // These are the defaults DISP and WASH keep when a parameter is missing or empty.
            string strSourceResource = "FR";
            string strTargetResource = "1";
            string strTargetResourceName = "2";
            int nSyringeCount = 1;
            int nVolumePercent = 50;
            
            switch (cmd.VerbName)
            {
                case "MOVE":
                    strTargetResource = "GRIP";
                    strTargetResourceName = "GRIP";
                    // From is the first parameter, and To is the second, or empty if there is only
                    // one. For example, "A1,B2" gives From A1 and To B2.
                    return new EzspTrackedObjectChangeEventArgs(EzspChangeType.VialMove, string.Empty, strParams[0],
                        (strParams.Length>1) ? strParams[1] : string.Empty, 0, 0, string.Empty, EzspContentRole.Unknown);

                case "DISP":
                    // DISP parameters are source, source index, target index and percent.
                    // "FR,1,2,40" with a 250 syringe gives From "FR 1", To "FR 2" and 100 uL.
                    if (strParams.Length > 0)
                    {
                        strSourceResource = string.IsNullOrEmpty(strParams[0]) ? "FR" : strParams[0];
                    }
                    if (strParams.Length > 1)
                    {
                        strTargetResource = string.IsNullOrEmpty(strParams[1]) ? "1" : strParams[1];
                    }
                    if (strParams.Length > 2)
                    {
                        strTargetResourceName = string.IsNullOrEmpty(strParams[2]) ? "2" : strParams[2];
                    }
                    if (strParams.Length > 3)
                    {
                        // Int32.Parse throws FormatException on non-numeric text.
                        nVolumePercent = string.IsNullOrEmpty(strParams[3]) ? nVolumePercent : Int32.Parse(strParams[3]);
                        nSyringeCount = 1;
                    }
                    double volume = (nVolumePercent * syringeVolume) / 100;
                    return new EzspTrackedObjectChangeEventArgs(EzspChangeType.VialUse, string.Empty, strSourceResource + " " + strTargetResource,
                        strSourceResource + " " + strTargetResourceName, nSyringeCount, volume, "uL", EzspContentRole.Unknown);

                case "WASH":
                    // WASH parameters are source, index, stroke count, target name and percent.
                    if (strParams.Length > 0)
                    {
                        strSourceResource = string.IsNullOrEmpty(strParams[0]) ? "FR" : strParams[0];
                    }
                    if (strParams.Length > 1)
                    {
                        strTargetResource = string.IsNullOrEmpty(strParams[1]) ? "1" : strParams[1];
                    }
                    if (strParams.Length > 2)
                    {
                        nSyringeCount = string.IsNullOrEmpty(strParams[2]) ? 1 : Int32.Parse(strParams[2]);
                    }
                    if (strParams.Length > 3)
                    {
                        // An empty fourth parameter leaves the name empty, so To becomes the
                        // source followed by a space.
                        strTargetResourceName = string.IsNullOrEmpty(strParams[3]) ? "" : strParams[3];
                    }
                    if (strParams.Length > 4)
                    {
                        nVolumePercent = string.IsNullOrEmpty(strParams[4]) ? nVolumePercent : Int32.Parse(strParams[4]);
                    }
                    // The total volume multiplies percent by strokes: 50*3*100/100 = 150 for three
                    // strokes of a 100 syringe. Uses is still reported as 1.
                    double totalVolume = nVolumePercent * nSyringeCount * syringeVolume / 100;
                    return new EzspTrackedObjectChangeEventArgs(EzspChangeType.VialUse, string.Empty, strSourceResource + " " + strTargetResource,
                        strSourceResource + " " + strTargetResourceName, 1, totalVolume, "uL", EzspContentRole.Unknown);

                case "HEAT":
                    // HEAT, MIX and BC keep the whole command text as Message.
                    return new EzspTrackedObjectChangeEventArgs(EzspChangeType.Heat, cmd.Command, "HTR", "HTR", 0, 0, string.Empty, EzspContentRole.Unknown);
                case "MIX":
                    return new EzspTrackedObjectChangeEventArgs(EzspChangeType.Mix, cmd.Command, "BCR", "BCR", 0, 0, string.Empty, EzspContentRole.Unknown);
                case "RA":
                    return new EzspTrackedObjectChangeEventArgs(EzspChangeType.ReturnAll, string.Empty, string.Empty, string.Empty, 0, 0, string.Empty, EzspContentRole.Unknown);
                case "BC":
                    return new EzspTrackedObjectChangeEventArgs(EzspChangeType.BarCode, cmd.Command, "BCR", "BCR", 0, 0, string.Empty, EzspContentRole.Unknown);
                default:
                    // Any other verb gets a fixed "No Resources Involved" message and empty
                    // locations.
                    return new EzspTrackedObjectChangeEventArgs(EzspChangeType.Unknown, "No Resources Involved", string.Empty, string.Empty, 0, 0, string.Empty, EzspContentRole.Unknown);
            }
        }
    }
 }
