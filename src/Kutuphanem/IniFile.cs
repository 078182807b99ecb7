/*
 * Reads and writes single values in an ini-style text file without calling the Windows profile
 * API. Each call rescans the whole file. A bracketed line starts a section, and a line with at
 * least one character before an equals sign is a key. Section and key names match ignoring case.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace Kutuphanem
{
    /// <summary>
    /// A settings file of [section] headers and key=value lines, read and written in managed code.
    /// </summary>
    public class IniFile
    {
        public string path;

        public string IniReadValue(string Section, string Key)
        {
            // A missing file, section or key all return an empty string, so a blank value and an
            // absent one look the same to callers.
            if (!File.Exists(path))
                return "";
            // Null until the first header, so key lines above any section never match.
            string bolum = null;
            foreach (string satir in File.ReadAllLines(path))
            {
                string s = satir.Trim();
                if (s.StartsWith("[") && s.EndsWith("]"))
                    bolum = s.Substring(1, s.Length - 2);
                else if (Ayni(bolum, Section) && Ayni(Anahtar(s), Key))
                    return s.Substring(s.IndexOf('=') + 1).Trim();
            }
            return "";
        }

        public void IniWriteValue(string Section, string Key, string Value)
        {
            List<string> satirlar = File.Exists(path) ? new List<string>(File.ReadAllLines(path)) : new List<string>();
            string bolum = null;
            // The line after the section's last line; -1 while the section is not found.
            int bolumSonu = -1;
            for (int i = 0; i < satirlar.Count; i++)
            {
                string s = satirlar[i].Trim();
                if (s.StartsWith("[") && s.EndsWith("]"))
                {
                    bolum = s.Substring(1, s.Length - 2);
                    if (Ayni(bolum, Section))
                        bolumSonu = i + 1;
                }
                else if (Ayni(bolum, Section) && Ayni(Anahtar(s), Key))
                {
                    // Only the first match in the section is replaced, and the rewritten line
                    // loses its original spacing.
                    satirlar[i] = Key + "=" + Value;
                    File.WriteAllLines(path, satirlar);
                    return;
                }
                else if (Ayni(bolum, Section) && s.Length > 0)
                    bolumSonu = i + 1;
            }
            // With no such section, a header is appended and the key goes right after it.
            // Otherwise the key goes after the section's last non-blank line. For example, with
            // the lines [A], x=1, a blank line and [B], bolumSonu ends at 2, so a new key lands
            // before the blank line.
            if (bolumSonu < 0)
            {
                satirlar.Add("[" + Section + "]");
                bolumSonu = satirlar.Count;
            }
            satirlar.Insert(bolumSonu, Key + "=" + Value);
            File.WriteAllLines(path, satirlar);
        }

        static string Anahtar(string satir)
        {
            int esit = satir.IndexOf('=');
            // The test is > 0, not >= 0, so a line starting with '=' has no key and never matches.
            return esit > 0 ? satir.Substring(0, esit).Trim() : null;
        }

        static bool Ayni(string a, string b)
        {
            return a != null && string.Equals(a, b, StringComparison.OrdinalIgnoreCase);
        }
    }
}
