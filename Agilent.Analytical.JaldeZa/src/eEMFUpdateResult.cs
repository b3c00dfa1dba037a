/*
 * Defines the four possible results of an EMF update attempt.
 */
namespace Agilent.Analytical.JaldeZa
{
  /// <summary>
  /// Success is the first member, so an unset value defaults to it.
  /// </summary>
  public enum eEMFUpdateResult { Success, InvalidSerialNumber, GCMismatch, LocationMismatch }
}
