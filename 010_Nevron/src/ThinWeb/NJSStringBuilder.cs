/*
 * The caller passes values one at a time to Write, then calls Flush to wrap the accumulated text
 * in brackets. The builder and the value count persist between calls, so the two methods share
 * state. Write picks the first matching branch for the value's runtime type, and any unlisted type
 * ends up as a quoted string.
 */
using System;
using System.Globalization;
using System.Text;

using Nevron.GraphicsCore;

namespace Nevron.ThinWeb
{
	/// <summary>
	/// Builds a JavaScript array literal from a sequence of values: strings are quoted and escaped,
	/// numbers use the invariant culture, and sizes, points and rectangles become NSize, NPoint and
	/// NRect constructors, as ScriptBuilder writes them.
	/// </summary>
	internal class NJSStringBuilder
	{
		#region Constructors

		public NJSStringBuilder(StringBuilder builder)
		{
			// A caller-supplied builder is appended to directly, so any text it already holds
			// lands inside the brackets that Flush returns.
			m_Builder = builder != null ? builder : new StringBuilder(1000);
			m_Count = 0;
		}

		#endregion

		#region Methods

		public void Write(object value)
		{
			// The count is incremented after the test, so only the first value goes without a
			// leading comma; writing 1 and then "a" gives 1,"a".
			if (m_Count++ > 0)
				m_Builder.Append(',');

			// An enum is written as its integer value. Number types not listed here, such as
			// decimal or byte, reach the last branch and are written as quoted strings.
			if (value == null)
				m_Builder.Append("null");
			else if (value is string)
				WriteString((string)value);
			else if (value is bool)
				m_Builder.Append((bool)value ? "true" : "false");
			else if (value is NHexString)
				WriteString(NSystem.ToHexStringUTF16(((NHexString)value).m_Value));
			else if (value is Enum)
				m_Builder.Append(Convert.ToInt32(value, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture));
			else if (value is int || value is long || value is short || value is float || value is double)
				m_Builder.Append(Convert.ToString(value, CultureInfo.InvariantCulture));
			else if (value is NSize)
				m_Builder.Append(Format("new NSize({0}, {1})", ((NSize)value).Width, ((NSize)value).Height));
			else if (value is NPoint)
				m_Builder.Append(Format("new NPoint({0}, {1})", ((NPoint)value).X, ((NPoint)value).Y));
			else if (value is NRectangle)
			{
				NRectangle r = (NRectangle)value;
				m_Builder.Append(Format("new NRect({0}, {1}, {2}, {3})", r.X, r.Y, r.Width, r.Height));
			}
			else if (value is NRectangleF)
			{
				NRectangleF r = (NRectangleF)value;
				// The casts truncate toward zero: an X of 2.7 becomes 2, and -2.7 becomes -2.
				m_Builder.Append(Format("new NRect({0}, {1}, {2}, {3})", (int)r.X, (int)r.Y, (int)r.Width, (int)r.Height));
			}
			else
				WriteString(value.ToString());
		}

		/// <summary>
		/// Returns the array literal of the values written so far.
		/// </summary>
		public string Flush()
		{
			// Neither the builder nor the count is reset, so later Writes keep appending and each
			// Flush returns every value written so far.
			return "[" + m_Builder.ToString() + "]";
		}

		#endregion

		#region Implementation

		private void WriteString(string text)
		{
			m_Builder.Append('"');
			foreach (char c in text)
			{
				switch (c)
				{
					case '"': m_Builder.Append("\\\""); break;
					case '\\': m_Builder.Append("\\\\"); break;
					case '\n': m_Builder.Append("\\n"); break;
					case '\r': m_Builder.Append("\\r"); break;
					case '<': m_Builder.Append("\\u003c"); break;
					default:
						if (c < ' ')
							m_Builder.Append("\\u" + ((int)c).ToString("x4"));
						else
							m_Builder.Append(c);
						break;
				}
			}
			m_Builder.Append('"');
		}

		private static string Format(string format, params object[] args)
		{
			return string.Format(CultureInfo.InvariantCulture, format, args);
		}

		#endregion

		#region Fields

		private StringBuilder m_Builder;
		private int m_Count;

		#endregion
	}
}
