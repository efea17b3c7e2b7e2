using System;
using FenriVo.DataFiles;


namespace FTF
{
	///<summary>
	///KeyDetailRow class.  Defines the KeyDetail file format which contains data relating to license requests
	///</summary> 
	public sealed class KeyDetailRow : IXMLDataRow<KeyDetailRow>
	{
		#region variable declarations
		public DateTime PK;
		public string KeySent;
		public string LicUserName;
		#endregion

		#region Methods

		public bool PKMatch(string Value)
		{
			// Compares against PK formatted with the current culture's default date format, so
			// Value must use that exact format.
			return( (PK.ToString()) == Value );
		}
		#endregion
	}
}
