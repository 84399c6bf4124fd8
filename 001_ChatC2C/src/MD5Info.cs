/*
 * Value type holding a name, an MD5 string and a length parsed from text, formatted back as
 * name|length|md5.
 */
using UnityEngine;


using System.Security.Cryptography;




public struct MD5Info
{
	public string name ;
	public string md5 ;
	public int length ;

	/// <summary>
	/// Sets name, then md5, then length, logging and returning at the first empty input. Because :
	/// this() zeroes everything first, an empty md5 leaves name set, md5 null and length 0.
	/// </summary>
	public MD5Info( string name , string leng , string md5 ) : this()
	{
		if( string.IsNullOrEmpty( name ) )
		{
			DebugFileLogger.LogError( "string.IsNullOrEmpty(name)" );
			return ;
		}
		this.name = name ;

		if( string.IsNullOrEmpty( md5 ) )
		{
			DebugFileLogger.LogError( "string.IsNullOrEmpty(md5)" );
			return ;
		}
		this.md5 = md5 ;

		if( string.IsNullOrEmpty( leng ) )
		{
			DebugFileLogger.LogError( "string.IsNullOrEmpty(leng)" );
			return ;
		}

		// A failed parse logs the error and leaves length 0, since TryParse writes 0 on failure.
		if( false == int.TryParse( leng, out length ) )
		{
			DebugFileLogger.LogError( "false == int.TryParse( length, out length )" );
			return ;
		}
	}

	public string ToString()
	{
		// The output order differs from the constructor's arguments: length comes before md5.
		return string.Format( "{0}|{1}|{2}" , name , length , md5 );
	}


}
