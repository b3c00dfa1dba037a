/*
 * Turns one sampler command into a version 2.3 change record. MOVE, DISP and WASH are handed to
 * G4514ACommandCracker, and its change type is mapped by name onto EzspChangeType_2_3. HEAT, MIX
 * and BC get fixed device locations, and WAIT, INIT, DONE and RA carry an empty base record. PUMP
 * is parsed here. Every branch copies the raw command text into the result's Command property.
 */
using Agilent.Analytical.Als;
using Agilent.Analytical.Als.InjectorProgramming;
using System;

namespace Agilent.Analytical.AutomationEngine.SamplePrep
{
    public static class EzspCommandCracker
    {
        public static EzspTrackedObjectChangeEventArgs_2_3 GenerateTrackedObjectChangeEventArgs_2_3(ISamplerCommand cmd, double syringeVolume)
        {
            // Get Source/Target Vials
            string strCmdParams = cmd.Command.Substring(cmd.Command.IndexOf(' ') + 1);
            // Parameters are whatever follows the first space, split on commas. With no space,
            // IndexOf gives -1 and the whole text is split. For example, "PUMP FR,3,0,40" gives
            // FR, 3, 0 and 40.
            string[] strParams = strCmdParams.Split(new char[] { ',' });

            // These are the defaults PUMP keeps when a parameter is missing or empty.
            string strSourceResource = "FR";
            string strSourceResourceName = "1";
            int nSyringeCount = 1;
            int nVolumePercent = 50;
            int nPumpWash = 0;

            switch (cmd.VerbName)
            {
                case "MOVE":
                    {
                        var result = G4514ACommandCracker.GenerateTrackedObjectChangeEventArgs(cmd, syringeVolume);
                        // Enum.Parse matches by member name, so the VialMove and VialUse values
                        // returned here must exist under the same names in EzspChangeType_2_3, or
                        // it throws ArgumentException.
                        return new EzspTrackedObjectChangeEventArgs_2_3((EzspChangeType_2_3)Enum.Parse(typeof(EzspChangeType_2_3), result.Change.ToString()), cmd.Command, result);
                    }

                case "DISP":
                    {
                        var result = G4514ACommandCracker.GenerateTrackedObjectChangeEventArgs(cmd, syringeVolume);
                        return new EzspTrackedObjectChangeEventArgs_2_3((EzspChangeType_2_3)Enum.Parse(typeof(EzspChangeType_2_3), result.Change.ToString()), cmd.Command, result);
                    }

                case "WASH":
                    {
                        var result = G4514ACommandCracker.GenerateTrackedObjectChangeEventArgs(cmd, syringeVolume);
                        return new EzspTrackedObjectChangeEventArgs_2_3((EzspChangeType_2_3)Enum.Parse(typeof(EzspChangeType_2_3), result.Change.ToString()), cmd.Command, result);
                    }

                case "HEAT":
                    // The base change type stays Unknown because ChangeType carries the real kind.
                    // Source and target are both the fixed HTR location.
                    return new EzspTrackedObjectChangeEventArgs_2_3(EzspChangeType_2_3.Heat, cmd.Command,
                        new EzspTrackedObjectChangeEventArgs(EzspChangeType.Unknown, string.Empty, "HTR", "HTR", 0, 0, string.Empty, EzspContentRole.Unknown));
                case "MIX":
                    // MIX, like BC below, names the BCR location as both source and target.
                    return new EzspTrackedObjectChangeEventArgs_2_3(EzspChangeType_2_3.Mix, cmd.Command,
                       new EzspTrackedObjectChangeEventArgs(EzspChangeType.Unknown, string.Empty, "BCR", "BCR", 0, 0, string.Empty, EzspContentRole.Unknown));

                case "WAIT":
                    // Verbs that involve no resource get the parameterless base record, with zero
                    // uses and zero volume.
                    return new EzspTrackedObjectChangeEventArgs_2_3(EzspChangeType_2_3.Wait, cmd.Command, new EzspTrackedObjectChangeEventArgs());

                case "BC":
                    return new EzspTrackedObjectChangeEventArgs_2_3(EzspChangeType_2_3.BarCode, cmd.Command,
                        new EzspTrackedObjectChangeEventArgs(EzspChangeType.Unknown, string.Empty, "BCR", "BCR", 0, 0, string.Empty, EzspContentRole.Unknown));

                case "INIT":
                    return new EzspTrackedObjectChangeEventArgs_2_3(EzspChangeType_2_3.Init, cmd.Command, new EzspTrackedObjectChangeEventArgs());
                case "DONE":
                    return new EzspTrackedObjectChangeEventArgs_2_3(EzspChangeType_2_3.Done, cmd.Command, new EzspTrackedObjectChangeEventArgs());

                case "RA":
                    return new EzspTrackedObjectChangeEventArgs_2_3(EzspChangeType_2_3.ReturnAll, cmd.Command, new EzspTrackedObjectChangeEventArgs());

                case "PUMP":
                    {
                        // Split always returns at least one element, so this branch always runs.
                        // Each later parameter applies only if present, and an empty one keeps the
                        // default.
                        if (strParams.Length > 0)
                        {
                            strSourceResource = string.IsNullOrEmpty(strParams[0]) ? "FR" : strParams[0];
                        }
                        if (strParams.Length > 1)
                        {
                            // The name is resource plus index, so "FR,3" gives "FR 3". With only
                            // one parameter the name stays the bare default "1".
                            strSourceResourceName = String.Format("{0} {1}", strSourceResource, string.IsNullOrEmpty(strParams[1]) ? "1" : strParams[1]);
                        }
                        if (strParams.Length > 2)
                        {
                            // int.Parse throws FormatException on non-numeric text.
                            nPumpWash = string.IsNullOrEmpty(strParams[2]) ? nPumpWash : int.Parse(strParams[2]);
                        }
                        if (strParams.Length > 3)
                        {
                            nVolumePercent = string.IsNullOrEmpty(strParams[3]) ? nVolumePercent : int.Parse(strParams[3]);
                            nSyringeCount = 1;
                        }
                        // The volume is a percentage of the syringe: 40 percent of a 250 syringe
                        // gives 40*250/100 = 100.
                        double volume = (nVolumePercent * syringeVolume) / 100;
                        // Source and target are the same name, and uses is fixed at 1.
                        return new EzspTrackedObjectChangeEventArgs_2_3(EzspChangeType_2_3.Pump, cmd.Command, new EzspTrackedObjectChangeEventArgs(EzspChangeType.Unknown, string.Empty, strSourceResourceName, strSourceResourceName, nSyringeCount, volume, "ul", EzspContentRole.Unknown));
                    }

                default:
                    {
                        // Unrecognized verbs yield Unknown with an empty base record instead of
                        // throwing.
                        return new EzspTrackedObjectChangeEventArgs_2_3(EzspChangeType_2_3.Unknown, cmd.Command, new EzspTrackedObjectChangeEventArgs());
                    }
            }
        }
    }
}
