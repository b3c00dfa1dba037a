using System;

namespace Agilent.Analytical.AutomationEngine.SamplePrep
{
    /// <summary>
    /// An enumeration that identifies what the change types that can transpire in an EasySamplePrep program.
    /// </summary>
    public enum EzspChangeType { 
        /// <summary>
        /// Unknown is 0, so default(EzspChangeType) and the parameterless constructor both read as
        /// Unknown.
        /// </summary>
        Unknown = 0,
        VialMove, 
        VialUse, 
        VialContentRole, 
        Heat, 
        Mix,
        ReturnAll,
        BarCode
    };

    /// <summary>
    /// This class serves as the EventArgs class for the EasySamplePrep TrackedObjectChanged event.
    /// </summary>
    public class EzspTrackedObjectChangeEventArgs : EventArgs
    {
        /// <summary>
        /// Only Message has a setter; every other value is fixed by a constructor.
        /// </summary>
        private EzspChangeType m_Change;
        private string m_Message;
        private string m_From;
        private string m_To;
        private int m_Uses;
        private double m_VolumeUsed;
        private string m_VolumeUnits;
        private EzspContentRole m_Role;
		
		/// <summary>
		/// Gets the type of change that was made during command processing to the EzspObjectModel.
		/// </summary>
        public EzspChangeType Change { get {return m_Change;} }

		/// <summary>
		/// Message describing what the change is.
		/// </summary>
        public string Message { get {return m_Message;} set { m_Message = value;} }
        
		/// <summary>
		/// String representing the source of the change.
		/// </summary>
		public string From {get {return m_From;}}

		/// <summary>
		/// String representing the destination of the change.
		/// </summary>
		public string To {get {return m_To;}}
        
		/// <summary>
		/// Gets the number of times the change has occurred during the method.
		/// </summary>
		public int Uses {get {return m_Uses;}}
		
		/// <summary>
		/// Gets the amount of solvent used as part of the command.
		/// </summary>
		public double VolumeUsed {get {return m_VolumeUsed;}}
        
		/// <summary>
		/// Gets the string representation of the units that the solvent used is reported in.
		/// </summary>
		public string VolumeUnits {get {return m_VolumeUnits;}}
        
		/// <summary>
		/// Gets role that the source vial is supposed to have.
		/// </summary>
		public EzspContentRole Role {get {return m_Role;}}

		/// <summary>
		/// Constructor for creating an object of this type independent of its usage by EzspSequence.Track().
		/// </summary>
		public EzspTrackedObjectChangeEventArgs()
		{
			// Message, From, To and VolumeUnits stay null here, and Role keeps its default value.
			this.m_Change = EzspChangeType.Unknown;
			this.m_Uses = 0;
			this.m_VolumeUsed = 0;
		}

		/// <summary>
		/// Parameterized constructor for creating an object of this type with all members being set.
		/// </summary>
		/// <param name="change">EzspChangeType enumeration describing the type of change</param>
		/// <param name="msg">String containing the message describing the type of change</param>
		/// <param name="from">The source of the change.</param>
		/// <param name="to">The destination of the change.</param>
		/// <param name="uses">The number of times the change was used.</param>
		/// <param name="volumeUsed">The amount of the resource used by the change.</param>
		/// <param name="volumeUnits">The units that the resource is measured in.</param>
		/// <param name="role">The role played by the content of the resource as affected by the change.</param>
		public EzspTrackedObjectChangeEventArgs(EzspChangeType change, string msg, string from, string to, int uses, 
			double volumeUsed, string volumeUnits, EzspContentRole role)
		{
			// Values are stored as given; null strings, negative uses or negative volumes are not
			// rejected.
			this.m_Change = change;
			this.m_Message = msg;
			this.m_From = from;
			this.m_To = to;
			this.m_Uses = uses;
			this.m_VolumeUsed = volumeUsed;
			this.m_VolumeUnits = volumeUnits;
			this.m_Role = role;
		}
    }
}
