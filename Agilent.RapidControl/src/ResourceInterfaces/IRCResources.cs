/*
 * Declares resource access by string ID: single-item reads, writes and checks each return an
 * IRCResourceResult, while batch calls return a Boolean and give per-item results in an out array;
 * actions take and return key-value collections.
 */
namespace Agilent.RapidControl.ResourceInterfaces
{
	using System;
	using System.Runtime.InteropServices;

	using KeyValueInterfaces;


	[ComVisible(true)]
	[GuidAttribute("04CFA8F6-BDEE-40b5-BCC1-A7E31C3C08C2")]
	[InterfaceTypeAttribute( ComInterfaceType.InterfaceIsDual )]
	// IRCResources
	public interface IRCResources 
	{
		IRCResourceResult GetResourceProperty( String id , out IRCKeyValue value );
		
        Boolean GetResourceProperties( String[] ids, out IRCKeyValue[] values, out IRCResourceResult[] results );

        IRCResourceResult SetResourceProperty( IRCKeyValue value );
		
        /// <summary>
        /// The rollback flag is passed to the implementer with the values; it decides what happens
        /// when some properties are unavailable.
        /// </summary>
        Boolean SetResourceProperties( IRCKeyValue[] values, Boolean rollbackOnUnavailableProperties, 
					out IRCResourceResult[] results);

        IRCResourceResult CheckResource( String id); 

        Boolean CheckResources( String[] ids, out IRCResourceResult[] results); 

        IRCResourceResult ExecuteResourceAction( String id, IRCKeyValueCollection inParameters, 
			out IRCKeyValueCollection outParameters );
	}
}
