/*
 * A small HTML scanner built on the Parse base class, plus a Tag record holding a name, following
 * text and attributes. Parse checks the current character. On '<' followed by a letter, '!' or
 * '/', ParseTag reads the tag name and attributes into the inherited list, and Parse returns '\0'.
 * Otherwise Parse returns whatever AdvanceCurrentChar yields. After a tag, GetTag copies it into a
 * new AttributeList and BuildTag turns it back into markup.
 */
using System;
using System.Collections;

namespace Infrastructure.Utils
{
	#region Tag
	/// <summary>
	/// ParseHTML does not use this holder. Each instance starts with empty strings and its own
	/// empty attribute list.
	/// </summary>
	public class Tag
	{
		#region Properties

	    public string TagName
	    {
	        get { return m_TagName; }
	        set { m_TagName = value; }
	    }

	    public string FollowedText
	    {
	        get { return m_FollowedText; }
	        set { m_FollowedText = value; }
	    }

	    public ArrayList TagAttributes
	    {
	        get { return m_TagAttributes; }
	        set { m_TagAttributes = value; }
	    }

	    #endregion
		
		#region Data Members

		private string m_TagName = "";
		private string m_FollowedText = "";
		private ArrayList m_TagAttributes = new ArrayList();

        #endregion
	}
	#endregion

	#region Parse
	public class ParseHTML : Parse
	{
		#region ParseHTML.GetTag
		/// <summary>
		/// The list is rebuilt from Clone() copies, so the Clear() at the start of the next
		/// ParseTag leaves the returned list intact.
		/// </summary>
		public AttributeList GetTag()
		{
			// Always reflects the current tag 
			
			AttributeList al = new AttributeList();

			al.Name = m_tag;

			foreach(Attribute aa in this.List)
			{
				al.Add((Attribute)aa.Clone());
			}

			return al;
		}
		#endregion

		#region ParseHTML.BuildTag
		public string BuildTag()
		{
			// Build the tag based on the current array
			// list.

			string sRetVal = "<";

			sRetVal += m_tag;

			int i = 0;

			// The loop stops when the inherited indexer returns null, so that indexer must yield
			// null just past the last attribute.
			while( this[i] != null )
			{
				sRetVal += " ";

				// A valueless attribute prints as its bare name, wrapped in the delimiter if one
				// was recorded. '\0' means no delimiter. For example, checked with no delimiter
				// gives " checked", and href with value a.htm and delimiter '"' gives "
				// href="a.htm"".
				if( this[i].Value == null )
				{
					// No value, likely we are dealing
					// with an attribute, such as checked 
					// or multiple, etc....

					if( this[i].Delim != '\0' )
						sRetVal += this[i].Delim;

					sRetVal += this[i].Name;

					if ( this[i].Delim != '\0' )
						sRetVal += this[i].Delim;
				}
				else
				{
					sRetVal += this[i].Name;

					if( this[i].Value != null )
					{
						sRetVal += "=";

						if( this[i].Delim != '\0' )
							sRetVal += this[i].Delim;

						sRetVal += this[i].Value;

						if( this[i].Delim != '\0' )
							sRetVal += this[i].Delim;
					}
				}

				i++;
			}

			sRetVal += ">";
			
            return sRetVal;

		}
		#endregion

		#region ParseHTML.ParseTag
		protected void ParseTag()
		{
			// The name is reset and the list cleared so that each tag starts fresh rather than
			// accumulating attributes from the previous one.
			m_tag = "";

			Clear();

            //read an html comment as a whole tag
            if (GetCurrentChar() == '!' && GetCurrentChar(1) == '-' && GetCurrentChar(2) == '-')
            {
                // A comment is kept whole: everything from '!' up to the closing '-->' becomes the
                // tag name, with carriage returns dropped.
                while (!Eof())
                {
                    if (GetCurrentChar() == '-' && GetCurrentChar(1) == '-' && GetCurrentChar(2) == '>')
                    {
                        break;
                    }
                    if (GetCurrentChar() != '\r')
						m_tag += GetCurrentChar();
                    this.Advance();
                }

				// The loop stops before the closing "--", so that text is appended back here and
				// the three characters of "-->" are skipped.
				m_tag += "--";

				this.Advance(); this.Advance(); this.Advance();

				ParseDelim = '\0';

                return;
            }

			// The tag name runs until whitespace or '>'. A closing tag keeps its slash, so "</p>"
			// gives the name "/p".
			while( !Eof() )
			{
				if( IsWhiteSpace( GetCurrentChar() ) || GetCurrentChar() == '>' )
				{
					// If space or > we are done with the tag itself
					break;
				}

				m_tag += GetCurrentChar();

				Advance();
			}

			EatWhiteSpace();

			// Each pass resets the inherited name, value and delimiter, reads a name, and adds the
			// attribute without a value if '>' follows at once.
			while( GetCurrentChar() != '>' )
			{
				ParseName = "";
				ParseValue = "";
				ParseDelim = '\0';
				
				ParseAttributeName();

				// If there are no values, add the attribute and stop
				if( GetCurrentChar() == '>' )
				{
					AddAttribute();
					break;
				}

				ParseAttributeValue();

				AddAttribute();
			}

			// Consumes the closing '>', so the next Parse call starts on the text after the tag.
			Advance();

		}
		#endregion

		#region ParseHTML.Parse
		public char Parse()
		{
			// Scan for '<' in the text

			if( GetCurrentChar() == '<' )
			{
				Advance();

				// Upper-casing lets one range check accept both letter cases. '!' admits comments
				// and declarations such as "<!DOCTYPE", and '/' admits closing tags.
				char cCurChar = Char.ToUpper( GetCurrentChar() );

				if( ( cCurChar >= 'A' && cCurChar <= 'Z' ) || 
                    cCurChar == '!' || cCurChar == '/'  )
				{
					// Parse the HTML tag
					ParseTag();
					// '\0' tells the caller that a tag, not text, was read. GetTag or BuildTag
					// then give its contents.
					return '\0';
				}
				else
					return AdvanceCurrentChar();
			}
			else
				return AdvanceCurrentChar();

		}
		#endregion
	}
	#endregion
}
