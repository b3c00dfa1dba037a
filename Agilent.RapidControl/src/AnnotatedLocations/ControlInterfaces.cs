using Agilent.RapidControl.ControlInterfaces;
using Agilent.RapidControl.UnifiedControlInterfaces;

namespace Agilent.RapidControl.AnnotatedLocations
{
   /// <summary>
   /// Supports read access to samples under analysis for specified injectors.
   /// </summary>
   /// <remarks>
   /// This control interface (IF) allows the client to perform read operations
   /// to retrieve the sample under analysis for a certain injector.
   /// </remarks>
   public interface IRCControlReadRuntimeSampleLocation : IRCControlAutosampler
   {
      /// <summary>
      /// Gets the sample location of the injected sample for the given injector.
      /// </summary>
      /// <param name="injectorId">The id of the injector for which the sample location shall be returned.</param>
      /// <param name="sampleLocation">The location from where the sample has been got injected from.</param>
      /// <returns>True if successfully, false otherwise.</returns>
      /// <remarks>
      /// In case the injector does not know this information false is returned.
      /// The sampleLocation may also be set to null if the location is not available.
      /// The sampleLocation may also be set to null but a address block id
      /// otherwise unique	within the instrument stack.
      /// Null indicates that no sample container information is available.
      /// A sample container may not specify the information about the particular 
      /// sample container.
      /// </remarks>
      bool GetRuntimeSampleLocation(string injectorId, out string sampleLocation);
   }

   /// <summary>
   /// Supports read access to samples under analysis for specified injectors.
   /// </summary>
   /// <remarks>
   /// This control interface (IF) allows the client to perform read operations
   /// to retrieve the sample under analysis for a certain injector.
   /// </remarks>
   public interface IRCUnifiedControlReadRuntimeSampleLocation : IRCUnifiedControlAutosampler
   {
      /// <summary>
      /// Gets the sample location of the injected sample for the given injector.
      /// </summary>
      /// <param name="deviceNum">The device to which the injector belongs.</param>
      /// <param name="injectorId">The id of the injector for which the sample location shall be returned.</param>
      /// <param name="sampleLocation">The location from where the sample has been got injected from.</param>
      /// <returns>True if successfully, false otherwise.</returns>
      /// <remarks>
      /// In case the injector does not know this information false is returned.
      /// The sampleLocation may also be set to null if the location is not available.
      /// The sampleLocation may also be set to null but a address block id
      /// otherwise unique	within the instrument stack.
      /// Null indicates that no sample container information is available.
      /// A sample container may not specify the information about the particular 
      /// sample container.
      /// </remarks>
      bool GetRuntimeSampleLocation(int deviceNum, string injectorId, out string sampleLocation);
   }
}
