/*
 * Models a splitter device as a single-channel gas source whose settings come from the
 * configuration contract and whose pressure is derived from the columns wired to its connection.
 * ImportFromContract(GC_Configuration) fills the config that ChannelName, the report sections and
 * ExportToContract read, so it has to run before them. ImportFromContract(Method) and
 * UpdatePneumatics write the ramp's initial value, which GetPressure returns. The static members
 * work on whole sets of devices: CompareUnpurgedSplitters builds audit-trail entries,
 * CheckConsistency scores method-versus-instrument differences, and Resolve copies loaded device
 * settings into a resolved method.
 */
using Agilent.Analytical.WS7890.Client;
using Agilent.Analytical.GC7890.GCModel.AuditTrail;
using Agilent.Analytical.GC7890.GCModel.Reporting;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System;

namespace Agilent.Analytical.GC7890.GCModel
{
	public class GCCFTSplitter : GCGasSource
	{
		/// <summary>
		/// Gas stored by SetGas and returned by Gas; the channel argument is ignored because there
		/// is one channel.
		/// </summary>
		GasID m_gas;
		/// <summary>
		/// Connection fixed at construction. ConnectionId returns it for any channel, and
		/// ImportFromContract(Method) uses it to match column inlets and outlets.
		/// </summary>
		PneumaticConnectionEnum m_connection;
		/// <summary>
		/// Entry m_id of the contract's CFTDevice array. It stays null until ImportFromContract or
		/// VariableConfig assigns it, and most instance members read it.
		/// </summary>
		CFTDeviceVariableConfig m_cfg;
		/// <summary>
		/// Only InitialValue is used here, as the device pressure.
		/// </summary>
		RampControl m_ramp;

		public GCCFTSplitter( int id, string name, PneumaticConnectionEnum connection )
		: base( id, name )
		{
			m_connection = connection;
			m_ramp = new RampControl();
		}

		public CFTDeviceVariableConfig VariableConfig
		{
			get
			{
				return m_cfg;
			}
			set
			{
				m_cfg = value;
			}
		}
		public override PneumaticConnectionEnum ConnectionId( int channel )
		{
			return m_connection;
		}
		public override int NumberOfChannels
		{
			get
			{
				return 1;
			}
		}
		/// <summary>
		/// Picks the label in priority order. An explicit active pressure source gives that
		/// connection's name; otherwise an enabled type other than AFT gives its display text; a
		/// disabled or AFT device falls back to the connection name. The channel argument is not
		/// read.
		/// </summary>
		public override string ChannelName( int channel )
		{
			if( m_cfg.ActivePressure != PneumaticConnectionEnum.NONE )
				return theGC.ConnectionName( m_cfg.ActivePressure );

			if( m_cfg.CFTType != CFTTypeEnum.Disabled && m_cfg.CFTType != CFTTypeEnum.AFT )
				return GCLists.CFTTypes.Display( m_cfg.CFTType );
			else
				return theGC.ConnectionName( m_connection );
		}

		public override string Description( int channel )
		{
			return ChannelName( channel );
		}

		public override GasID Gas( int channel )
		{
			return m_gas;
		}
		public override double GetPressure( int channel )
		{
			return m_ramp.InitialValue;
		}
		/// <summary>
		/// Returns the shared ramp and leaves mode as the caller passed it.
		/// </summary>
		public override RampControl GetRamp( int channel, ref ColumnFlowModeEnum mode )
		{
			return m_ramp;
		}
		/// <summary>
		/// Channel state and ramp setting are not supported here; GetState, SetRamp and SetState
		/// all throw NotSupportedException.
		/// </summary>
		public override OnOffState GetState( int channel )
		{
			throw new NotSupportedException();
		}
		public override void SetGas( GasID id, int channel )
		{
			m_gas = id;
		}
		public override void SetRamp( RampControl ramp, int channel, ColumnFlowModeEnum mode )
		{
			throw new NotSupportedException();
		}
		public override void SetState( int channel, OnOffState state )
		{
			throw new NotSupportedException();
		}
		/// <summary>
		/// Copies Pin from the pneumatics snapshot into the ramp, which is what GetPressure then
		/// returns.
		/// </summary>
		public override void UpdatePneumatics( UIShared.Pneumatics pfv, int channel )
		{
			m_ramp.InitialValue = pfv.Pin;
		}
		public override void ImportFromContract( GC_Configuration config )
		{
			// If the contract has no CFTDevice array, or its m_id entry is null, a new default
			// config is used instead.
			m_cfg = config.Variable.CFTDevice?[ m_id ] ?? new CFTDeviceVariableConfig();
			if( m_cfg.ActivePressure == PneumaticConnectionEnum.UNKNOWN ) // not defined, so the connection is for the corresponding column
				m_cfg.ActivePressure = PneumaticConnectionEnum.NONE;
		}
		/// <summary>
		/// Derives the device pressure from the columns that meet at this device's connection.
		/// </summary>
		public override void ImportFromContract( Method method )
		{
			// Without an instrument model there is no column data to derive from.
			if( theGC == null )
				return;

			List<int> columnSlots = new List<int>();
			RampControl ramp = null;
			bool isFlowMode = false;
			// A column whose outlet is this connection is put at the front of the slot list, and
			// its ramp and flow mode are kept. Columns whose inlet is this connection are
			// appended. For example, the outlet of column 0 and the inlets of columns 1 and 2 give
			// slots [0, 1, 2]. If several outlets match, the last one scanned goes first and its
			// ramp is the one used.
			for( int i = 0; i < theGC.GCColumns.ColumnConfiguration.Length; i++ )
			{
				if( theGC.GCColumns.ColumnConfiguration[ i ].OutletConnection == m_connection )
				{
					columnSlots.Insert( 0, i );
					ColumnFlowModeEnum temp = default( ColumnFlowModeEnum );
					ramp = theGC.GCColumns.GetRamp( i, ref temp );
					isFlowMode = Utility.IsFlowControl( temp );
				}
				if( theGC.GCColumns.ColumnConfiguration[ i ].InletConnection == m_connection )
				{
					columnSlots.Add( i );
				}
			}

			// With fewer than three slots, or no feeding column ramp, the previous InitialValue
			// stays.
			if( columnSlots.Count < 3 || ramp == null )
				return;
			// SplitCalc receives the feeding column's initial setpoint, its control mode and the
			// ordered slots; the second item of its result becomes this device's pressure.
			m_ramp.InitialValue = theGC.GCColumns.SplitCalc( ramp.InitialValue, isFlowMode, columnSlots, 0 ).Item2;
		}
		/// <summary>
		/// When the contract has no device array, one is created only for an enabled device. It is
		/// sized to the instrument's unpurged splitter count and filled with default entries before
		/// this config is stored at m_id. A disabled device leaves the array absent. An existing
		/// array just gets this config at m_id.
		/// </summary>
		public override void ExportToContract( GC_Configuration config )
		{
			if( config.Variable.CFTDevice == null )
			{
				if( m_cfg.CFTType != CFTTypeEnum.Disabled )
				{
					config.Variable.CFTDevice = new CFTDeviceVariableConfig[theGC.ThisGC.NumberOfUnpurgedSplitters()];
					for( int i = 0; i < config.Variable.CFTDevice.Length; i++ )
					{
						config.Variable.CFTDevice[ i ] = new CFTDeviceVariableConfig();
					}
					config.Variable.CFTDevice[ m_id ] = m_cfg;
				}
			}
			else
			{
				config.Variable.CFTDevice[ m_id ] = m_cfg;
			}
		}
		public override void ExportToContract( Method method )
		{

		}
		/// <summary>
		/// Only an enabled device produces a section, holding a single PRESENT=yes parameter; a
		/// disabled device returns null.
		/// </summary>
		public override SectionType GCConfigurationParametersX()
		{
			if( m_cfg.CFTType != CFTTypeEnum.Disabled )
			{
				SectionType section = new SectionType();
				section.ID = "CFTDEVICE";
				section.Name = ChannelName( -1 ); // just for uniqueness
				section.Parameter = new ParameterType[]
				{
					new ParameterType( "PRESENT", string.Empty, u18N.YES ),
				};
				return section;
			}
			return null;
		}
		/// <summary>
		/// Lists the type, and the source connection only when an explicit active pressure is set.
		/// A disabled device reports nothing.
		/// </summary>
		public override SectionType ReportParametersX()
		{
			if( m_cfg.CFTType == CFTTypeEnum.Disabled )
				return null;

			SectionType section = new SectionType()
			{
				ID = ConnectionId( 0/*not used besides uniqueness*/ ).ToString(),
				Name = m_name
			};
			List<ParameterType> ps = new List<ParameterType>();
			ps.Add( new ParameterType( "TYPE", GCLists.CFTTypes.Display( m_cfg.CFTType ), false ) );
			if( m_cfg.ActivePressure != PneumaticConnectionEnum.NONE )
				ps.Add( new ParameterType( "SOURCE", GCLists.ConnectionIds.Display( m_cfg.ActivePressure ), false ) );

			section.Parameter = ps.ToArray();
			return section;
		}

		/// <summary>
		/// Another splitter is compared by diffing the two report sections, so only type and source
		/// changes appear. Any other component falls back to the base comparison.
		/// </summary>
		public override IEnumerable<AuditTrailEntryType> GetAuditTrail( GCComponent other, bool softConfigOnly )
		{
			GCCFTSplitter otherDetector = other as GCCFTSplitter;
			if( otherDetector == null )
			{
				return base.GetAuditTrail( other, softConfigOnly );
			}
			else
			{
				SectionType section = this.ReportParametersX();
				SectionType otherSection = otherDetector.ReportParametersX();
				return AuditTrailEntryType.CompareSectionTypes( section, otherSection, false );
			}
		}
		// this physical device represents it's slot count from 0-N while this class
		// represents the slots from 1-N to match the physical column slots in the device.
		public static IEnumerable<AuditTrailEntryType> CompareUnpurgedSplitters( string name, IDictionary<int, GCCFTSplitter> thisGC, IDictionary<int, GCCFTSplitter> thatGC, bool softConfigOnly = false )
		{
			List<AuditTrailEntryType> entries = new List<AuditTrailEntryType>();
			if( ( thisGC != null ) && ( thatGC == null ) )
			{
				foreach( var KeyValuePair in thisGC )
				{
					// Comparing the nullable CFTType with null only skips null devices or null
					// configs.
					if( KeyValuePair.Value?.VariableConfig?.CFTType != null )
					{
						if( KeyValuePair.Value?.VariableConfig?.CFTType != CFTTypeEnum.Disabled )
							entries.Add( new AuditTrailEntryType( OperationEnum.Deleted, string.Format( u18N.FMT_AUDIT_TRAIL_DELETED, u18N.PRESENT ) ) );
					}
				}
			}

			if( ( thisGC == null ) && ( thatGC != null ) )
			{
				foreach( var KeyValuePair in thatGC )
				{
					if( KeyValuePair.Value?.VariableConfig?.CFTType != null )
					{
						if( KeyValuePair.Value?.VariableConfig?.CFTType != CFTTypeEnum.Disabled )
							entries.AddRange( KeyValuePair.Value.ReportAddedAuditTrail() );
					}
				}
			}

			if( ( thisGC != null ) && ( thatGC != null ) )
			{
				KeyValuePair<int, GCCFTSplitter>[] thisArray = thisGC.ToArray();
				KeyValuePair<int, GCCFTSplitter>[] thatArray = thatGC.ToArray();

				// Example: 3 devices here and 2 there give len 3, so index 2 exists only here and
				// is logged as a deleted splitter labelled 3. Pairs that exist on both sides go
				// through CompareComponents.
				int len = Math.Max( thisArray.Length, thatArray.Length );
				for( int i = 0; i < len; i++ )
				{
					if( i >= thisArray.Length )
					{
						if( thatArray[ i ].Value?.VariableConfig?.CFTType != null )
						{
							if( thatArray[ i ].Value?.VariableConfig?.CFTType != CFTTypeEnum.Disabled )
								entries.AddRange( thatArray[ i ].Value.ReportAddedAuditTrail( string.Format( u18N.FMT_AUDIT_TRAIL_NAMED_UNPURGED_SPLITTER, i + 1 ) ) );
						}
					}
					else if( i >= thatArray.Length )
					{
						if( thisArray[ i ].Value?.VariableConfig?.CFTType != null )
						{
							if( thisArray[ i ].Value?.VariableConfig?.CFTType != CFTTypeEnum.Disabled )
								entries.Add( new AuditTrailEntryType( OperationEnum.Deleted, string.Format( u18N.FMT_AUDIT_TRAIL_NAMED_UNPURGED_SPLITTER, i + 1 ) ) );
						}
					}
					else
					{
						entries.AddRange( GasChromatograph.CompareComponents( name, thisArray[ i ].Value, thatArray[ i ].Value, softConfigOnly ) );
					}
				}
			}
			return entries;
		}

		/// <summary>
		/// Adds to a score and appends one report line per reported difference between the method's
		/// and the instrument's devices. Neither side having devices scores 0.
		/// </summary>
		public static int CheckConsistency( GasChromatograph otherGC, GasChromatograph theGC, VariableConfiguration mthConfigV, VariableConfiguration gcConfigV, StringBuilder report )
		{
			int score = 0;
			if( ( mthConfigV.CFTDevice == null ) && ( gcConfigV.CFTDevice == null ) )
				return score;

			if( ( mthConfigV.CFTDevice != null ) && ( gcConfigV.CFTDevice == null ) )
			{
				bool cftsConfigured = false;
				foreach( CFTDeviceVariableConfig cft in mthConfigV.CFTDevice )
					if( cft.CFTType != CFTTypeEnum.Disabled )
						cftsConfigured = true;
				// An instrument that cannot take variable CFT config, given a method with enabled
				// devices, scores GasChromatograph.CantChange. Otherwise 1 is added, and only the
				// first enabled device, if any, is reported.
				if( cftsConfigured && !theGC.ThisGC.SupportsCFTVariableConfig() )
				{
					report.AppendLine( string.Format( u18N.FMT_CONSISTENCY_CHECK_PARAMS, u18N.Configured_CFT_Device, u18N.SUPPORTED, u18N.UNSUPPORTED, null ) );
					score += GasChromatograph.CantChange;
				}
				else
				{
					for( int i = 0; i < mthConfigV.CFTDevice.Length; i++ )
					{
						if( mthConfigV.CFTDevice[ i ].CFTType != CFTTypeEnum.Disabled )
						{
							report.AppendLine( string.Format( u18N.FMT_CONSISTENCY_CHECK_PARAMS, u18N.CFTDevice + string.Format( " {0}", i + 1 ), u18N.PRESENT, u18N.NOT_PRESENT, null ) );
							break;
						}
					}
					score += 1;
				}
			}
			else if( ( mthConfigV.CFTDevice == null ) && ( gcConfigV.CFTDevice != null ) )
			{
				// The instrument has devices the method lacks. The first enabled one is reported
				// and scores 1; if all are disabled the score is 0.
				for( int i = 0; i < gcConfigV.CFTDevice.Length; i++ )
				{
					if( gcConfigV.CFTDevice[ i ].CFTType != CFTTypeEnum.Disabled )
					{
						report.AppendLine( string.Format( u18N.FMT_CONSISTENCY_CHECK_PARAMS, u18N.CFTDevice + string.Format( " {0}", i + 1 ), u18N.NOT_PRESENT, u18N.PRESENT, null ) );
						score += 1;
						break;
					}
				}
			}
			else if( ( mthConfigV.CFTDevice != null ) && ( gcConfigV.CFTDevice != null ) )
			{
				// This walks the method's array. A method device beyond the instrument array counts
				// as a mismatch when enabled. Each device that differs in type or source adds
				// 1.
				for( int i = 0; i < mthConfigV.CFTDevice.Length; i++ )
				{
					if( i >= gcConfigV.CFTDevice.Length )
					{
						if( mthConfigV.CFTDevice[ i ].CFTType != CFTTypeEnum.Disabled )
						{
							report.AppendLine( string.Format( u18N.FMT_CONSISTENCY_CHECK_PARAMS, u18N.CFTDevice + string.Format( " {0}", i + 1 ), u18N.PRESENT, u18N.NOT_PRESENT, null ) );
							score += 1;
						}
						continue;
					}
					// A difference in type, source or both counts once per device.
					bool sameType = mthConfigV.CFTDevice[ i ].CFTType == gcConfigV.CFTDevice[ i ].CFTType;
					bool sameSrc = mthConfigV.CFTDevice[ i ].ActivePressure == gcConfigV.CFTDevice[ i ].ActivePressure;
					if( !sameType || !sameSrc )
					{
						// A NONE source is displayed as connection CFT_1 offset by the index; for
						// example, index 2 shows CFT_1 + 2. Method names come from otherGC and
						// instrument names from theGC.
						report.AppendLine( string.Format( u18N.FMT_CONSISTENCY_CHECK_PARAMS, u18N.CFTDevice + string.Format( " {0}", i + 1 )
							, otherGC.ConnectionName( mthConfigV.CFTDevice[ i ].ActivePressure == PneumaticConnectionEnum.NONE ? ( PneumaticConnectionEnum ) ( ( int ) PneumaticConnectionEnum.CFT_1 + i ) : mthConfigV.CFTDevice[ i ].ActivePressure )
							, theGC.ConnectionName( gcConfigV.CFTDevice[ i ].ActivePressure == PneumaticConnectionEnum.NONE ? ( PneumaticConnectionEnum ) ( ( int ) PneumaticConnectionEnum.CFT_1 + i ) : gcConfigV.CFTDevice[ i ].ActivePressure ), null ) );
						score += 1;
					}
				}
			}
			return score;
		}
		/// <summary>
		/// Brings the resolved method's device array in line with the loaded one, but only on
		/// instruments that support variable CFT config. A loaded method without devices clears the
		/// resolved array.
		/// </summary>
		public static void Resolve( GCContextualMethod resolvedObj, GCContextualMethod loadedObj, Identity thisGC )
		{
			if( !thisGC.SupportsCFTVariableConfig() )
				return;
			VariableConfiguration resolvedConfig = resolvedObj.configuration.GCConfiguration.Variable;
			VariableConfiguration loadedConfig = loadedObj.configuration.GCConfiguration.Variable;
			if( ( resolvedConfig.CFTDevice == null ) && ( loadedConfig.CFTDevice == null ) )
				return;
			if( loadedConfig.CFTDevice == null )
			{
			 // loaded is Unassigned, make sure resolve is cleared to match
				resolvedConfig.CFTDevice = null;
				return;
			}
			List<PneumaticConnectionEnum> getConnections;
			// A temporary model of the resolved method supplies the aux pressure connections it
			// accepts. NONE is added so that entries without an explicit source are also accepted.
			using( GasChromatograph gc = new GasChromatograph( resolvedObj ) )
			{
				getConnections = gc.GetAuxPressureConnections();
				getConnections.Add( PneumaticConnectionEnum.NONE );
			}
			// The array is created, or grown to the loaded length while keeping its existing
			// entries. A longer resolved array keeps its extra entries.
			if( resolvedConfig.CFTDevice == null )
				resolvedConfig.CFTDevice = new CFTDeviceVariableConfig[ loadedConfig.CFTDevice.Length ];
			else if( resolvedConfig.CFTDevice.Length < loadedConfig.CFTDevice.Length )
			{
				CFTDeviceVariableConfig[] grown = new CFTDeviceVariableConfig[ loadedConfig.CFTDevice.Length ];
				Array.Copy( resolvedConfig.CFTDevice, grown, resolvedConfig.CFTDevice.Length );
				resolvedConfig.CFTDevice = grown;
			}
			for( int i = 0; i < loadedConfig.CFTDevice.Length; i++ )
			{
				// Empty slots get a default entry with no explicit source, so every index up to
				// the loaded length is non-null afterwards.
				if( resolvedConfig.CFTDevice[ i ] == null )
					resolvedConfig.CFTDevice[ i ] = new CFTDeviceVariableConfig() { ActivePressure = PneumaticConnectionEnum.NONE, ActivePressureSpecified = true };
				if( loadedConfig.CFTDevice[ i ] != null )
				{
					// A loaded entry is copied only if it is AFT or its source is among the
					// accepted connections; otherwise the resolved entry keeps its settings. Null
					// loaded entries are skipped.
					if( loadedConfig.CFTDevice[ i ].CFTType == CFTTypeEnum.AFT || getConnections.Contains( loadedConfig.CFTDevice[ i ].ActivePressure ) )
					{
						resolvedConfig.CFTDevice[ i ].CFTType = loadedConfig.CFTDevice[ i ].CFTType;
						resolvedConfig.CFTDevice[ i ].ActivePressure = loadedConfig.CFTDevice[ i ].ActivePressure;
						resolvedConfig.CFTDevice[ i ].ActivePressureSpecified = loadedConfig.CFTDevice[ i ].ActivePressureSpecified;
					}
				}
			}
		}
	}
}
