namespace Agilent.Analytical.AutomationEngine.SamplePrep
{
	/// <summary>
	/// Usage and volume bookkeeping for every vial in one layout over a sequence. Totals span the
	/// whole layout and current values refer to the vial in use. Example: 4 permitted uses per vial
	/// over 10 vials gives MaximumUses 40; after 15 uses RemainingUses is 25, and with 5 reserved
	/// RemainingUnreservedUses is 20.
	/// </summary>
	public interface IEzspVialAllocation
	{
		/// <summary>
		/// Accumulates how many times a Layout is used, for output purposes in the EzspResourceManager.
		/// </summary>
		int CurrentUses
		{
			get; set; 
		}
		/// <summary>
		/// Location of the current vial in this Layout.
		/// </summary>
		IEzspLocation CurrentVialLocation
		{
			get;
		}
		/// <summary>
		/// Calculated Vial remaining uses in this layout, for output purposes in the EzspResourceManager.
		/// </summary>
		int CurrentVialRemainingUses
		{
			get; set; 
		}
		/// <summary>
		/// Calculated Vial remaining volume in this layout, for output purposes in the EzspResourceManager.
		/// </summary>
		double CurrentVialRemainingVolume
		{
			get; set; 
		}
		/// <summary>
		/// Layout information - see IEzspVialAllocationLayout on why this is not a KeyedVialAllocation.
		/// </summary>
		IEzspVialAllocationLayout EzspLayout
		{
			get; set; 
		}
		/// <summary>
		/// MaximumUses of all vials of this layout.
		/// This is calculated by multiplying the PermittedUsesPerVial with the Number of Layouts.
		/// This includes all vials of the layout.
		/// </summary>
		int MaximumUses
		{
			get;
		}
		/// <summary>
		/// MaximumVolume of all vials of this Layout
		/// This is calculated by multiplying the PermittedVolumeUsePerVial with the Number of Layouts.
		/// This includes all vials of the layout.
		/// </summary>
		double MaximumVolume
		{
			get;
		}
		/// <summary>
		/// RemainingUses of all vials of this Layout
		/// This is calculated by subtracting the CurrentUses
		/// from the MaximumUses.
		/// </summary>
		int RemainingUses
		{
			get;
		}
		/// <summary>
		/// RemainingVolume of all vials of this Layout.
		/// This is calculated by subtracting the UsedVolume from the
		/// MaximumVolume.
		/// </summary>
		double RemainingVolume
		{
			get;
		}
		/// <summary>
		/// Remaining uses of this vial minus reservations
		/// </summary>
		int RemainingUnreservedUses
		{
			get;
		}
		/// <summary>
		/// Remaining volume of this vial minus the reservations
		/// </summary>
		double RemainingUnreservedVolume
		{
			get;
		}
		/// <summary>
		/// Stores the Uses that have been reserved for use.
		/// </summary>
		int ReservedUses
		{
			get; set;
		}
		/// <summary>
		/// Stores the remaining uses that have been reserved for use.
		/// </summary>
		int ReservedVialRemainingUses
		{
			get; set;
		}
		/// <summary>
		/// Stores the remaining volume that has been reserved for use.
		/// </summary>
		double ReservedVialRemainingVolume
		{
			get; set;
		}
		/// <summary>
		/// Stores the Volume that has been reserved for use.
		/// </summary>
		double ReservedVolume
		{
			get; set;
		}
		/// <summary>
		/// Determines whether a number of uses is reasonable by
		///		PermittedUses+ReservedUses >= uses.
		/// If so, this method increments the ReservedUses by the specified
		/// number of uses. It also returns that value.
		/// </summary>
		/// <param name="uses">Uses to reserve.</param>
		void ReserveUses(int uses);
		/// <summary>
		/// Same as <see cref="M:ReserveUses(System.Int32)"/>, but adds the usage entry for the 
		/// specified reservation ID. Duplicate reservation requests are ignored,
		/// and the ID is stored in a caller supplied storage variable, for undo etc. purposes.
		/// </summary>
		void ReserveUses(int uses, string reservationID);
		/// <summary>
		/// Removes a previous uses reservation
		/// </summary>
		/// <param name="uses">Uses to remove.</param>
		void RemoveUsesReservation(int uses);
		/// <summary>
		/// Removes a previous uses reservation 
		/// </summary>
		/// <param name="reservationID">reservation ID</param>
		void RemoveUsesReservation(string reservationID);
		/// <summary>
		/// Resets all uses reservations to 0
		/// </summary>
		void ResetUseReservations();
		/// <summary>
		/// Determines whether the entered volume in ul is reasonable by:
		///		(PermittedVolumeUsePerVial*Number of Vials ) >= (vol+m_vReservedVolume)
		/// If this is so, it then transfers the volume to the m_vReservedVolume value.
		/// and returns that value.
		/// </summary>
		void ReserveVolume(double volume);
		/// <summary>
		/// Same as <see cref="M:ReserveVolume(System.Double)"/>, but adds the usage entry for the 
		/// specified reservation ID. Duplicate reservation requests are ignored,
		/// and the ID is stored in a caller supplied storage variable, for undo etc. purposes.
		/// </summary>
		void ReserveVolume(double volume, string reservationID);
		/// <summary>
		/// Counterparts to the volume reservation calls: remove by amount, remove by reservation
		/// ID, or clear every volume reservation.
		/// </summary>
		void RemoveVolumeReservation(double volume);
		void RemoveVolumeReservation(string reservationID);
		void ResetVolumeReservations();
		/// <summary>
		/// XML form of this allocation, used when the resource manager is serialized.
		/// </summary>
		string Serialize();
		/// <summary>
		/// Accumulates the total amount of vol in UL that is used by all vials. It increments and is 
		/// returned on the Sequence Output to show the vol estimate of total vol used.
		/// </summary>
		double UsedVolume
		{
			get; set;
		}
	}
}
