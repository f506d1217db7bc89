/*
 * Static wrappers around System.IO.File that check, read, write and delete files by path,
 * forwarding each call unchanged so its exceptions reach the caller.
 */
using System.IO;

public class FileHelper
{
	public static bool FileExists( string path )
	{
		return File.Exists(path) ;

	}
	public static string ReadAllText (string path)
	{
		return File.ReadAllText(path) ; 
	}

	public static byte[] ReadAllBytes(string path)
	{
		return File.ReadAllBytes( path);
	}

	public static void WriteAllBytes(string path, byte [] data)
	{
		File.WriteAllBytes(path , data);
	}

	public static void WriteAllText (string path, string data)
	{
		File.WriteAllText( path, data); 
	}


	public static void DeleteFile(string path)
	{
		File.Delete(path);
	}
}
