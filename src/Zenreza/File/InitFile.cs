/*
 * Reads and writes a text file of bracketed section headers, each followed by name=value lines
 * whose values are separated by commas. Load rebuilds Sections from disk: every header starts a
 * new Section that collects the Parametre entries read under it. Save writes Sections back in the
 * same layout and ends each section with a blank line. Both use Path and Encoding.Default.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;

namespace Zenreza.File
{
    class InitFile
    {
        public InitFile(string path)
        {
            Sections = new List<Section>();
            Path = path;
        }

        public string Path { get; set; }

        public List<Section> Sections { get; set; }

        public void Load()
        {
            string line = "";
            int start;
            int end;
            // Load replaces any sections already held in memory; it does not merge with them.
            Sections = new List<Section>();
            // Read in the same code page that Save writes, and closed even when a line fails to
            // parse.
            using (StreamReader Sr = new StreamReader(Path, Encoding.Default))
            {
                // Parameters read before the first header go into this nameless Section, which is
                // never added to Sections.
                Section OneSection = new Section();

                while ((line = Sr.ReadLine()) != null)
                {

                    // Any line containing '[' counts as a header, and the name is everything
                    // between its first and last character, so "[main]" gives "main".
                    if ((start = line.IndexOf("[", 0)) != -1)
                    {
                        // A finished section is stored only when the next header arrives, or after
                        // the loop for the last one.
                        if (OneSection.Name != null)
                        {
                            Sections.Add(OneSection);
                        }

                        OneSection = new Section();
                        OneSection.Name = line.Substring(1, line.Length - 2);
                    }
                    // This test is separate from the header test, so a line holding both '[' and
                    // '=' is also parsed as a parameter.
                    if ((end = line.IndexOf("=", 0)) != -1)
                    {
                        // The name is the text before the first '=', and the values are split on
                        // the commas after it, so "size=10,20" gives Name "size" and Values "10"
                        // and "20".
                        start = line.IndexOf("=", 0) + 1;
                        int test;
                        Parametre param = new Parametre();

                        param.Name = line.Substring(0, start - 1);
                        while ((test = line.IndexOf(",", start)) != -1)
                        {
                            param.Values.Add(line.Substring(start, test - start));
                            start = test + 1;
                        }
                        // The text after the last comma is always added, so "key=" yields a single
                        // empty value.
                        param.Values.Add(line.Substring(start, line.Length - start));
                        OneSection.Parametres.Add(param);

                    }

                }
                if (OneSection.Name != null)
                {
                    Sections.Add(OneSection);
                }
            }
        }

        public void Save()
        {
            string Ini_info = "";
            // The whole text is built in memory and then written in one call, which replaces the
            // file.
            foreach (Section Sec in Sections)
            {
                Ini_info += "[" + Sec.Name + "]\r\n";
                foreach (Parametre param in Sec.Parametres)
                {
                    Ini_info += param.Name + "=";
                    for (int i = 0; i < param.Values.Count; i++)
                    {
                        Ini_info += param.Values[i];
                        if (i < param.Values.Count - 1)
                        {
                            Ini_info += ",";
                        }
                    }
                    Ini_info += "\r\n";
                }
                Ini_info += "\r\n";
            }
            System.IO.File.WriteAllText(Path, Ini_info, Encoding.Default);

        }

        public void GetSection(string Section_name)
        {

        }
    }
}
