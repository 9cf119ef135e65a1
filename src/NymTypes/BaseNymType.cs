/*
 * Supplies the shared localization hook for the alias data types. A caller installs one
 * text-lookup handler, and derived types resolve display text through Localize.
 */
using System;

namespace Prisatra.Nyms.Interface.NymTypes
{
	#region Delegate definitions

	// Delegate definition
	public delegate string GetLocalizedTextHandler( string key, string strEcho );

	#endregion // Delegate definitions

	public class BaseNymType
	{
		private static GetLocalizedTextHandler getLocalizedText = null;

		public static GetLocalizedTextHandler GetLocalizedText
		{
			get
			{
				lock ( getLocalizedTextSyncObj )
				{
					return getLocalizedText;
				}
			}
			set
			{
				lock ( getLocalizedTextSyncObj )
				{
					getLocalizedText = value;
				}
			}
		}

		/// <summary>
		/// With no handler installed, the echo text comes back unchanged, so output stays readable
		/// without localization.
		/// </summary>
		protected static string Localize( string key, string strEcho )
		{
			if ( GetLocalizedText != null )
			{
				return GetLocalizedText( key, strEcho );
			}
			return strEcho;
		}

		private static object getLocalizedTextSyncObj = new Object();
		protected static object loadSyncObj = new Object();
	}
}
