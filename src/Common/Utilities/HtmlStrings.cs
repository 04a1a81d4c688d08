/*
 * Turns HTML-marked text into plain lines. Each br tag becomes a paragraph break, and paragraphs
 * longer than the limit are wrapped greedily at spaces.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace Fragenlernsoftware.Common.Utilities
{
    public static class HtmlStrings
    {
        /// <summary>
        /// Matches &lt;br&gt;, &lt;br/&gt; and &lt;br /&gt; in any letter case, so every spelling
        /// splits a paragraph.
        /// </summary>
        private static readonly Regex HtmlUmbruch = new Regex(@"<br\s*/?>", RegexOptions.IgnoreCase);

        /// <summary>
        /// Ersetzt die HTML-Umbrüche durch Zeilenumbrüche und bricht Zeilen, die länger als
        /// maxZeilenLaenge sind, an Leerzeichen um (ein längeres Wort steht allein).
        /// </summary>
        public static string GetSplittedTextWithoutHTML_BRs(string text, int maxZeilenLaenge)
        {
            // Null input yields an empty string instead of an exception.
            if (text == null) return "";

            var zeilen = new List<string>();
            foreach (var absatz in HtmlUmbruch.Replace(text, "\n").Split('\n'))
            {
                if (absatz.Length <= maxZeilenLaenge)
                {
                    zeilen.Add(absatz);
                    continue;
                }
                // Greedy wrap at width 20: "eine Zeile, die" has 15 characters, and adding "
                // länger" would make 22, so the output is "eine Zeile, die", then "länger als
                // zwanzig", then "ist".
                string zeile = null;
                foreach (var wort in absatz.Split(' '))
                {
                    if (zeile == null)
                        zeile = wort;
                    else if (zeile.Length + 1 + wort.Length > maxZeilenLaenge)
                    {
                        zeilen.Add(zeile);
                        zeile = wort;
                    }
                    else
                        zeile += " " + wort;
                }
                // Flushes the last line; zeile is not null here because Split returns at least one
                // element.
                zeilen.Add(zeile);
            }
            // Joins with the platform newline, not the '\n' used internally.
            return String.Join(Environment.NewLine, zeilen);
        }
    } // CLASS
} // NAMESPACE
