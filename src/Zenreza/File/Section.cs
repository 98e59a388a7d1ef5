/*
 * A named group of Parametre entries, kept in file order.
 */
using System.Collections.Generic;

namespace Zenreza.File
{
    class Section
    {
        public Section(string name)
        {
            Name = name;
            Parametres = new List<Parametre>();
        }
        /// <summary>
        /// Leaves Name null, which Load uses to recognise a section that has no header yet.
        /// </summary>
        public Section()
        {
            Parametres = new List<Parametre>();
        }
        public string Name { get; set; }
         public List<Parametre> Parametres { get; set; }

    }
}
