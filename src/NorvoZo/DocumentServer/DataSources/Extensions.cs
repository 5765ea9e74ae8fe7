/*
 * True when a name holds any character other than an ASCII letter, digit or underscore.
 */
namespace NorvoZo.DocumentServer.DataSources
{
	internal static class Extensions
	{
		public static bool ContainsSpecialCharacters(this string memberName)
		{
			return System.Text.RegularExpressions.Regex.IsMatch(memberName, "[^0-9a-zA-Z_]+");
		}
	}
}
