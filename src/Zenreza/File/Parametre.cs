/*
 * Holds one name=value entry of a section, with every value kept as a string.
 */
using System.Collections.Generic;

namespace Zenreza.File
{
    class Parametre
    {

        public Parametre(string name, params object[] values)
        {
            Name = name;
            Values = new List<string>();
            foreach (object r in values)
            {
                // Each value is stored through ToString, so a null element throws
                // NullReferenceException.
                Values.Add(r.ToString());
            }
        }
        public Parametre()
        {
            Values = new List<string>();
        }
        public string Name { get; set; }
        public List<string> Values { get; set; }

    }
}
