/*
 * A row of string values with an id. Initiate replaces the values with a copy and WithValue
 * appends one, and both return the row for chaining.
 */
using System.Collections.Generic;

namespace Obsalin
{
    public class DrRow
    {
        public List<string> Values { get; set; } = new List<string>();
        public int Id { get; set; }

        public DrRow Initiate(IEnumerable<string> values)
        {
            Values = new List<string>(values);
            return this;
        }

        public DrRow WithValue(string value)
        {
            Values.Add(value);
            return this;
        }
    }
}
