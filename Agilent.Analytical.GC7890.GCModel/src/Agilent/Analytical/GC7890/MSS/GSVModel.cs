/*
 * Models a mini sample station that runs as a gas sampling valve, built by
 * MINISampleStation.MakeMssType when the configured mode is GasSamplingValve. The base
 * GetSynthesizedWSDLConfiguration dispatches here to fill canned fixed, variable and method data,
 * and the overrides supply this mode's icon, configuration control and names.
 */
using Agilent.Analytical.GC7890.GCModel;
using Agilent.Analytical.WS7890.Client;
using System;
using System.Drawing;

namespace Agilent.Analytical.GC7890.MSS
{
    class GSVModel : MINISampleStation
    {
        public GSVModel(Int32 id, string name)
            : base(id, name)
        {
            // Replaces the UNKNOWN mode the base constructor set, so Mode reports this station
            // type.
            m_mode = MSSConfigEnum.GasSamplingValve;
        }

        new public static void GetSynthesizedWSDLConfiguration(ref GC_Configuration config, ref Method method)
        {
            config.Fixed.MSS = new MSSInfo();
            config.Fixed.MSS.Model = "G4XXX";
            config.Fixed.MSS.FirmwareRev = "M.1.2.3.4";
            config.Fixed.MSS.ManufacturingID = "CN1234567890";

            config.Variable.MSS = new VariableConfigurationMSS();
            config.Variable.MSS.CarrierGasType = GasID.Helium;
            // Each Specified flag must be true, or the XML serializer omits the paired value.
            config.Variable.MSS.CarrierGasTypeSpecified = true;
            config.Variable.MSS.MSSMode = MSSConfigEnum.GasSamplingValve;
            config.Variable.MSS.MSSModeSpecified = true;
            config.Variable.MSS.LoopVolume = 12.0;
            config.Variable.MSS.LoopVolumeSpecified = true;

            // Left empty, so no run-time settings are synthesized for this mode.
            method.MSS = new MSSMethod();
        }

        override public System.Drawing.Bitmap GetIcon()
        {
            return mss18N.vlv;
        }

        public override string ConfigModuleControl
        {
            get { return "Agilent.Analytical.GC7890.MSS.GSVConfig"; }
        }

        override public string GetDeviceName(bool fullName = false)
        {
            // The base reports use the short name as the section ID and the full name as its
            // title.
            return fullName ? mss18N.GasSamplingValve : mss18N.SN_GSV;
        }
    }
}
