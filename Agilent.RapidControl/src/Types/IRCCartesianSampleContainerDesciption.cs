using System;
using System.Runtime.InteropServices;

using Agilent.RapidControl.Verification;

namespace Agilent.RapidControl.Types
{
	/// <summary>
	/// This interface describes the Description of a Cartesian Sample Container.
	/// </summary>
	/// <remarks>
	/// A Cartesian Sample Container has an origin and rotation. 
	/// </remarks>
	[Guid("0154BC11-8447-4DF5-8768-18C6FE6719B4")]
	[ComVisible(true)]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface IRCCartesianSampleContainerDesciption : IRCSampleContainerDesciption
	{
	    /// <summary>
	    /// Optional. The rotation in mathematical positive direction [DEG] with zero presetting in the operating zero-position.
	    /// </summary>
	    double Rotation { get; }

	    /// <summary>
	    /// Indicates whether <see cref="Rotation"/> is specified.
	    /// </summary>
	    bool RotationSpecified { get; }
	};
}
