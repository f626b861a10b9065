/*
 * Walks the line one character at a time, and a flag flips at each double quote so that commas
 * inside quotes stay part of the field.
 */
using System.Collections.Generic;
using System.Text;

namespace ZalleDor
{
    public static class StringFunctions
    {
        // Fields split at commas and trimmed; a quoted field keeps its commas, not its quotes.
        public static List<string> ParseCommaDelimitedData(string line)
        {
            List<string> fields = new List<string>();
            StringBuilder field = new StringBuilder();
            bool quoted = false;
            // The extra comma closes the last field, so "a, b" gives a and b, and an empty line
            // gives one empty field.
            foreach (char c in line + ",")
            {
                if (c == '"')
                    quoted = !quoted;
                else if (c != ',' || quoted)
                    field.Append(c);
                else
                {
                    fields.Add(field.ToString().Trim());
                    field.Clear();
                }
            }
            return fields;
        }
    }
}
