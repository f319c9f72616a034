/*
 * Ordered list of string header pairs in which duplicate keys stay as separate entries.
 */
using System.Collections.Generic;

namespace EclasClient.Model.Clas
{
	public class HttpHeadersType : List<KeyValuePair<string,string>>
	{
		public void Add(string key, string value)
		{
			base.Add(new KeyValuePair<string, string>(key, value));
		}
	}
}
