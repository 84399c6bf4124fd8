/*
 * Produces a lowercase hex MD5 string for a file. GetMD5HashFromFile hashes whole files under 2048
 * bytes. For larger files it hashes only the first and last 1024 bytes, joined, through
 * GetSimpleMD5HashFromFile.
 */
using UnityEngine;
using System.IO;
using System.Security.Cryptography;
using System.Text;


public class Patch
{
	public string GetMD5HashFromFile( string fpath )
	{
		int bufSize = 1024;


		FileInfo fInfo = new FileInfo( fpath );
		long fSize = fInfo.Length;

		// The cutoff is twice the block size so the head and tail blocks never overlap: a
		// 2047-byte file is hashed in full, while a 2048-byte file splits into bytes 0 to 1023 and
		// 1024 to 2047.
		bool bLargerlength = fSize >= bufSize * 2;

		if( bLargerlength )
		{
			return GetSimpleMD5HashFromFile( fpath );
		}
		return GetFullMD5HashFromFile( fpath );
	}

	/// <summary>
	/// When called directly, a file under 1024 bytes makes the seek from the end land before the
	/// start and fail, and a file under 2048 bytes makes the two blocks share bytes.
	/// </summary>
	public string GetSimpleMD5HashFromFile( string fpath )
	{
		int bufSize = 1024;

		StringBuilder stringBuilder = new StringBuilder( );


		FileStream fs = File.OpenRead( fpath );
		BinaryReader binReader = new BinaryReader( fs );


		byte [ ] first = binReader.ReadBytes( bufSize );


		// Moves to 1024 bytes before the end; for a 5000-byte file, the tail read covers bytes
		// 3976 to 4999.
		binReader.BaseStream.Seek( -bufSize ,SeekOrigin.End );


		byte [ ] last = binReader.ReadBytes( bufSize );


		byte [ ] merged = new byte [ first.Length + last.Length ];
		System.Buffer.BlockCopy( first ,0 ,merged ,0 ,first.Length );
		System.Buffer.BlockCopy( last ,0 ,merged ,first.Length ,last.Length );


		MD5CryptoServiceProvider md5Provider = new MD5CryptoServiceProvider();

		byte [] targetHash = md5Provider.ComputeHash( merged );


		for( int i = 0; i < targetHash.Length ; ++i )
		{
			// x2 writes each byte as two lowercase hex digits, giving a 32-character string for
			// the 16-byte MD5.
			stringBuilder.Append( targetHash[i].ToString( "x2" ) );
		}

		binReader.Close( );

		fs.Close();
		fs.Dispose();


		return stringBuilder.ToString( );;
	}


	public string GetFullMD5HashFromFile( string fpath )
	{
        var fs = File.OpenRead(fpath);
		var md5Provider = new MD5CryptoServiceProvider();
		// ComputeHash reads the stream to its end, so the whole file is hashed.
		var targetHash = md5Provider.ComputeHash( fs );

		fs.Close();
		fs.Dispose();

		var stringBuilder = new StringBuilder();
		for( int i = 0; i < targetHash.Length; ++i )
		{
			stringBuilder.Append( targetHash[i].ToString( "x2" ) );
		}
		return stringBuilder.ToString();
	}
}
