using System;
using System.Collections;

namespace Infrastructure.Utils
{
	#region Attribute
	/// <summary>
	/// One attribute of a tag: its name, its value (null when it has none, as in "checked") and the
	/// quote character that delimited the value ('\0' when none).
	/// </summary>
	public class Attribute : ICloneable
	{
		public string Name { get; set; }
		public string Value { get; set; }
		public char Delim { get; set; }

		public Attribute(string name, string value, char delim)
		{
			Name = name;
			Value = value;
			Delim = delim;
		}

		public object Clone()
		{
			return new Attribute(Name, Value, Delim);
		}
	}
	#endregion

	#region AttributeList
	/// <summary>
	/// The attributes of one tag, by position; the indexer gives null past the last one.
	/// </summary>
	public class AttributeList
	{
		protected ArrayList m_list = new ArrayList();

		public string Name { get; set; }

		public ArrayList List
		{
			get { return m_list; }
		}

		public void Add(Attribute a)
		{
			m_list.Add(a);
		}

		public void Clear()
		{
			m_list.Clear();
		}

		public Attribute this[int index]
		{
			get { return index < m_list.Count ? (Attribute)m_list[index] : null; }
		}
	}
	#endregion
}
