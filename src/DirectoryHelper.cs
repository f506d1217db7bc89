/*
 * Static wrappers that pass each call straight to System.IO.Directory to check, create and list
 * files by pattern.
 */
using System.IO;


public class DirectoryHelper
{
	public static bool DirectoryExists (string  path)
	{
		return Directory.Exists(path);
	}
	public static void CreateDirectory(string path)
	{
		 Directory.CreateDirectory( path);
		
	}
	public static string [] GetFiles(string path, string searchPattern)
	{
		return Directory.GetFiles(path, searchPattern); 
	}
}
