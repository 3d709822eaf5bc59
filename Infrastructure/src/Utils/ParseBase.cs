/*
 * Moves a character cursor, m_idx, forward through Source; setting Source resets the cursor to 0.
 * ParseAttributeName and then ParseAttributeValue fill ParseName, ParseValue and ParseDelim, and
 * AddAttribute copies those three into the list as one Attribute. Both parse methods append '>' to
 * the source when they reach its end, so an unclosed tag still ends in one.
 */
namespace Infrastructure.Utils
{
	#region Parse
	/// <summary>
	/// Walks a text one character at a time and reads tag attributes (name, '=', value in
	/// optional quotes) into the list it is; ParseHTML builds its tags on it.
	/// </summary>
	public class Parse : AttributeList
	{
		protected string m_source = "";
		protected int m_idx;
		protected string m_tag = "";
		/// <summary>
		/// Built up with += and never reset in this class, so callers must clear ParseName,
		/// ParseValue and ParseDelim before each attribute.
		/// </summary>
		protected string ParseName = "";
		protected string ParseValue = "";
		protected char ParseDelim = '\0';

		public string Source
		{
			get { return m_source; }
			set { m_source = value; m_idx = 0; }
		}

		public static bool IsWhiteSpace(char ch)
		{
			return "\t\n\r ".IndexOf(ch) != -1;
		}

		public bool Eof()
		{
			return m_idx >= m_source.Length;
		}

		public char GetCurrentChar()
		{
			return GetCurrentChar(0);
		}

		public char GetCurrentChar(int peek)
		{
			// Looks ahead by peek characters and returns '\0' past the end. For example, with
			// source "ab", cursor 1 and peek 1, index 2 is not below 2, so the result is '\0'.
			return m_idx + peek < m_source.Length ? m_source[m_idx + peek] : '\0';
		}

		public void Advance()
		{
			m_idx++;
		}

		public char AdvanceCurrentChar()
		{
			char ch = GetCurrentChar();
			Advance();
			return ch;
		}

		public void EatWhiteSpace()
		{
			while (!Eof() && IsWhiteSpace(GetCurrentChar()))
				Advance();
		}

		protected void AddAttribute()
		{
			Add(new Attribute(ParseName, ParseValue, ParseDelim));
		}

		protected void ParseAttributeName()
		{
			EatWhiteSpace();
			// A name ends at whitespace, '=', '>' or the end of the source, so "checked>" gives
			// "checked" and leaves the cursor on '>'.
			while (!Eof() && !IsWhiteSpace(GetCurrentChar()) && GetCurrentChar() != '=' && GetCurrentChar() != '>')
			{
				ParseName += GetCurrentChar();
				Advance();
			}
			EatWhiteSpace();
			if (Eof())
				m_source += ">";
		}

		protected void ParseAttributeValue()
		{
			// With no '=', the attribute has no value, as with "checked", and ParseValue becomes
			// null.
			if (GetCurrentChar() != '=')
			{
				ParseValue = null;
				return;
			}
			Advance();
			EatWhiteSpace();
			if (GetCurrentChar() == '\'' || GetCurrentChar() == '"')
			{
				ParseDelim = AdvanceCurrentChar();
				while (!Eof() && GetCurrentChar() != ParseDelim)
					ParseValue += AdvanceCurrentChar();
				// Steps past the closing quote. If the source ended first, this only moves the
				// cursor past the end, which Eof still reports.
				Advance();
			}
			else
			{
				// An unquoted value stops at whitespace or '>', so width=10> gives "10".
				while (!Eof() && !IsWhiteSpace(GetCurrentChar()) && GetCurrentChar() != '>')
					ParseValue += AdvanceCurrentChar();
			}
			EatWhiteSpace();
			if (Eof())
				m_source += ">";
		}
	}
	#endregion
}
