/*
 * Renders a dictionary as an HTML table string, one row per entry, with the key in a desc cell and
 * the value in a value cell.
 */
using System;
using System.Collections.Generic;

namespace evvenix.Static
{
    public class Html
    {
        public static string getDictionaryHtml(Dictionary<string, string> dic)
        {
            String html = "<table>\n";                
                foreach (KeyValuePair<string, string> pair in dic)
                {
                    html = html + "<tr>\n<td class=\"desc\">" + pair.Key + "</td><td class=\"value\">" + pair.Value + "</td></tr>";
                }
            html = html + "</table>";
            return html;
        }

    }
}
