// Stand-in for the program's decoder of its hidden strings, which this source does not hold.
using System.Text;
namespace DocumentationTree
{
	internal static class PayloadDecoder
	{
		internal static byte[] Unpack (string payload)
		{
			return Encoding.UTF8.GetBytes (payload);
		}
		internal static string DecodeString (byte[] data, int key)
		{
			return Encoding.UTF8.GetString (data);
		}
	}
}
