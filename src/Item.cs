using System.Collections.Generic;

public class Item
{
	public string mName;
	public int mValue;

	/// <summary>
	/// Attribute name to value.
	/// </summary>
	public Dictionary<string, int> mAttributes = new Dictionary<string, int>();
}
